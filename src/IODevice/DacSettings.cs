/*
 * Holds a DAC channel's name and gain, and records in FieldsSet which of them have been assigned
 * through their setters since construction or the last ClearSetFieldFlags.
 */
using System;
using System.Runtime.Serialization;
using PRIRORA.NetworkTypes.IODevice.StageBox;
using PRIRORA.UtilsLib;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.IODevice
{
    [DataContract]
    [ProtoContract]
    public class DacSettings : IHasName, IDeepCloneable
    {
        public DacSettings()
        {
            // Needed for ProtoBuf, and EventArgs serialization
        }

        /// <summary>
        /// Each field has its own bit, so FieldsSet is Name | Gain, value 3, once both setters have
        /// run.
        /// </summary>
        [Flags]
        public enum Fields : byte
        {
            None     = 0,
            Name     = 1 << 0
            , Gain   = 1 << 1
        }

        [DataMember, ProtoMember(1)]
        private string m_name;

        [ProtoMember(2), DataMember]
        private double m_gain;

        [ProtoMember(3)]
        [DataMember]
        public Fields FieldsSet { get; private set; }

        public string Name
        {
            get { return m_name; }
            set
            {
                m_name = value;
                FieldsSet |= Fields.Name;
            }
        }

        public double Gain
        {
            get { return m_gain; }
            set
            {
                m_gain = value;
                FieldsSet |= Fields.Gain;
            }
        }

        /// <summary>
        /// Tests HasFlag on the stored set, so passing Fields.None always returns true.
        /// </summary>
        public bool FieldIsSet(Fields field)
        {
            return FieldsSet.HasFlag(field);
        }

        public void ClearSetFieldFlags()
        {
            FieldsSet = Fields.None;
        }

        public object DeepClone()
        {
            // The initializer's setters turn on both flags, so FieldsSet is assigned last to
            // replace them with the source's own flags; a source with only Name set yields a clone
            // with only Name set.
            return new DacSettings
            {
                Name = Name,
                Gain = Gain,
                FieldsSet = FieldsSet
            };
        }

        public const double MinGain = -20.0;
        public const double MaxGain = 26.05;
    }
}
