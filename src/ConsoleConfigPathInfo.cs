/*
 * Describes one console configuration path by its name, format identifier and bus feed point. The
 * values are fixed at construction and exposed read-only.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [ProtoContract, DataContract]
    public class ConsoleConfigPathInfo
    {
        public ConsoleConfigPathInfo(string name, FormatId fId, BusFeedPoint feedPoint)
        {
            Name = name;
            FormatInfo = fId;
            FeedPoint = feedPoint;
        }

        public ConsoleConfigPathInfo()
        {
        }

        [DataMember, ProtoMember(1)]
        public string Name { get; private set; }

        [DataMember, ProtoMember(2)]
        public FormatId FormatInfo { get; private set; }

        [DataMember, ProtoMember(3)]
        public BusFeedPoint FeedPoint { get; private set; }

        public override string ToString()
        {
            // Joins the three values with single spaces; a null member contributes an empty string
            // rather than throwing.
            return Name + " " + FormatInfo + " " + FeedPoint;
        }
    }
}
