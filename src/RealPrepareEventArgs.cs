/*
 * Holds the settings for a real-valued value: travel range and inversion, mapping scale,
 * acceleration thresholds, travel multiplier, scaled range, rotation and orientation flags, skew
 * and a null value. All of these are serialized. The constructor sets the defaults, with NaN
 * marking the acceleration thresholds and the null value as off. Four subtypes are registered as
 * protobuf includes.
 */
using System;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoBuf.ProtoContract]
    [ProtoBuf.ProtoInclude(100, typeof(RestrictedRealPrepareEventArgs))]
    [ProtoBuf.ProtoInclude(101, typeof(DelayedValueRealPrepareEventArgs))]
    [ProtoBuf.ProtoInclude(102, typeof(SendScrollReceiveRealPrepareEventArgs))]
    [ProtoBuf.ProtoInclude(103, typeof(MappedLawRealPrepareEventArgs))]
    public class RealPrepareEventArgs : PrepareEventArgs
    {
        /// <summary>
        /// As a const, this value is compiled into any code that references it.
        /// </summary>
        public const double DefaultSkew = 1.0;

        public RealPrepareEventArgs()
        {
            TravelMin = 0;
            TravelMax = 0;
            TravelMultiplier = 1.0;
            MappingScale = ScaleType.Linear;
            // NaN marks a threshold as off because 0 could be a real threshold; test it with
            // double.IsNaN, since NaN == NaN is false.
            AccelerateBelow = Double.NaN;
            AccelerateAbove = Double.NaN;
            TravelInverted = false;
            ScaledMin = 0;
            ScaledMax = 0;
            InfiniteRotation = false;
            Skew = DefaultSkew;
            NullValue = Double.NaN; // Default disabled
        }

        [DataMember]
        [ProtoBuf.ProtoMember(1)] // PrepareEventArgs 10
        public double TravelMin { get; set; }

        [DataMember]
        [ProtoBuf.ProtoMember(2)] // PrepareEventArgs 10
        public double TravelMax { get; set; }

        [DataMember]
        [ProtoBuf.ProtoMember(3)] // PrepareEventArgs 10
        public bool TravelInverted { get; set; }

        [DataMember]
        [ProtoBuf.ProtoMember(4)] // PrepareEventArgs 10
        public ScaleType MappingScale { get; set; }

        /// <summary>
        /// IsRequired makes protobuf-net always write this value; otherwise a 0 would be left out
        /// and the reader would keep the constructor's NaN instead.
        /// </summary>
        [DataMember]
        [ProtoBuf.ProtoMember(5, IsRequired = true)] // PrepareEventArgs 10
        public double AccelerateBelow { get; set; }

        [DataMember]
        [ProtoBuf.ProtoMember(6, IsRequired = true)] // PrepareEventArgs 10
        public double AccelerateAbove { get; set; }

        /// <summary>
        /// Always written, so a sent 0 is not replaced by the constructor's default of 1.0 on the
        /// receiving side.
        /// </summary>
        [DataMember]
        [ProtoBuf.ProtoMember(7, IsRequired = true)] // PrepareEventArgs 10
        public double TravelMultiplier { get; set; }

        [DataMember]
        [ProtoBuf.ProtoMember(8)] // PrepareEventArgs 10
        public double ScaledMin { get; set; }

        [DataMember]
        [ProtoBuf.ProtoMember(9)] // PrepareEventArgs 10
        public double ScaledMax { get; set; }

        [DataMember]
        [ProtoBuf.ProtoMember(10)] // PrepareEventArgs 10
        public bool InfiniteRotation { get; set; }

        /// <summary>
        /// Not set in the constructor, so it starts false.
        /// </summary>
        [DataMember]
        [ProtoBuf.ProtoMember(11)] // PrepareEventArgs 10
        public bool TopDownVerticalTravel { get; set; }

        /// <summary>
        /// Always written, so a sent 0 is not replaced by DefaultSkew on the receiving side.
        /// </summary>
        [DataMember]
        [ProtoBuf.ProtoMember(12, IsRequired = true)] // PrepareEventArgs 10
        public double Skew { get; set; }

        [DataMember]
        [ProtoBuf.ProtoMember(13, IsRequired = true)] // PrepareEventArgs 10
        public double NullValue { get; set; }

        public override string ToString()
        {
            // Shows only the travel range; the other settings are left out.
            return base.ToString() + " Min=" + TravelMin + " Max=" + TravelMax;
        }
    }
}
