/*
 * Lists display modes for a low zone, numbered implicitly from zero upward.
 */
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
	public enum NcGraphicsLowZoneMode
	{
		Off,
		PinpointBar,
		SolidBar,
		BarText,
		SegmentedBarBitfield,
		SolidBarBitfield,
		Text,
		AutoStatus,
		SolidBarCentre,
		SolidBarSpread,
	}
}
