/*
 * Describes which entries of an enum a value may take. The non-generic base lets callers read the
 * enum type, the matching value-args type and the display names of the valid entries without
 * knowing TEnum. The generic subclass stores an optional array of allowed entries. When no array
 * is stored, every value the enum defines counts as valid.
 */
using System.Linq;
using System.Runtime.Serialization;
using PRIRORA.UtilsLib;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    public abstract class EnumPrepareEventArgs : PrepareEventArgs
    {
        public abstract System.Type EnumType { get; }
        /// <summary>
        /// Gives the closed EnumValueEventArgs&lt;TEnum&gt; type, so code holding only the base
        /// class can build a matching value object at runtime.
        /// </summary>
        public abstract System.Type EnumValueEventArgsType { get; }
        public abstract string[] ValidEnumEntryNames { get; }

        public override string ToString()
        {
            return base.ToString() + " Valid entries: "
                   + ValidEnumEntryNames.AsString();
        }
    }

    [DataContract]
    [ProtoBuf.ProtoContract]
    public class EnumPrepareEventArgs<TEnum> : EnumPrepareEventArgs
        where TEnum : struct
    {
        [DataMember]
        [ProtoBuf.ProtoMember(1)] // PrepareEventArgs 10
        private TEnum[] m_validEnumEntries;


        public EnumPrepareEventArgs()
        {
            m_validEnumEntries = null;
        }

        public EnumPrepareEventArgs(TEnum[] validEntries)
            : this()
        {
            ValidEnumEntries = validEntries;
        }

        public override System.Type EnumType
        {
            get { return typeof (TEnum); }
        }

        public override System.Type EnumValueEventArgsType
        {
            get { return typeof (EnumValueEventArgs<TEnum>); }
        }

        public TEnum[] ValidEnumEntries
        {
            get
            {
                // Example: for an enum with entries A, B and C and nothing stored, each read
                // builds and returns a new array [A, B, C].
                return m_validEnumEntries ?? System.Enum.GetValues(typeof (TEnum)).Cast<TEnum>().ToArray();
            }
            set
            {
                if (value == null)
                {
                    m_validEnumEntries = null;
                }
                else
                {
                    // Store a copy
                    m_validEnumEntries = (TEnum[]) value.Clone();
                }
            }
        }

        public override string[] ValidEnumEntryNames
        {
            get
            {
                // Maps each allowed entry to its display name, keeping the order of
                // ValidEnumEntries.
                return ValidEnumEntries
                    .Select(EnumValueHelper<TEnum>.GetEnumValueDisplayName).ToArray();
            }
        }
    }
}
