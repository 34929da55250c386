namespace PRIRORA.NetworkTypes.Enums
{
    /// <summary>
    /// With CountPathLegs a stereo path counts as two, so two stereo paths and one mono path count
    /// as five, against three with the other scheme.
    /// </summary>
    public enum PathNumberingScheme
    {
        /// <summary>
        /// When counting paths, each stereo path is counted as one, each mono path is counted as one.
        /// </summary>
        CountFormattedPaths,

        /// <summary>
        /// When counting paths, each mono leg is counted as one. So a mono path counts as one, and a
        /// stereo path would count as two.
        /// </summary>
        CountPathLegs
    }
}
