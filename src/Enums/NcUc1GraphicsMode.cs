namespace PRIRORA.NetworkTypes.Enums
{
    /// <summary>
    /// These flags are set by the DSP to let whatever GUI is running know
    /// which state it should be in. Most of the stuff is handled by whatever
    /// is driving the physical surface, but these states can then get fed
    /// through to the various frameworks so they all display correctly.
    /// </summary>
    public enum NcUc1GraphicsMode
    {
        None,
        Main,
        Presets,
        FullMenu,
        Routing,
        Transport,
        ExtendedFunction
    }
}
