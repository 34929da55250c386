/*
 * Classifies automation sections using two static sets built once when the type initializes. The
 * first set holds the sections that automation filtering applies to. Part of it depends on the
 * family and feature flags in Options.Options, read at that moment. The second set holds
 * recall-safe sections. The extension methods only query these sets, so their answers stay fixed
 * for the process lifetime. A section is recall-protectable only if it is in both sets, so a
 * recall-safe section missing from the filterable set for the current family reports false.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PRIRORA.NetworkTypes
{
    public static class AutoSectionHelper
    {
        /// <summary>
        /// Shared empty array used as the do-nothing operand for the optional Concat steps below.
        /// </summary>
        private static readonly AutoSection[] s_emptyAutoSectionArray = Array.Empty<AutoSection>();

        /// <summary>
        /// The set is built in stages. First comes the common base list. Then comes one family
        /// group: live family wins if both family flags were true, and neither flag adds nothing.
        /// ProcessingOrder is added next, in every case. PathLive, BackfeedControl and Osc are
        /// added only when their own feature flag is set. HashSet drops any repeated entry.
        /// </summary>
        private static readonly HashSet<AutoSection> s_automationFilterableAutoSections = new HashSet<AutoSection>(
            new AutoSection[]
                {
                    AutoSection.BusSettings,
                    AutoSection.Delay,
                    AutoSection.DisplaySettings,
                    AutoSection.DspAuxBusRouting,
                    AutoSection.DspMasterBusRouting,
                    AutoSection.DspStemBusRouting,
                    AutoSection.EQ,
                    AutoSection.Fader,
                    AutoSection.Filter,
                    AutoSection.Format,
                    AutoSection.FxParams,
                    AutoSection.FxType,
                    AutoSection.FxParamsShowfileSceneOnly,
                    AutoSection.Input,
                    AutoSection.Inserts,
                    AutoSection.Labels,
                    AutoSection.Layers,
                    AutoSection.Matrix,
                    AutoSection.Mute,
                    AutoSection.Output,
                    AutoSection.Panning,
                    AutoSection.Solo,
                    AutoSection.VcaGrouping,
                    AutoSection.PathMute
                }.Concat(Options.Options.IsLiveFamily
                    ? new AutoSection[]
                    {
                        AutoSection.DryAuxBusRouting,
                        AutoSection.DryMasterBusRouting,
                        AutoSection.DryStemBusRouting,
                        AutoSection.AllPassFilter,
                        AutoSection.Compressor,
                        AutoSection.Gate
                    }
                    : Options.Options.IsBroadcastFamily
                        ? new AutoSection[]
                        {
                            AutoSection.Dynamics1,
                            AutoSection.Dynamics2,
                            AutoSection.TrackBusRouting,
                            AutoSection.MixMinusBusRouting,
                            AutoSection.AutoMix,
                            AutoSection.Afv,
                            AutoSection.Fader2
                        }
                        : new AutoSection[] { }
                )
                .Concat(new AutoSection[] { AutoSection.ProcessingOrder })
                .Concat(Options.Options.HasPathLive
                    ? new AutoSection[] { AutoSection.PathLive }
                    : s_emptyAutoSectionArray)
                .Concat(Options.Options.HasBackfeedBusControl
                    ? new AutoSection[] { AutoSection.BackfeedControl }
                    : s_emptyAutoSectionArray)
                .Concat(Options.Options.SupportsOscControl
                    ? new AutoSection[] { AutoSection.Osc }
                    : s_emptyAutoSectionArray)
        );
        
        /// <summary>
        /// This set is not filtered by family. Fader2 and Dynamics1/2 are filterable only in the
        /// broadcast family, and AllPassFilter, Compressor and Gate only in the live family. So
        /// AutomationRecallProtectable reports false for them in the other family.
        /// </summary>
        private static readonly HashSet<AutoSection> s_recallSafeAutoSections = new HashSet<AutoSection>(new[]
        {
            AutoSection.Delay,
            AutoSection.EQ,
            AutoSection.Fader,
            AutoSection.Fader2,
            AutoSection.Filter,
            AutoSection.Input,
            AutoSection.PathMute,
            AutoSection.Panning,
            AutoSection.AllPassFilter,
            AutoSection.Compressor,
            AutoSection.Gate,
            AutoSection.Dynamics1,
            AutoSection.Dynamics2
        });
        
        /// <summary>
        /// Membership test against the set computed at type initialization; any section not listed,
        /// such as NotSet, returns false.
        /// </summary>
        public static bool AutomationFilterable(this AutoSection autoSection)
        {
            return s_automationFilterableAutoSections.Contains(autoSection);
        }
        
        /// <summary>
        /// Intersection of both sets: Fader is in both and returns true, while Mute is filterable
        /// but not recall-safe and returns false.
        /// </summary>
        public static bool AutomationRecallProtectable(this AutoSection autoSection)
        {
            return s_automationFilterableAutoSections.Contains(autoSection) &&
                s_recallSafeAutoSections.Contains(autoSection);
        }
    }
}
