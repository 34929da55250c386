using ProtoBuf;
using System;
using System.Runtime.Serialization;


namespace PRIRORA.NetworkTypes.LogitonixAssignerArgs
{
    /// <summary>
    /// This class defines a custom EventArg to return a LayerOptions (action_type) value.
    /// </summary>
    [ProtoContract]
    [DataContract]
    public class LayerOptionsValueEventArgs : ValueEventArgs
    {
        /// <summary> Layer Options
        /// This constructor initializes a default instance.
        /// </summary>
        public LayerOptionsValueEventArgs()
        {

        }

        /// <summary> Layer Options
        /// This constructor sets the layer options.
        /// </summary>
        /// <param name="layerOptionValue">Layer option value</param>
        public LayerOptionsValueEventArgs(LayerOption layerOptionValue)
        {
            // LayerOption is cast to int in GetHashCode, so it is an enum.
            LayerOptionValue = layerOptionValue;
        }

        /// <summary> Layer Options
        /// This constructor copies the referenced <see cref="LayerOptionsValueEventArgs"/> object
        /// </summary>
        /// <param name="e">Referenced <see cref="LayerOptionsValueEventArgs"/> object</param>
        public LayerOptionsValueEventArgs(LayerOptionsValueEventArgs e)
        {
            // Being an enum, the value is copied.
            LayerOptionValue = e.LayerOptionValue;
        }

        [ProtoMember(1)]
        [DataMember]
        public LayerOption LayerOptionValue { get; set; }

        /// <summary> Layer Options
        /// This method tests the equality of a given <see cref="LayerOptionsValueEventArgs"/> object
        /// </summary>
        /// <param name="obj">Given obj to test equality against</param>
        public override bool Equals(object obj)
        {
            return Equals(obj as LayerOptionsValueEventArgs);
        }

        protected bool Equals(LayerOptionsValueEventArgs other)
        {
            if (other == null)
                return false;
            if (other == this)
                return true;
            // Exact runtime type must match, so a derived instance never equals a base instance.
            if (other.GetType() != GetType())
                return false;

            // A default-constructed instance holds the enum's zero value, so two such instances
            // compare equal.
            return LayerOptionValue.Equals(other.LayerOptionValue);
        }

        /// <summary> Layer Options
        /// This method outputs the layer options string.
        /// </summary>
        public override String ToString()
        {
            return base.ToString() + " " + LayerOptionValue;
        }


        public override String ToDisplayString()
        {
            return LayerOptionValue.ToString();
        }

        public override int GetHashCode()
        {
            // The enum's underlying number serves as the hash, consistent with Equals comparing
            // only this value.
            return (int)LayerOptionValue;
        }

    }
}
