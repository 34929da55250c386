using ProtoBuf;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// A string list event value that also records the validity of the labelled function input.
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class FunctionLabelStringListValueEventArgs : StringListValueEventArgs
    {
        /// <summary>
        /// Establishes a new instance of this class.
        /// </summary>
        /// <param name="labelledFunctionInputValidity">The validity of the value input.</param>
        /// <param name="stringListValue">The list of strings to assign the new instance.</param>
        public FunctionLabelStringListValueEventArgs(InputValidity labelledFunctionInputValidity, System.Collections.Generic.List<string> stringListValue = null)
            : base(stringListValue)
        {
            LabelledFunctionInputValidity = labelledFunctionInputValidity;
        }

        /// <summary>
        /// Used by the serializers; the validity keeps its default value until deserialized.
        /// </summary>
        public FunctionLabelStringListValueEventArgs() { }

        /// <summary>
        /// Field 1 of this type; the base list is serialized by the base contract.
        /// </summary>
        [DataMember]
        [ProtoMember(1)]
        public InputValidity LabelledFunctionInputValidity { get; private set; }
    }
}
