/*
 * Decides whether saved path-preset data, or a single saved section, can be loaded onto a target
 * section at a target assigner regularity, and which preset sections and filters each regularity
 * offers. Compatibility starts from s_sectionToDataMap: sections with a regularity handler accept
 * only the regularities that handler returns for the saved regularity, and sections without one
 * accept any. A static cross-loading map starts empty and is filled through AllowCrossLoading; it
 * lets extra source-to-target section pairs count as compatible. Availability reads the live or
 * broadcast tables selected by the Options family flags, with live checked first.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PRIRORA.NetworkTypes
{
    public static class PresetUISectionDisplayUtils
    {
        /// <summary>
        /// Given the regularity a preset was saved at, returns the regularities it may be loaded
        /// onto.
        /// </summary>
        private delegate List<AssignerRegularity> RegularitiesForSavedRegularityHandler(AssignerRegularity savedRegularity);

        /// <summary>
        /// Holds the regularity rule for one section. A null handler means the section loads at any
        /// regularity.
        /// </summary>
        private class PresetUISectionRegMapData
        {

            public PresetUISectionRegMapData( RegularitiesForSavedRegularityHandler han)
            {
                SpecificRegularitiesHan = han;
            }

            public RegularitiesForSavedRegularityHandler SpecificRegularitiesHan { get; }

            public bool HasSpecificRegularities { get { return SpecificRegularitiesHan != null; } }
        }

        /// <summary>
        /// Four sections have a handler: WholePath, Panner, Input and Fader. The other listed
        /// sections load regardless of regularity. A section missing from this map is rejected by
        /// PresetSectionIsCompatible and skipped by PresetDataIsCompatible.
        /// </summary>
        private static readonly Dictionary<PresetUISection, PresetUISectionRegMapData> s_sectionToDataMap = new Dictionary<PresetUISection, PresetUISectionRegMapData>
        {
            {PresetUISection.WholePath,  new PresetUISectionRegMapData( SpecificWholePathRegularities) },
            {PresetUISection.EqualiserFilters, new PresetUISectionRegMapData(null) },
            {PresetUISection.EqualiserBands, new PresetUISectionRegMapData(null) },
            {PresetUISection.Equaliser, new PresetUISectionRegMapData(null) },
            { PresetUISection.Panner, new PresetUISectionRegMapData( SpecificPannerRegularities ) },
            { PresetUISection.Input, new PresetUISectionRegMapData( SpecificInputRegularities ) },
            { PresetUISection.Fader, new PresetUISectionRegMapData( SpecificFaderRegularities ) },
            { PresetUISection.Compressor, new PresetUISectionRegMapData(null) },
            {PresetUISection.Gate, new PresetUISectionRegMapData(null) },
            { PresetUISection.DelayFilter, new PresetUISectionRegMapData(null) },
            {PresetUISection.DelayTime, new PresetUISectionRegMapData(null) },
            { PresetUISection.Dynamics1, new PresetUISectionRegMapData(null) },
            { PresetUISection.Dynamics2, new PresetUISectionRegMapData(null) },
            { PresetUISection.Flow, new PresetUISectionRegMapData(null) },
            { PresetUISection.Labels, new PresetUISectionRegMapData(null) },
            { PresetUISection.Path, new PresetUISectionRegMapData(null) },
            { PresetUISection.Inserts, new PresetUISectionRegMapData(null) },
            { PresetUISection.VcaGrouping, new PresetUISectionRegMapData(null) },
        };

        /// <summary>
        /// Holds directed pairs: an entry A to {B} lets data saved for A load onto B, but not B
        /// onto A. It grows only through AllowCrossLoading, and nothing here removes entries.
        /// </summary>
        private static readonly Dictionary<PresetUISection, HashSet<PresetUISection>> s_crossLoadingMap = new Dictionary<PresetUISection, HashSet<PresetUISection>>();

        /// <summary>
        /// Lists the sections hidden for a regularity on broadcast-family systems;
        /// IsPresetSectionAvailableForRegularity reads it. A regularity without an entry hides
        /// nothing.
        /// </summary>
        private static readonly Dictionary<AssignerRegularity, PresetUISection[]> s_disabledSectionsByRegularityBroadcast = new Dictionary<AssignerRegularity, PresetUISection[]>
                                                                                                                        {   {
                                                                                                                            AssignerRegularity.PerVca, new[]
                                                                                                                            {
                                                                                                                                PresetUISection.Path,
                                                                                                                                PresetUISection.Panner,
                                                                                                                                PresetUISection.Equaliser,
                                                                                                                                PresetUISection.Dynamics1, 
                                                                                                                                PresetUISection.Dynamics2,
                                                                                                                                PresetUISection.Compressor,
                                                                                                                                PresetUISection.DelayTime,
                                                                                                                                PresetUISection.Input
                                                                                                                            }
                                                                                                                        },
                                                                                                                        {
                                                                                                                            AssignerRegularity.PerMaster, new[]
                                                                                                                            {
                                                                                                                                PresetUISection.Panner
                                                                                                                            }
                                                                                                                        },
                                                                                                                        {
                                                                                                                            AssignerRegularity.PerAux, new [] { PresetUISection.Panner } 
                                                                                                                        },
                                                                                                                        {
                                                                                                                            AssignerRegularity.PerMixMinus, new [] { PresetUISection.Panner }
                                                                                                                        },
                                                                                                                        {
                                                                                                                            AssignerRegularity.PerTrackBus, new [] { PresetUISection.Panner }
                                                                                                                        }
                                                                                                                        }
            ;

        /// <summary>
        /// Live-family counterpart of the table above, with different keys. Here PerMatrix hides
        /// Panner and Compressor, and there is no PerAux entry.
        /// </summary>
        private static readonly Dictionary<AssignerRegularity, PresetUISection[]> s_disabledSectionsByRegularityLive = new Dictionary<AssignerRegularity, PresetUISection[]>
        {   {
                AssignerRegularity.PerVca, new[]
                {
                    PresetUISection.Path,
                    PresetUISection.Panner,
                    PresetUISection.Equaliser,
                    PresetUISection.Dynamics1,
                    PresetUISection.Dynamics2,
                    PresetUISection.Compressor,
                    PresetUISection.DelayTime,
                    PresetUISection.Input
                }
            },
            {
                AssignerRegularity.PerMaster, new[]
                {
                    PresetUISection.Panner
                }
            },
            {
                AssignerRegularity.PerMatrix, new[]
                {
                   PresetUISection.Panner, PresetUISection.Compressor
                }
            },
            {
                AssignerRegularity.PerSoloChan, new [] { PresetUISection.Panner }
            }
        }
        ;

        /// <summary>
        /// Lists the sections that may not be offered as filters for a regularity on
        /// broadcast-family systems; IsPresetFilterAvailableForRegularity reads it.
        /// </summary>
        private static readonly Dictionary<AssignerRegularity, PresetUISection[]> s_disallowedFilterSectionsByRegularityBroadcast = new Dictionary<AssignerRegularity, PresetUISection[]>
                    {{
                             AssignerRegularity.PerVca, new[]
                             {
                                 PresetUISection.Flow,
                                 PresetUISection.Labels,
                                 PresetUISection.Input,
                                 PresetUISection.Panner,
                                 PresetUISection.EqualiserBands,
                                 PresetUISection.EqualiserFilters,
                                PresetUISection.Dynamics1,
                                PresetUISection.Dynamics2,
                                PresetUISection.Compressor,
                                PresetUISection.DelayTime
                             }
                         },
                         {
                             AssignerRegularity.PerMaster, new[]
                             {
                                 PresetUISection.Panner
                             }
                         },
                         {
                             AssignerRegularity.PerAux, new [] { PresetUISection.Panner }
                         },
                         {
                             AssignerRegularity.PerMixMinus, new [] { PresetUISection.Panner }
                         },
                         {
                             AssignerRegularity.PerTrackBus, new [] { PresetUISection.Panner }
                         },
                    }
            ;

        /// <summary>
        /// Live-family filter table. Compared with the broadcast one, it drops PerAux, PerMixMinus
        /// and PerTrackBus. It adds PerMatrixChan (Panner, Compressor, Gate, VcaGrouping) and
        /// PerSoloChan (Panner).
        /// </summary>
        private static readonly Dictionary<AssignerRegularity, PresetUISection[]> s_disallowedFilterSectionsByRegularityLive = new Dictionary<AssignerRegularity, PresetUISection[]>
                    {{
                             AssignerRegularity.PerVca, new[]
                             {
                                 PresetUISection.Flow,
                                 PresetUISection.Labels,
                                 PresetUISection.Input,
                                 PresetUISection.Panner,
                                 PresetUISection.EqualiserBands,
                                 PresetUISection.EqualiserFilters,
                                PresetUISection.Dynamics1,
                                PresetUISection.Dynamics2,
                                PresetUISection.Compressor,
                                PresetUISection.DelayTime
                             }
                         },
                         {
                             AssignerRegularity.PerMaster, new[]
                             {
                                 PresetUISection.Panner
                             }
                         },
                         {
                             AssignerRegularity.PerMatrixChan, new[]
                             {
                                 PresetUISection.Panner,
                                 PresetUISection.Compressor,
                                 PresetUISection.Gate,
                                 PresetUISection.VcaGrouping
                             }
                         },
                         {
                             AssignerRegularity.PerSoloChan, new[]
                             {
                                 PresetUISection.Panner
                             }
                         },
                         }
            ;

        /// <summary>
        /// Null metadata is never compatible. The result is true as soon as one saved section
        /// qualifies, and false when none does, including when the saved section list is empty.
        /// </summary>
        public static bool PresetDataIsCompatible( PathPresetFileMetadata theData, PresetUISection targetSection, AssignerRegularity targetRegularity )
        {
            if ( theData == null )
            {
                return false;
            }

            // Loading onto Path first compares regularities. A saved whole path loads only at its
            // exact saved regularity, and any other saved data at the same regularity is accepted
            // at once. Otherwise the loop below judges each saved section.
            if ( targetSection == PresetUISection.Path )
            {
                if ( theData.SavedPresetUISectionList.Contains( PresetUISection.WholePath ) )
                {
                    return theData.SavedPresetPathRegularity == targetRegularity;
                }
                else if (theData.SavedPresetPathRegularity == targetRegularity)
                {
                    return true;
                }
            }

            // Stays false unless a qualifying section sets it. A failed handler check writes false
            // and moves on, so the value written just before a break, or the last one written, is
            // what is returned.
            bool compatible = false;
            foreach ( PresetUISection section in theData.SavedPresetUISectionList )
            {
                // A saved section matches when the target is Path (every section then counts) or
                // when it equals the target. It also matches by grouping: EqualiserBands or
                // EqualiserFilters into Equaliser, Gate into Compressor, and DelayFilter into
                // DelayTime.
                if ( targetSection == PresetUISection.Path
                     || section == targetSection
                     || ( targetSection == PresetUISection.Equaliser && ( section == PresetUISection.EqualiserBands || section == PresetUISection.EqualiserFilters ) )
                     || ( targetSection == PresetUISection.Compressor && ( section == PresetUISection.Gate ) )
                     || ( targetSection == PresetUISection.DelayTime && ( section == PresetUISection.DelayFilter ) )
                )
                {
                    // Sections without a rule entry are skipped rather than treated as compatible.
                    if ( !s_sectionToDataMap.ContainsKey( section ) )
                    {
                        continue;
                    }

                    if ( s_sectionToDataMap[ section ].HasSpecificRegularities )
                    {
                        // The handler is given the saved regularity, not the target. For example,
                        // Panner saved at PerAux yields [PerAux, PerChan, PerStem], so a PerChan
                        // target passes and a PerMaster target fails.
                        compatible = s_sectionToDataMap[ section ].SpecificRegularitiesHan( theData.SavedPresetPathRegularity ).Contains( targetRegularity );

                    }
                    else
                    {
                        compatible = true;
                    }

                    if ( !compatible)
                    {
                        continue;
                    }
                    else
                    {
                        //break out of the loop
                        break;
                    }
                }
                else if (CrossLoadingAllowed(section , targetSection) )
                {
                    // Cross-loading is consulted only for sections that did not match above, and
                    // it ignores regularity entirely.
                    compatible = true;
                    break;
                }
            }

            return compatible;
        }


        /// <summary>
        /// Applies the same per-section regularity rule as PresetDataIsCompatible, for one section
        /// and without grouping or cross-loading. An unlisted section returns false.
        /// </summary>
        public static bool PresetSectionIsCompatible(PresetUISection sourceSection, AssignerRegularity sourceRegularity , AssignerRegularity targetRegularity)
        {
            bool compatible = s_sectionToDataMap.ContainsKey( sourceSection ) ;
            if ( !compatible )
            {
                return false;
            } 

            if ( s_sectionToDataMap[ sourceSection ].HasSpecificRegularities )
            {
                compatible = s_sectionToDataMap[ sourceSection ].SpecificRegularitiesHan( sourceRegularity ).Contains( targetRegularity );

            }
            else
            {
                compatible = true;
            }

            return compatible;
        }


        /// <summary>
        /// Returns true only for a listed section that has a handler, which means WholePath,
        /// Panner, Input or Fader.
        /// </summary>
        public static bool HasSpecificRegularitiy(PresetUISection section)
        {
            return s_sectionToDataMap.ContainsKey(section) && s_sectionToDataMap[section].HasSpecificRegularities;
        }

        /// <summary>
        /// Records that data saved for crossLoadFrom may load onto crossLoadTo. Repeating a pair
        /// changes nothing because targets is a set. The map is static, so the permission holds for
        /// every later compatibility check in the process.
        /// </summary>
        public static void AllowCrossLoading(PresetUISection crossLoadFrom , PresetUISection crossLoadTo )
        {
            HashSet<PresetUISection> targets;

            // Creates and stores the target set on first use. It is assigned to targets inside the
            // Add call, so the next line adds into the stored set.
            if ( !s_crossLoadingMap.TryGetValue( crossLoadFrom , out targets )  )
            {
                s_crossLoadingMap.Add( crossLoadFrom, targets = new HashSet<PresetUISection>() );
            }
            targets.Add( crossLoadTo );
        }

        /// <summary>
        /// Returns false when crossLoadFrom has no entry or its set lacks crossLoadTo.
        /// </summary>
        private static bool CrossLoadingAllowed( PresetUISection crossLoadFrom, PresetUISection  crossLoadTo)
        {
            HashSet<PresetUISection> targets;

            return s_crossLoadingMap.TryGetValue( crossLoadFrom, out targets ) && targets.Contains( crossLoadTo );

        }

        


        /// <summary>
        /// Returns false when the section appears in the active family's hidden list for the
        /// regularity; otherwise returns true.
        /// </summary>
        public static bool IsPresetSectionAvailableForRegularity( AssignerRegularity regularity, PresetUISection section )
        {
            // The live table takes precedence: when it has an entry for the regularity, the
            // broadcast table is not consulted, even if both family flags are set.
            if ( Options.Options.IsLiveFamily  && s_disabledSectionsByRegularityLive.TryGetValue( regularity, out var hiddenSections ) )
            {
                return hiddenSections.All( presetUiSection => presetUiSection != section );
            }


            // Reached when the system is not live family, or when the live table has no entry for
            // the regularity. For example, on broadcast, PerAux with Panner returns false; with
            // only the live flag set, it returns true.
            if ( Options.Options.IsBroadcastFamily && s_disabledSectionsByRegularityBroadcast.TryGetValue( regularity, out hiddenSections ) )
            {
                return hiddenSections.All( presetUiSection => presetUiSection != section );
            }

            return true;
        }

        /// <summary>
        /// Follows the same scheme as IsPresetSectionAvailableForRegularity over the
        /// disallowed-filter tables. For example, on live, PerMatrixChan with Gate returns false.
        /// </summary>
        public static bool IsPresetFilterAvailableForRegularity( AssignerRegularity regularity, PresetUISection section )
        {
            if ( Options.Options.IsLiveFamily && s_disallowedFilterSectionsByRegularityLive.TryGetValue( regularity, out var disallowed ) )
            {
                return disallowed.All( presetUiSection => presetUiSection != section );
            }


            if ( Options.Options.IsBroadcastFamily && s_disallowedFilterSectionsByRegularityBroadcast.TryGetValue( regularity, out disallowed ) )
            {
                return disallowed.All( presetUiSection => presetUiSection != section );
            }

            return true;
        }

        // helper functions for specific sections
        public static List<AssignerRegularity> SpecificWholePathRegularities( AssignerRegularity reg )
        {
            // Whole-path data loads only at the exact regularity it was saved at.
            return new List<AssignerRegularity>( new[] { reg });
        }

        public static List<AssignerRegularity> SpecificInputRegularities( AssignerRegularity reg )
        {
            // Input data likewise loads only at its saved regularity.
            return new List<AssignerRegularity>( new[] { reg } );
        }

        public static List<AssignerRegularity> SpecificFaderRegularities( AssignerRegularity reg )
        {
            // Fader data loads only at its saved regularity.
            return new List<AssignerRegularity>( new[]{ reg } );
        }

        public static List<AssignerRegularity> SpecificPannerRegularities( AssignerRegularity reg )
        {
            // Panner data loads at its saved regularity, and also onto PerChan and PerStem
            // whatever it was saved at.
            return new List<AssignerRegularity>( new[] { reg, AssignerRegularity.PerChan, AssignerRegularity.PerStem } );
        }
    }
}
