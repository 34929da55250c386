/*
 * Builds the list of assigner regularities whose paths get display numbers, and tags each one with
 * a map mode. This happens once, in the static constructor. Five regularities are always present,
 * and optional groups are appended in a fixed order according to flags from Options. The flags are
 * read only when the type is first used, so the list reflects their values at that moment.
 * Consumers read MappedRegularities, and NoDisplayNumber marks a path without a number.
 */
namespace PRIRORA.NetworkTypes.Constants
{
    using System.Collections.Generic;
    using System.Linq;
    using static Options.Options;

    public static class PathDisplayNumMapConstants
    {
        /// <summary>Used to denote that a path doesn't have a display number.</summary>
        public const int NoDisplayNumber = -1;

        /// <summary>
        /// The readonly field only prevents the field from being reassigned; the List it holds can
        /// still be changed. Entries come in order: the five fixed ones, then each enabled group in
        /// the order the flags are tested below.
        /// </summary>
        public static readonly List<MapConfigData> MappedRegularities;

        static PathDisplayNumMapConstants()
        {
            // Channels, auxes, stems and masters are Configurable, while VCAs are System.
            var alwaysMappedRegularities = new[]
            {
                new MapConfigData()
                {
                    Regularity = AssignerRegularity.PerChan,
                    MapMode = MapMode.Configurable,
                },
                new MapConfigData()
                {
                    Regularity = AssignerRegularity.PerAux,
                    MapMode = MapMode.Configurable,
                },
                new MapConfigData()
                {
                    Regularity = AssignerRegularity.PerStem,
                    MapMode = MapMode.Configurable,
                },
                new MapConfigData()
                {
                    Regularity = AssignerRegularity.PerMaster,
                    MapMode = MapMode.Configurable,
                },
                new MapConfigData()
                {
                    Regularity = AssignerRegularity.PerVca,
                    MapMode = MapMode.System,
                },
            };
            // The working array starts as the fixed five. Each enabled flag replaces it with a
            // new, longer array from Concat().ToArray(). For example, with only HasDryPaths and
            // HasMatrices set, it ends with 5 + 4 + 1 = 10 entries.
            var mappedRegularities = alwaysMappedRegularities;
            //create a map of "standard" paths with display numbers
            if (HasDryPaths)
            {
                // The dry group mirrors the four Configurable fixed entries: channel, aux, stem
                // and master.
                mappedRegularities = mappedRegularities.Concat(new[]
                {
                    new MapConfigData()
                    {
                        Regularity = AssignerRegularity.PerDryChan,
                        MapMode = MapMode.Configurable,
                    },
                    new MapConfigData()
                    {
                        Regularity = AssignerRegularity.PerDryAux,
                        MapMode = MapMode.Configurable,
                    },
                    new MapConfigData()
                    {
                        Regularity = AssignerRegularity.PerDryStem,
                        MapMode = MapMode.Configurable,
                    },
                    new MapConfigData()
                    {
                        Regularity = AssignerRegularity.PerDryMaster,
                        MapMode = MapMode.Configurable,
                    },
                }).ToArray();
            }

            // From here on, every optional group adds System entries, except track buses,
            // mix-minus and tone buses, which are Configurable.
            if (HasMatrices)
            {
                mappedRegularities = mappedRegularities.Concat(new[]
                {
                    new MapConfigData()
                    {
                        Regularity = AssignerRegularity.PerMatrixChan,
                        MapMode = MapMode.System,
                    },
                }).ToArray();
            }

            if (HasDawControl)
            {
                mappedRegularities = mappedRegularities.Concat(new[]
                {
                    new MapConfigData()
                    {
                        Regularity = AssignerRegularity.PerDawChan,
                        MapMode = MapMode.System,
                    },
                }).ToArray();
            }

            if (SupportsOscControl)
            {
                mappedRegularities = mappedRegularities.Concat(new[]
                {
                    new MapConfigData()
                    {
                        Regularity = AssignerRegularity.PerOscControlPath,
                        MapMode = MapMode.System,
                    },
                }).ToArray();
            }

            if (HasTalkbackPaths)
            {
                mappedRegularities = mappedRegularities.Concat(new[]
                {
                    new MapConfigData()
                    {
                        Regularity = AssignerRegularity.PerTalkbackChan,
                        MapMode = MapMode.System,
                    },
                }).ToArray();
            }

            if (HasTrackBusPaths)
            {
                mappedRegularities = mappedRegularities.Concat(new[]
                {
                    new MapConfigData()
                    {
                        Regularity = AssignerRegularity.PerTrackBus,
                        MapMode = MapMode.Configurable,
                    },
                }).ToArray();
            }

            if (HasMixMinusPaths)
            {
                mappedRegularities = mappedRegularities.Concat(new[]
                {
                    new MapConfigData()
                    {
                        Regularity = AssignerRegularity.PerMixMinus,
                        MapMode = MapMode.Configurable,
                    },
                }).ToArray();
            }

            if (HasSoloBussesAndChans)
            {
                mappedRegularities = mappedRegularities.Concat(new[]
                {
                    new MapConfigData()
                    {
                        Regularity = AssignerRegularity.PerSoloChan,
                        MapMode = MapMode.System,
                    },
                }).ToArray();
            }

            // AFL and PFL buses come in as a pair under one flag, both System, so this group adds
            // two entries.
            if (HasAflPflBusPaths)
            {
                mappedRegularities = mappedRegularities.Concat(new[]
                {
                    new MapConfigData()
                    {
                        Regularity = AssignerRegularity.PerAflBus,
                        MapMode = MapMode.System,
                    },
                    new MapConfigData()
                    {
                        Regularity = AssignerRegularity.PerPflBus,
                        MapMode = MapMode.System,
                    },
                }).ToArray();
            }

            // This is the only entry that sets SetFirstN, here to 1; every other entry leaves it
            // null.
            if (HasTonePaths)
            {
                mappedRegularities = mappedRegularities.Concat(new[]
                {
                new MapConfigData()
                {
                    Regularity = AssignerRegularity.PerToneBus,
                    MapMode = MapMode.Configurable,
                    SetFirstN = 1,
                },
                }).ToArray();
            }

            if (HasIdentPaths)
            {
                mappedRegularities = mappedRegularities.Concat(new[]
                {
                    new MapConfigData()
                    {
                        Regularity = AssignerRegularity.PerIdentBus,
                        MapMode = MapMode.System,
                    },
                }).ToArray();
            }

            if (HasStudioMonitors)
            {
                mappedRegularities = mappedRegularities.Concat(new[]
                {
                    new MapConfigData()
                    {
                        Regularity = AssignerRegularity.PerStudioMonitor,
                        MapMode = MapMode.System,
                    },
                }).ToArray();
            }

            if (HasMonitorSection)
            {
                mappedRegularities = mappedRegularities.Concat(new[]
                {
                    new MapConfigData()
                    {
                        Regularity = AssignerRegularity.PerMonitorSection,
                        MapMode = MapMode.System,
                    },
                }).ToArray();
            }

            // Copies the final array into a List. With no flag set it holds 5 entries, and with
            // every flag set it holds 5 + 4 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 2 + 1 + 1 + 1 + 1 = 22.
            MappedRegularities = new List<MapConfigData>(mappedRegularities);
        }

        /// <summary>
        /// Because this is a struct, MappedRegularities[i] returns a copy. Assigning a property
        /// through the List indexer does not compile, and changing a local copy leaves the list
        /// unchanged.
        /// </summary>
        public struct MapConfigData
        {
            public AssignerRegularity Regularity
            { get; set; }

            public MapMode MapMode
            { get; set; }

            /// <summary>
            /// Null unless set; in MappedRegularities only the tone bus entry gives it a value.
            /// </summary>
            public int? SetFirstN
            { get; set; }
        }

        /// <summary>
        /// Every entry gets exactly one of these two modes, fixed per regularity in the static
        /// constructor.
        /// </summary>
        public enum MapMode
        {
            Configurable, 
            System,
        }

    }
}
