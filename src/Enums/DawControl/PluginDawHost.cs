/*
 * Names the DAW hosts a plugin can report; zero means no host is set.
 */
namespace PRIRORA.NetworkTypes.Enums.DawControl
{
	public enum PluginDawHost
	{
		DawNotSet = 0,
		/// <summary>
		/// Unnumbered members count up from one, so reordering them changes stored values.
		/// </summary>
		ProTools,
		LogicPro,
		Cubase,
		AbletonLive,
		StudioOne,
		BitwigStudio,
		Reason,
		Reaper,
		FruityLoops,
		Cakewalk,
		DigitalPerformer,
		Ardour,
		GenericDawHost,
	}
}
