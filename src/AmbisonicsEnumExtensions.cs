/*
 * Static extension methods that answer simple questions about ambisonics enum values by comparing
 * each value against a fixed set of members, with no shared state.
 */
namespace PRIRORA.NetworkTypes
{
	public static class AmbisonicsEnumExtensions
		{
		public static bool IsThreeDimensional (this AmbisonicsBinauralVirtualSpeakerArray spkArray)
		{
			// Only the three ThreeDimRegular layouts report true; every other value reports false.
			return spkArray == AmbisonicsBinauralVirtualSpeakerArray.ThreeDimRegular6
				|| spkArray == AmbisonicsBinauralVirtualSpeakerArray.ThreeDimRegular8
				|| spkArray == AmbisonicsBinauralVirtualSpeakerArray.ThreeDimRegular12;
		}

		public static int ToIntOrder (this AmbisonicsOrder order)
		{
			// Every order other than First maps to 2.
			return order == AmbisonicsOrder.First ? 1 : 2;
		}

		public static bool HasCentreChannel (this AmbisonicsDecoderMultiSpeakerFormat format)
		{
			// Only Standard40 and Standard404 lack a centre channel; any other format reports true.
			return format != AmbisonicsDecoderMultiSpeakerFormat.Standard40
				&& format != AmbisonicsDecoderMultiSpeakerFormat.Standard404;
		}

		public static bool IsBFormat(this AmbisonicsTranscoderInputFormat format)
		{
			// True only for the AmbiX and FuMa B-format inputs.
			return format == AmbisonicsTranscoderInputFormat.BFormatAmbiX
				|| format == AmbisonicsTranscoderInputFormat.BFormatFuMa;
		}
	}
}
