namespace PRIRORA.NetworkTypes {
  using System.Collections.Generic;
  using System.Linq;

  /// <summary>
  /// Product-family checks on assigner regularities.
  /// </summary>
  public static class RegularityProductFamilyHelpers
  {
    /// <summary>
    /// Regularities that apply only to the Prirora12 unit family.
    /// </summary>
    private static readonly HashSet<AssignerRegularity> s_prirora12Regularities = new HashSet<AssignerRegularity> {
          AssignerRegularity.PerPrirora12Unit, AssignerRegularity.PerPrirora12AnalogueInput, AssignerRegularity.PerPrirora12DigitalInput,
          AssignerRegularity.PerPrirora12PlaybackReturn, AssignerRegularity.PerPrirora12TalkbackChan, AssignerRegularity.PerPrirora12MonitorOut,
          AssignerRegularity.PerPrirora12LineOut, AssignerRegularity.PerPrirora12HeadphoneOut, AssignerRegularity.PerPrirora12AflBus
    };

    /// <summary>
    /// True only for members of the Prirora12 set.
    /// </summary>
    public static bool IsPrirora12Regularity(this AssignerRegularity regularity) {
      return s_prirora12Regularities.Contains(regularity);
    }
  }
}
