/*
 * Extends the meter graph setup with a regularity and a regular number, both serialized. The
 * parameterless constructor defaults them to NotSet and 0, and ToString appends both after the
 * base text.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class RegularityRegularMeterGraphPrepareEventArgs: MeterGraphPrepareEventArgs
    {
        public RegularityRegularMeterGraphPrepareEventArgs()
        {
            Regularity = AssignerRegularity.NotSet;
            Regular = 0;
        }

        /// <summary>
        /// Leaves the source list to the base field initializer, so it starts empty.
        /// </summary>
        public RegularityRegularMeterGraphPrepareEventArgs(AssignerRegularity regularity, int regular)
        {
            Regularity = regularity;
            Regular = regular;
        }

        [ProtoMember(1)]
        [DataMember]
        public AssignerRegularity Regularity { get; set; }

        [DataMember]
        [ProtoMember(2)]
        public int Regular { get; set; }

        public override string ToString()
        {
            return base.ToString() + " " + Regularity.ToString() + " " + Regular.ToString();
        }
    }
}
