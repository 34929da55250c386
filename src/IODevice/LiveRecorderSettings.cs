/*
 * Device settings for a live recorder, adding an optional recorder number and a rehearse-mode
 * flag, with DeepClone built on the copy constructor.
 */
using System.Runtime.Serialization;
using ProtoBuf;
using PRIRORA.UtilsLib;

namespace PRIRORA.NetworkTypes.IODevice
{
    [DataContract]
    [ProtoContract]
    public class LiveRecorderSettings : DeviceSettings, IDeepCloneable
    {
        public LiveRecorderSettings()
        {
            // Needed for Serialization
        }

        /// <summary>
        /// This is the "Classification" of a Live Recorder device.
        /// </summary>
        public const string LiveRecorderClassificationName = "Live Recorder";

        /// <summary>
        /// Copies the eight base members through the base copy constructor first, then the two
        /// recorder members.
        /// </summary>
        public LiveRecorderSettings(LiveRecorderSettings other) : base(other)
        {
            RecorderNumber = other.RecorderNumber;
            RehearseModeEngaged = other.RehearseModeEngaged;
        }

        [DataMember, ProtoMember(1)]
        public int? RecorderNumber { get; set; }

        [DataMember, ProtoMember(2)]
        public bool? RehearseModeEngaged { get; set; }

        public const int NotInUse = 0;

        /// <summary>
        /// The clone shares its Classification object with the source, because the base copy
        /// assigns it by reference.
        /// </summary>
        public object DeepClone()
        {
            return new LiveRecorderSettings(this);
        }
    }
}
