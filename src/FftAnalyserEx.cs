namespace PRIRORA.NetworkTypes
{
  /// <summary>
  /// Every controller type other than None and Path counts as an FX rack type. Any enum member
  /// added later is therefore treated as an FX rack type unless it is excluded here.
  /// </summary>
  public static class FftAnalyserEx
  {
    /// <summary>Check whether the FftOverlayControllerType is an FX rack type</summary>
    /// <returns>True if the type is neither None nor Path</returns>
    public static bool IsControllerFxRackType(this FftOverlayControllerType type)
    {
      return type != FftOverlayControllerType.None &&
             type != FftOverlayControllerType.Path;
    }

  }
}
