using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes.TestHarnessArgs
{
    /// <summary>
    /// A single numeric DScope reading together with where the asynchronous reading cycle stands.
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class TestHarnessDscopeReadingValueEventArgs : ValueEventArgs
    {
        /// <summary>
        /// Reading status for the DScope.
        /// The ReadingIdle state represents "Waiting to take an async reading" (or if a normal reading is being taken.)
        /// The ReadingInProgress state represents "An async reading is being taken in the background, but last async result is still being displayed on the PC."
        /// The ReadingReady state represents "An async reading has been completed, ready to be displayed.". 
        /// </summary>
        public enum DscopeReadingStatus
        {
            ReadingIdle,
            ReadingInProgress,
            ReadingReady
        }

        /// <summary>
        /// When the status is not given it defaults to ReadingIdle, which suits a normal reading
        /// that is not asynchronous.
        /// </summary>
        public TestHarnessDscopeReadingValueEventArgs(double realValue, DscopeReadingStatus readStatus = DscopeReadingStatus.ReadingIdle)
        {
            this.ReadStatus = readStatus;
            this.RealValue = realValue;
        }

        public TestHarnessDscopeReadingValueEventArgs()
        {
        }

        [DataMember()]
        [ProtoMember(1)]
        public DscopeReadingStatus ReadStatus { get; private set; }
        [DataMember()]
        [ProtoMember(2)]
        public double RealValue { get; private set; }

        public override string ToString()
        {
            // Six fixed decimals in the invariant culture, so the output does not vary by locale.
            return base.ToString() + ", real value " + RealValue.ToString("F6", System.Globalization.CultureInfo.InvariantCulture) + ", read status " + ReadStatus;
        }
    }
}
