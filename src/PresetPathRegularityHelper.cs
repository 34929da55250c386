/*
 * Maps each assigner regularity to the file-name suffix used for its preset files, in both
 * directions. Regularities with no suffix of their own map to an empty string. PerChan has two
 * spellings: ".chn" from the table and ".chan" added in code. Both the list overload and the
 * reverse lookup account for the second spelling, so either name resolves to channel presets.
 */
using System.Collections.Generic;
using PRIRORA.UtilsLib;

namespace PRIRORA.NetworkTypes
{
    public static class PresetPathRegularityHelper
    {

        /// <summary>
        /// Regularities mapped to an empty string add nothing to a file name. Because that value
        /// repeats across many keys, the table is not one-to-one.
        /// </summary>
        static readonly private Dictionary<AssignerRegularity, string> s_suffixByKey =
            new Dictionary<AssignerRegularity, string>
            {
            {AssignerRegularity.NotSet, ""},
            {AssignerRegularity.PerStrip, ""},
            {AssignerRegularity.PerBay, ""},
            {AssignerRegularity.PerSurface, ""},
            { AssignerRegularity.PerConsole, "" },
            { AssignerRegularity.PerChan, ".chn" },
            { AssignerRegularity.PerDryChan, ".dchan" },
            { AssignerRegularity.PerAux, ".aux" },
            { AssignerRegularity.PerDryAux, ".daux" },
            { AssignerRegularity.PerStem, ".stem" },
            { AssignerRegularity.PerDryStem, ".dstem" },
            { AssignerRegularity.PerMaster, ".mast" },
            { AssignerRegularity.PerDryMaster, ".dmast" },
            { AssignerRegularity.PerRackObject, "" },
            { AssignerRegularity.PerRackSlot, "" },
            { AssignerRegularity.PerSlaveRackMeter, "" },
            { AssignerRegularity.PerVca, ".vca" },
            { AssignerRegularity.PerSoloBus, ".solb" },
            { AssignerRegularity.PerSoloChan, ".solc" },
            { AssignerRegularity.PerMatrixChan, ".mchan" },
            { AssignerRegularity.PerMatrix, "" },
            { AssignerRegularity.PerTalkbackChan, ".talk" },

            { AssignerRegularity.PerTrackBus, ".trk" },
            { AssignerRegularity.PerMixMinus, ".mm" },
            { AssignerRegularity.PerAflBus, ".afl" },
            { AssignerRegularity.PerPflBus, ".pfl" },
            { AssignerRegularity.PerToneBus, ".tone" },
            { AssignerRegularity.PerIdentBus, ".ident" },
            { AssignerRegularity.PerDawChan, ".dawchan" },

            };



        /// <summary>
        /// Returns the candidate suffixes with suffix appended. For PerChan the list is the table
        /// value followed by ".chan": suffix ".pre" gives [".chn.pre", ".chan.pre"], while PerAux
        /// gives [".aux.pre"]. A regularity absent from the table yields just suffix, or "" when
        /// suffix is null.
        /// </summary>
        public static System.Collections.Generic.List<string> PresetFileSuffix( this AssignerRegularity regularity, string suffix )
        {
            if ( regularity == AssignerRegularity.PerChan )
            {
                System.Collections.Generic.List<string> suffixes = new System.Collections.Generic.List<string> { ( s_suffixByKey.ContainsKey( AssignerRegularity.PerChan ) ? s_suffixByKey[ regularity ] + suffix : suffix ?? "" ) };
                suffixes.Add( ".chan" + suffix );
                return suffixes;

            }
            else
            {
                return new System.Collections.Generic.List<string> { ( s_suffixByKey.ContainsKey( regularity ) ? s_suffixByKey[ regularity ] + suffix : suffix ?? "" ) };
            }

            

        }

        /// <summary>
        /// Returns the table value alone, or an empty string for a regularity missing from the
        /// table.
        /// </summary>
        public static string PresetFileSuffix( this AssignerRegularity regularity )
        {
            return s_suffixByKey.ContainsKey( regularity ) ? s_suffixByKey[ regularity ] : string.Empty;
        }

        /// <summary>
        /// Inverts the table through the helper, then adds ".chan" for PerChan if it is absent.
        /// This lets files named with either channel spelling resolve back to PerChan.
        /// </summary>
        public static Dictionary<string, AssignerRegularity> MakeReverseLookup()
        {
            Dictionary<string, AssignerRegularity> lookup = DictionaryHelperFunctions.MakeReverseLookup(s_suffixByKey);
            if ( !lookup.ContainsKey( ".chan" ))
            {
                lookup.Add( ".chan", AssignerRegularity.PerChan );
            }
            return lookup;
        }
    }
}
