using System.Collections.Generic;

namespace PRIRORA.NetworkTypes.OSC
{
    /// <summary>
    /// Lists every DbSoundscapeMappingArea value except Invalid, built once when the class is first
    /// used.
    /// </summary>
    public static class AllValidDbSoundscapeMappingArea
    {
        public static IReadOnlyList<DbSoundscapeMappingArea> MappingAreas { get; }

        static AllValidDbSoundscapeMappingArea()
        {
            var dbSoundscapeMappingAreas = new List<DbSoundscapeMappingArea>();

            foreach (DbSoundscapeMappingArea mappingArea in System.Enum.GetValues(typeof(DbSoundscapeMappingArea)))
            {
                // Invalid is left out so callers iterate real areas only.
                if (mappingArea == DbSoundscapeMappingArea.Invalid) continue;

               dbSoundscapeMappingAreas.Add(mappingArea); 
            }

            MappingAreas = dbSoundscapeMappingAreas;
        }
    }
}
