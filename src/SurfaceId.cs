using System;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Represents a useful, yet immutable presentation of a simple, unique 2-byte ID (C# short) that provides a
    /// useful identifier for surface clients when subscribing to the PRIRORA-Core.
    ///
    /// The 2-byte identifier consists of two parts:
    /// - High byte: The ConnectivityMode, which indicates the connectivity bus (e.g. ConnectivityMode.Internal, ConnectivityMode.Surface).
    /// - Low byte: The ConnectionIndex, which indicates the surface instance number.
    /// 
    /// For example, for a surface connected to an Internal bus, the user presentation might be <See cref="ConnectivityMode.Internal"/>
    /// <see cref="ConnectionIndex"/> 1 (typically the "Single" surface on Internal).
    /// </summary>
    public struct SurfaceId
    {
        #region Private Data

        /// <summary>
        /// The two bytes are stored separately and packed into a short only on conversion. Because
        /// both are readonly, the struct is immutable.
        /// </summary>
        private readonly byte m_connectivityMode;
        private readonly byte m_connectionIndex;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructs a <see cref="SurfaceId"/> from the given connectivity mode and connection index.
        /// </summary>
        /// <param name="connectivityMode">The connectivity mode of the surface (on the appropriate bus)</param>
        /// <param name="connectionIndex">The connection index of the surface.</param>
        public SurfaceId(ConnectivityMode connectivityMode, int connectionIndex)
        {
            // Values are truncated to a byte. For example, index 257 becomes 1, and a mode above
            // 255 keeps only its low byte. No check is made that the mode is defined.
            m_connectivityMode = (byte)connectivityMode;
            m_connectionIndex = (byte)connectionIndex;
        }

        /// <summary>
        /// Constructs a <see cref="SurfaceId"/> from the given connectivity mode string and connection index.
        /// 
        /// If the given connectivity mode string is not recognised, the ID is reverted back to the "Single" representation
        /// on <see cref="ConnectivityMode.Internal"/>.
        /// </summary>
        /// <param name="connectivityModeString">The connectivity mode of the surface (on the appropriate bus) as a Case-Sensitive string (e.g. "Internal")</param>
        /// <param name="connectionIndex">The connection index of the surface.</param>
        public SurfaceId(string connectivityModeString, int connectionIndex)
        {
            // Parsing is case-sensitive and also accepts numeric strings. The index is used only
            // when the mode string parses; otherwise the whole id becomes DefaultInternalId and
            // the index is ignored.
            if (Enum.TryParse(connectivityModeString, out ConnectivityMode connectivityMode))
            {
                m_connectivityMode = (byte)connectivityMode;
                m_connectionIndex = (byte)connectionIndex;
            }
            else
            {
                // revert to the "Single" representation on Internal if parsing fails. 
                m_connectivityMode = (byte)DefaultInternalId.ConnectivityMode;
                m_connectionIndex = (byte)DefaultInternalId.ConnectionIndex;
            }
        }

        /// <summary>
        /// Constructs a <see cref="SurfaceId"/> from the given 2-byte representation.
        /// </summary>
        /// <param name="idAsInt">The short identifier value, whose high byte represents the <see cref="ConnectivityMode"/> and low byte represents the <see cref="ConnectionIndex"/></param>
        public SurfaceId(short idAsInt)
        {
            // Only the mode byte is validated; every low byte from 0 to 255 is accepted. For
            // example, 0x0103 splits into mode 1 and index 3. A negative short shifts in sign
            // bits, but the 0xff mask still isolates the high byte.
            if (Enum.IsDefined(typeof(ConnectivityMode), (idAsInt >> 8) & 0xff) == false)
            {
                throw new ArgumentException("Not a valid ID; mode is out-of range.", nameof(idAsInt));
            }
            
            m_connectivityMode = (byte)((idAsInt >> 8) & 0xff);
            m_connectionIndex = (byte)(idAsInt & 0xff);
        }
        
        #endregion

        #region Public Data

        /// <summary>
        /// The ID of the "Single" surface on the <see cref="ConnectivityMode.Internal"/> bus.
        /// </summary>
        public static readonly SurfaceId DefaultInternalId = new SurfaceId(ConnectivityMode.Internal, 0b00000001);
        /// <summary>
        /// This relies on the implicit conversion to short. It must stay after DefaultInternalId,
        /// because static initializers run in textual order.
        /// </summary>
        public static readonly short DefaultInternalIntId = DefaultInternalId;

        /// <summary>
        /// The <see cref="NetworkTypes.ConnectivityMode"/> is the "Connectivity Bus" that the surface (or instance)
        /// is connected to.
        /// <see cref="ConnectionIndex"/>
        /// </summary>
        public ConnectivityMode ConnectivityMode
        {
            get { return (ConnectivityMode)m_connectivityMode; }
        }
        
        /// <summary>
        /// The <see cref="ConnectionIndex"/> is the instance number of a surface that would be connected
        /// to a given <see cref="ConnectivityMode"/>.
        /// </summary>
        public short ConnectionIndex
        {
            // The value is widened from a byte, so it is always between 0 and 255.
            get { return m_connectionIndex; }
        }

        #endregion

        #region Public Static Methods (implicit / explicit overrides and TryParse())

        /// <summary>
        /// Converts a short identifier as <see cref="SurfaceId"/> where the high byte represents the <see cref="ConnectivityMode"/>
        /// and the low byte represents the <see cref="ConnectionIndex"/>.
        /// </summary>
        /// <param name="idAsInt">The 2-byte identifier as a short.</param>
        /// <returns>The.<see cref="SurfaceId"/></returns>
        public static explicit operator SurfaceId(short idAsInt)
        {
            return new SurfaceId(idAsInt);
        }
        
        /// <summary>
        /// Converts a <see cref="SurfaceId"/> to a short identifier as <see cref="SurfaceId"/> where the high byte
        /// represents the <see cref="ConnectivityMode"/> and the low byte represents the
        /// <see cref="ConnectionIndex"/>.
        /// </summary>
        /// <param name="surfaceId">The surface identifier.</param>
        /// <returns>A short 2-byte identifier for the surface.</returns>
        public static implicit operator short(SurfaceId surfaceId)
        {
            // The mode is placed in the high byte. A mode of 0x80 or above yields a negative
            // short, for example mode 0x81 with index 2 gives 0x8102.
            return (short)(((surfaceId.m_connectivityMode << 8) & 0xff00) | (surfaceId.m_connectionIndex & 0xff));
        }

        /// <summary>
        /// Attempts to cast a short identifier as a <see cref="SurfaceId"/>. If the conversion fails,
        /// the default <see cref="SurfaceId"/> is returned.
        /// </summary>
        /// <param name="idAsInt">The 2-byte identifier as a short.</param>
        /// <param name="surfaceId">The <see cref="SurfaceId"/>.</param>
        /// <returns><c>true</c> if the conversion was successful, otherwise <c>false</c>.</returns>
        public static bool TryParse(short idAsInt, out SurfaceId surfaceId)
        {
            // This applies the same check as the short constructor, so that constructor cannot
            // throw here.
            if (Enum.IsDefined(typeof(ConnectivityMode), (idAsInt >> 8) & 0xff))
            {
                surfaceId = new SurfaceId(idAsInt);
                return true;
            }

            // The failure value is default, meaning mode 0 and index 0. It is not
            // DefaultInternalId, even though the summary says "the default".
            surfaceId = default;
            return false;
        }

        #endregion

        #region Public Methods

        public override string ToString()
        {
            return $"<{ConnectivityMode} {ConnectionIndex}>";
        }

        #endregion
    }
}
