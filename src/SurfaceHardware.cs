namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Command backlight LEDs to a colour
    /// </summary>
    public enum BacklightColour : byte
    {
        /// <summary>
        /// The byte underlying type keeps each value to one byte. Off is 0.
        /// </summary>
        Off = 0,
        White = 1,
        Red = 2,
        Green = 3,
        Blue = 4,
        Cyan = 5,
        Magenta = 6,
        Yellow = 7
    }

    /// <summary>
    /// Control the mode for the small OLED value display
    /// </summary>
    public enum BarValueDisplayMode
    {
        /// <summary>
        /// Off is 0, so an unset value turns the display off.
        /// </summary>
        Off = 0,
        SingleDot = 1,
        BarFromCentre = 2,
        BarFromLeft = 3,
        BarFromRight = 4,
        SpreadFromCentre = 5,
        InvertibleSpreadFromCentre = 6,
        Bitfield = 7,
    }
}
