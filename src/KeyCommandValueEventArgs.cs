/*
 * Carries an ordered list of HidKeyCommand values as an event value, serialized as member 1. The
 * parameterless constructor and the OnDeserialized hook both supply an empty list when none is
 * present. Equality requires the same runtime type and an element-by-element match in order, and
 * the hash folds the elements in the same order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class KeyCommandValueEventArgs : ValueEventArgs
    {
        public KeyCommandValueEventArgs()
        {
            HidKeyCommandArrayValue = new List<HidKeyCommand>();
        }

  
        /// <summary>
        /// The caller's list is stored by reference, not copied, so later changes the caller makes
        /// to that list show up here.
        /// </summary>
        public KeyCommandValueEventArgs(List<HidKeyCommand> hidKeyCommandArrayValue)
        {
            HidKeyCommandArrayValue = hidKeyCommandArrayValue;
        }

        /// <summary>
        /// The new instance shares the same list object with e, so changing one list changes both.
        /// </summary>
        public KeyCommandValueEventArgs(KeyCommandValueEventArgs e)
        {
            HidKeyCommandArrayValue = e.HidKeyCommandArrayValue;
        }

        [DataMember, ProtoMember(1)]
        public List<HidKeyCommand> HidKeyCommandArrayValue
        {
            get; private set;
        }

        /// <summary>
        /// Puts an empty list in place when deserialization leaves none. Equals and ToDisplayString
        /// depend on this, because they use the list without a null check.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialised(StreamingContext context)
        {
            if (HidKeyCommandArrayValue == null)
            {
                HidKeyCommandArrayValue = new List<HidKeyCommand>();
            }
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as KeyCommandValueEventArgs);
        }

        protected bool Equals(KeyCommandValueEventArgs other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(other, this))
            {
                return true;
            }

            // Requires the exact runtime type, so an instance of a subclass never equals a plain
            // KeyCommandValueEventArgs.
            if (other.GetType() != GetType())
            {
                return false;
            }

            if (other.HidKeyCommandArrayValue.Count != HidKeyCommandArrayValue.Count)
            {
                return false;
            }

            for (int i = 0; i < HidKeyCommandArrayValue.Count; i++)
            {
                // The static object.Equals treats two null entries as equal, and otherwise
                // dispatches to HidKeyCommand.Equals(object).
                if (!Equals(HidKeyCommandArrayValue[i], other.HidKeyCommandArrayValue[i]))
                {
                    return false;
                }
            }

            return true;
        }

        public override string ToString()
        {
            // This appends the List object itself, which gives the list's type name rather than
            // the commands. ToDisplayString is the method that lists them.
            return base.ToString() + " " + HidKeyCommandArrayValue;
        }

        public override string ToDisplayString()
        {
            var result = new StringBuilder();

            foreach (HidKeyCommand keyCommand in HidKeyCommandArrayValue)
            {
                result.Append(keyCommand).Append(" ");
            }

            return result.ToString();
        }

        public override int GetHashCode()
        {
            int result = 0;
            if (HidKeyCommandArrayValue != null)
            {
                foreach (HidKeyCommand keyCommand in HidKeyCommandArrayValue)
                {
                    // Order matters. For two commands with hashes 1 and 2: first (0*397)^1 = 1,
                    // then (1*397)^2 = 399.
                    result = (result * 397) ^ keyCommand.GetHashCode();
                }
            }
            return result;
        }

    }
}
