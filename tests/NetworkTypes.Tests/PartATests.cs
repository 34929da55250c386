/*
 * Exercises the network type library through xUnit facts, one or more per job A1 to A25, covering
 * enum helpers, value and prepare messages, identity types and metadata editing. Each fact builds
 * library objects directly and asserts what they return. Results that depend on product family or
 * options are checked in one of two ways. Some facts open a ProductOptions scope in a using block,
 * so the settings hold only inside that block. Others load a fresh copy of the library with
 * ProductOptions.FreshLibrary and reach its members by reflection. The facts share no fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using PRIRORA.NetworkTypes;
using PRIRORA.NetworkTypes.AccessControlArgs;
using PRIRORA.NetworkTypes.ApplicationViewControllerArgs;
using PRIRORA.NetworkTypes.Constants;
using PRIRORA.NetworkTypes.InputActionLib;
using PRIRORA.NetworkTypes.OutputActionLib;
using PRIRORA.NetworkTypes.RoutingAssignerArgs;
using PRIRORA.NetworkTypes.TimecodeLib;
using Xunit;

namespace NetworkTypes.Tests
{
    /// <summary>
    /// Jobs A1 to A25 of shared/jobs.md.
    /// </summary>
    public class PartATests
    {
        [Fact]
        public void A1_AccessLevelPresetsAndFeatureChecks()
        {
            // Preset names map to feature tables. Senior Operator grants routing access but not
            // power off, and every value in the admin preset's table is false.
            var senior = AccessControlFeatures.GetAccessLevelFeatures("Senior Operator");
            Assert.True(senior[AccessControlledFeature.RoutingAccess]);
            Assert.False(senior[AccessControlledFeature.PowerOff]);
            Assert.All(AccessControlFeatures.GetAccessLevelFeatures("admin").Values, Assert.False);
            // Lookup goes by display name, not by enum identifier: "Patch Manager" resolves to
            // PatchRouting, but "PatchRouting" fails. On that failure the out value comes back as
            // ConfigLoadExport, so callers must check the returned bool rather than the out value.
            Assert.True(AccessControlFeatures.GetAccessControlledFeature("Patch Manager", out var feature));
            Assert.Equal(AccessControlledFeature.PatchRouting, feature);
            Assert.False(AccessControlFeatures.GetAccessControlledFeature("PatchRouting", out feature));
            Assert.Equal(AccessControlledFeature.ConfigLoadExport, feature);
            Assert.Equal(new Guid("bea1966b-158f-479d-a43b-db8d3591e117"), AccessControlFeatures.AdminId);

            // This level enables only RoutingAccess. IsFeatureEnabled accepts a display name or an
            // enum value, and it returns false both for features missing from the table and for
            // names that match no feature. Password reads back as an empty string for this level.
            var level = new AccessControlLevelValues(Guid.NewGuid(), "Op", null, false,
                new Dictionary<AccessControlledFeature, bool> { { AccessControlledFeature.RoutingAccess, true } });
            Assert.True(level.IsFeatureEnabled("Routing Access"));
            Assert.False(level.IsFeatureEnabled(AccessControlledFeature.PowerOff));
            Assert.False(level.IsFeatureEnabled("No such feature"));
            Assert.Equal("", level.Password);
        }

        [Fact]
        public void A1_DescriptorRaisesChangesOnlyWhenFeaturesMayChange()
        {
            // A new descriptor ignores AddFeature and raises no AccessLevelChanged event while
            // CanChangeEnabledFeatures is unset.
            var descriptor = new AccessLevelDescriptor("Op");
            int changes = 0;
            descriptor.AccessLevelChanged += (sender, args) => changes++;
            descriptor.AddFeature(AccessControlledFeature.PowerOff);
            Assert.Empty(descriptor.EnabledAccessControlledFeatures);
            Assert.Equal(0, changes);

            // Once changes are allowed, the add, the rename and the remove together raise three
            // events, and the remove undoes the add, so the feature set ends empty.
            descriptor.CanChangeEnabledFeatures = true;
            descriptor.AddFeature(AccessControlledFeature.PowerOff);
            descriptor.Name = "Operator 2";
            descriptor.RemoveFeature(AccessControlledFeature.PowerOff);
            Assert.Empty(descriptor.EnabledAccessControlledFeatures);
            Assert.Equal(3, changes);
        }

        [Fact]
        public void A2_AmbisonicsFormatQueries()
        {
            // Each ambisonics query is checked on both sides. Standard404 has no centre channel,
            // like Standard40, even though Standard51 does.
            Assert.True(AmbisonicsBinauralVirtualSpeakerArray.ThreeDimRegular8.IsThreeDimensional());
            Assert.False(AmbisonicsBinauralVirtualSpeakerArray.TwoDimRegular24.IsThreeDimensional());
            Assert.Equal(1, AmbisonicsOrder.First.ToIntOrder());
            Assert.Equal(2, AmbisonicsOrder.Second.ToIntOrder());
            Assert.True(AmbisonicsDecoderMultiSpeakerFormat.Standard51.HasCentreChannel());
            Assert.False(AmbisonicsDecoderMultiSpeakerFormat.Standard40.HasCentreChannel());
            Assert.False(AmbisonicsDecoderMultiSpeakerFormat.Standard404.HasCentreChannel());
            Assert.True(AmbisonicsTranscoderInputFormat.BFormatAmbiX.IsBFormat());
            Assert.False(AmbisonicsTranscoderInputFormat.AFormatSennAmbeo.IsBFormat());
        }

        [Fact]
        public void A3_DawProtocolAndInstanceClassification()
        {
            // McuLuna counts as MCU-based while Hui counts only as HUI-based. Six DAW types make
            // up the MCU protocol set.
            Assert.True(DawType.McuLuna.IsMcuProtocolBased());
            Assert.False(DawType.Hui.IsMcuProtocolBased());
            Assert.True(DawType.Hui.IsHuiProtocolBased());
            Assert.Equal(6, DawTypeEx.McuProtocolDawTypes.Count);
            Assert.Equal(LayerOption.CubaseMcu, DawTypeEx.GetLayerOptionFromDawType(DawType.McuCubase));
            Assert.Equal(LayerOption.None, DawTypeEx.GetLayerOptionFromDawType(DawType.None));
            // DawType.None maps to LayerOption.None, but an undefined value such as 99 throws
            // InvalidOperationException instead of falling back to None.
            Assert.Throws<InvalidOperationException>(() => DawTypeEx.GetLayerOptionFromDawType((DawType)99));
            // Daw2 yields DAW regular 2, and the None instance is left out of
            // AllValidDawInstances.
            Assert.Equal(2, ConfiguredDawInstance.Daw2.GetDawRegular());
            Assert.DoesNotContain(ConfiguredDawInstance.None, ConfiguredDawInstanceEx.AllValidDawInstances);
        }

        [Fact]
        public void A4_DspHardwareTierClassification()
        {
            // Tier predicates go by the exact CPU variant. For example, Silver 4110 is not TE1 but
            // Silver 4210R is, so two parts from one CPU line can fall in different tiers.
            Assert.True(DspHardwareVariant.SingleIntelXeonE52618LV4_MoboX10SRWF.IsT25());
            Assert.True(DspHardwareVariant.DualIntelXeonE52680V2.IsT80());
            Assert.False(DspHardwareVariant.SingleIntelXeonSilver4110.IsTE1());
            Assert.True(DspHardwareVariant.SingleIntelXeonSilver4210R.IsTE1());
            Assert.True(DspHardwareVariant.SingleIntelXeonGold6230R.IsTE2());
        }

        [Fact]
        public void A5_FilterableAndRecallProtectableSectionsFollowTheFamily()
        {
            // Both helpers call the static AutoSectionHelper predicates on a given library copy by
            // reflection, passing the section as an AutoSection member name. The answers depend on
            // the family flags that copy was loaded with.
            Func<Assembly, string, bool> filterable = (library, section) => (bool)ProductOptions.Call(library, "AutoSectionHelper", "AutomationFilterable", "AutoSection." + section);
            Func<Assembly, string, bool> protectable = (library, section) => (bool)ProductOptions.Call(library, "AutoSectionHelper", "AutomationRecallProtectable", "AutoSection." + section);
            // Live family: Gate is filterable and recall-protectable, Labels is filterable but not
            // protectable, and Fader2 and PathLive are not filterable.
            var live = ProductOptions.FreshLibrary("IsLiveFamily");
            Assert.True(filterable(live, "Gate"));
            Assert.True(protectable(live, "Gate"));
            Assert.False(filterable(live, "Fader2"));
            Assert.True(filterable(live, "Labels"));
            Assert.False(protectable(live, "Labels"));
            Assert.False(filterable(live, "PathLive"));

            // The broadcast family reverses the Gate and Fader2 results: Fader2 qualifies on both
            // counts and Gate on neither.
            var broadcast = ProductOptions.FreshLibrary("IsBroadcastFamily");
            Assert.True(filterable(broadcast, "Fader2"));
            Assert.True(protectable(broadcast, "Fader2"));
            Assert.False(filterable(broadcast, "Gate"));
            Assert.False(protectable(broadcast, "Gate"));

            // Extra flags open further sections: HasPathLive makes PathLive filterable and
            // SupportsOscControl makes Osc filterable. BackfeedControl stays unfilterable with
            // these flags.
            var options = ProductOptions.FreshLibrary("IsLiveFamily", "HasPathLive", "SupportsOscControl");
            Assert.True(filterable(options, "PathLive"));
            Assert.True(filterable(options, "Osc"));
            Assert.False(filterable(options, "BackfeedControl"));
        }

        [Fact]
        public void A6_DisplayNumberMapFollowsTheOptions()
        {
            // Reads the static MappedRegularities field from a fresh library copy and formats each
            // entry as regularity, map mode and SetFirstN. Trim removes the trailing space left
            // when SetFirstN formats as empty, so only the tone bus entry keeps a third part.
            Func<Assembly, string[]> mapped = library => ((IEnumerable)library.GetType("PRIRORA.NetworkTypes.Constants.PathDisplayNumMapConstants")
                .GetField("MappedRegularities").GetValue(null)).Cast<dynamic>().Select(m => $"{m.Regularity} {m.MapMode} {m.SetFirstN}".Trim()).ToArray();
            var expected = new[]
            {
                "PerChan Configurable", "PerAux Configurable", "PerStem Configurable", "PerMaster Configurable",
                "PerVca System", "PerMatrixChan System", "PerToneBus Configurable 1",
            };
            // With HasMatrices and HasTonePaths all seven entries appear. With no options only the
            // first five remain, in the same order, so the matrix and tone bus entries depend on
            // those flags.
            Assert.Equal(expected, mapped(ProductOptions.FreshLibrary(null, "HasMatrices", "HasTonePaths")));
            Assert.Equal(expected.Take(5), mapped(ProductOptions.FreshLibrary(null)));
            Assert.Equal(-1, PathDisplayNumMapConstants.NoDisplayNumber);
        }

        [Fact]
        public void A7_ModelCountsAndChannelViewLocations()
        {
            // Under the control room core family with quick-load showfiles and separate channel
            // views, there are 12 MIDI ports, 5 quick-load slots and two channel view locations.
            // With no options there are 20 ports, no slots and no channel view locations.
            using (new ProductOptions(null, null, "IsControlRoomCoreFamily", "HasQuickLoadShowfiles", "HasSeparateChannelViews"))
            {
                Assert.Equal(12, Sizes.NumMidiPorts);
                Assert.Equal(5, Sizes.NumQuickLoadShowfiles);
                Assert.Equal(new[] { AssignerControlLocation.ChannelView1, AssignerControlLocation.ChannelView2 },
                    AssignerControlLocationHelper.GetChannelViewControlLocations());
            }
            using (new ProductOptions(null, null))
            {
                Assert.Equal(20, Sizes.NumMidiPorts);
                Assert.Equal(0, Sizes.NumQuickLoadShowfiles);
                Assert.Empty(AssignerControlLocationHelper.GetChannelViewControlLocations());
                // IsAChannelViewLocation classifies the enum value itself, so it stays true even
                // when the active options list no channel views.
                Assert.True(AssignerControlLocation.ChannelView1.IsAChannelViewLocation());
            }
            // Application indices are checked outside any options scope: ChannelView2 gives 2 and
            // FrontPanel gives 1.
            Assert.Equal(2, AssignerControlLocation.ChannelView2.GetApplicationIndex());
            Assert.Equal(1, AssignerControlLocation.FrontPanel.GetApplicationIndex());
        }

        [Fact]
        public void A8_NamesAndLabelsDerivedFromEnums()
        {
            // ShortEnumName gives FP for FrontPanel and MBS2 for MeterBridgeScreen2, keeping the
            // trailing digit.
            Assert.Equal("FP", ComponentType.FrontPanel.ShortEnumName());
            Assert.Equal("MBS2", ComponentType.MeterBridgeScreen2.ShortEnumName());
            // Control, function and soft key names wrap the option's member name in fixed text.
            // UserLabel comes first in PriorityOrder.
            Assert.Equal("ChannelNameOptionUserLabelCtrl", ChannelNameOptionHelper.GetSettingControlName(ChannelNameOption.UserLabel));
            Assert.Equal("ChannelNameOptionSettingPathNumber", ChannelNameOptionHelper.GetSettingFunctionName(ChannelNameOption.PathNumber));
            Assert.Equal("Channel Name: PathNumber", ChannelNameOptionHelper.GetSoftKeyFunctionMenuItemName(ChannelNameOption.PathNumber));
            Assert.Equal(ChannelNameOption.UserLabel, ChannelNameOptionHelper.PriorityOrder[0]);
            Assert.Equal("FxReverb.", EffectsRackType.Reverb.GetEffectsRackTypeControlNamePrefix());
            // GetName returns whichever field of the event args matches the option, such as the
            // logical device or the user label.
            var names = new ChannelNameOptionDisplayValueEventArgs { IoLogicalDevice = "MADI 1", UserLabel = "Vox" };
            Assert.Equal("MADI 1", names.GetName(ChannelNameOption.IoLogicalDevice));
            Assert.Equal("Vox", names.GetName(ChannelNameOption.UserLabel));

            // CueManagerMode text depends on family. Under broadcast options Concert is described
            // and labelled Show. Under live options it is Concert, with the short legend Cnrt
            // listed before the full one.
            using (ProductOptions.Broadcast())
            {
                Assert.Equal("Show", CueManagerMode.Concert.ToDescription());
                Assert.Equal(new[] { "Show" }, CueManagerMode.Concert.ToLegends());
            }
            using (ProductOptions.Live())
            {
                Assert.Equal("Concert", CueManagerMode.Concert.ToDescription());
                Assert.Equal(new[] { "Cnrt", "Concert" }, CueManagerMode.Concert.ToLegends());
                Assert.Equal("Hybrid", CueManagerMode.Hybrid.ToDescription());
            }
        }

        [Fact]
        public void A9_EffectsRackPresetFileExtensions()
        {
            // DrawEQ presets use .grapheq2 rather than the graphic EQ's .grapheq, and NoType gives
            // an empty extension. The reverse lookup's count equals the number of EffectsRackType
            // members, so every member, NoType included, must contribute a distinct key.
            Assert.Equal(".grapheq", EffectsRackType.GraphicEQ.GetFileExt());
            Assert.Equal(".grapheq2", EffectsRackType.DrawEQ.GetFileExt());
            Assert.Equal("", EffectsRackType.NoType.GetFileExt());
            var lookup = EffectsRackTypeEx.MakeReverseLookupDictionary();
            Assert.Equal(EffectsRackType.Reverb, lookup[".leverb"]);
            Assert.Equal(Enum.GetValues(typeof(EffectsRackType)).Length, lookup.Count);
        }

        [Fact]
        public void A10_PseudoInfinityMapsBackToInfinity()
        {
            // PseudoInfinityValue maps to positive infinity, 1e11 passes through unchanged, and
            // -2e11 becomes negative infinity. The cut-off therefore lies between 1e11 and 2e11 in
            // magnitude, with the same threshold for both signs. NaN is never treated as
            // pseudo-infinite.
            Assert.Equal(double.PositiveInfinity, RealValueConstants.MapPseudoInfinityToInfinity(RealValueConstants.PseudoInfinityValue));
            Assert.Equal(1e11, RealValueConstants.MapPseudoInfinityToInfinity(1e11));
            Assert.Equal(double.NegativeInfinity, RealValueConstants.MapPseudoInfinityToInfinity(-2e11));
            Assert.False(5.0.IsPseudoInfinity());
            Assert.True(2e11.IsPositivePseudoInfinity());
            Assert.True((-2e11).IsNegativePseudoInfinity());
            Assert.False(double.NaN.IsPseudoInfinity());
            // Two RealValueEventArgs holding positive infinity compare equal and hash alike, so
            // the set keeps only one.
            Assert.Single(new HashSet<RealValueEventArgs> { new RealValueEventArgs(double.PositiveInfinity), new RealValueEventArgs(double.PositiveInfinity) });
        }

        [Fact]
        public void A11_DeltasScaleToTheTargetResolution()
        {
            // A delta of 4 at resolution 24 is the fraction 4/24. Scaled to 96 that is exactly 16.
            // Scaled to 10 it is 4 × 10 / 24 ≈ 1.67, which is returned as 2.
            var delta = new DeltaValueEventArgs(4, 24, 1);
            Assert.Equal(4.0 / 24, delta.GetDeltaFraction(), 6);
            Assert.Equal(16.0, delta.GetAntiAliasedScaledDelta(96, 1));
            Assert.Equal(2.0, delta.GetAntiAliasedScaledDelta(10, 1));

            // One step scales to 10/24 ≈ 0.42, returned as 0 with a remainder of 0.5. The
            // accumulating overload carries the remainder in pending, so three steps move 0, 1, 0.
            // Negative deltas mirror positive ones: -4 gives -2 just as 4 gave 2.
            var step = new DeltaValueEventArgs(1, 24, 1);
            Assert.Equal(0, step.GetAntiAliasedScaledDelta(10, 1, out double remainder));
            Assert.Equal(0.5, remainder);
            double pending = 0;
            var moves = Enumerable.Range(0, 3).Select(i => step.GetAntiAliasedScaledDeltaAndAccumulate(10, 1, ref pending)).ToArray();
            Assert.Equal(new[] { 0, 1, 0 }, moves);
            Assert.Equal(-2, new DeltaValueEventArgs(-4, 24, 1).GetAntiAliasedScaledDelta(10, 1, out remainder));

            // The decoder with target 10 returns 0 and then 1 for two identical single steps, so
            // it carries the remainder between calls the way the accumulating overload does.
            var decoder = new DeltaValueDecoder(10);
            Assert.Equal(0, decoder.ProcessDeltaValue(step));
            Assert.Equal(1, decoder.ProcessDeltaValue(step));
        }

        [Fact]
        public void A12_DawLedRingDecoding()
        {
            // Code 0x25 decodes to Wrap mode with value 5, lighting LEDs 1 to 5.
            var wrap = new DawLedRingValueEventArgs(0x25);
            Assert.Equal(DawLedRingValueEventArgs.LedRingMode.Wrap, wrap.LedMode);
            Assert.Equal(5, wrap.LedValue);
            Assert.Equal(Lit(1, 2, 3, 4, 5), On(wrap));
            // Code 0x13 lights LEDs 3 to 6 and 0x19 lights 6 to 9, each range running from the
            // value to LED 6. Code 0x35 lights five LEDs around LED 6, and 0x3A lights all eleven.
            Assert.Equal(Lit(3, 4, 5, 6), On(new DawLedRingValueEventArgs(0x13)));
            Assert.Equal(Lit(6, 7, 8, 9), On(new DawLedRingValueEventArgs(0x19)));
            Assert.Equal(Lit(4, 5, 6, 7, 8), On(new DawLedRingValueEventArgs(0x35)));
            Assert.Equal(Lit(1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11), On(new DawLedRingValueEventArgs(0x3A)));
            // Code 0x45 sets the centre LED and lights LED 5 alone. ToDisplayString shows the raw
            // code in hex.
            var dot = new DawLedRingValueEventArgs(0x45);
            Assert.True(dot.CentreLedState);
            Assert.Equal(Lit(5), On(dot));
            Assert.Equal("0x45", dot.ToDisplayString());
        }

        /// <summary>
        /// Lists the expected 1-based numbers of the lit LEDs.
        /// </summary>
        private static int[] Lit(params int[] leds) => leds;

        /// <summary>
        /// Turns the per-LED state list into the 1-based numbers of the lit LEDs, so index 0
        /// becomes LED 1, for comparison with Lit.
        /// </summary>
        private static int[] On(DawLedRingValueEventArgs ring) =>
            ring.GetIndividualLedStates().Select((on, i) => on ? i + 1 : 0).Where(i => i > 0).ToArray();

        [Fact]
        public void A13_BarModeFollowsThePrepare()
        {
            // Gain with travel from -12 to 12 draws from the centre. With the same DisplayAs, a
            // travel of 0 to 10 draws from the left, so the mode depends on the travel range as
            // well.
            var gain = new RealPrepareEventArgs { OutputValid = OutputValidity.OutputValid, DisplayAs = DisplayAs.DisplayAsGain, TravelMin = -12, TravelMax = 12 };
            Assert.Equal(BarValueDisplayMode.BarFromCentre, gain.GetBarValueDisplayMode());
            gain.TravelMin = 0;
            gain.TravelMax = 10;
            Assert.Equal(BarValueDisplayMode.BarFromLeft, gain.GetBarValueDisplayMode());
            // Compressor threshold draws from the left, or from the right when TravelInverted is
            // set. Gate threshold draws from the right by default, frequency shows a single dot,
            // and a DAW encoder int prepare shows a bitfield.
            var threshold = new RealPrepareEventArgs { OutputValid = OutputValidity.OutputValid, DisplayAs = DisplayAs.DisplayAsCompThreshold };
            Assert.Equal(BarValueDisplayMode.BarFromLeft, threshold.GetBarValueDisplayMode());
            threshold.TravelInverted = true;
            Assert.Equal(BarValueDisplayMode.BarFromRight, threshold.GetBarValueDisplayMode());
            var gate = new RealPrepareEventArgs { OutputValid = OutputValidity.OutputValid, DisplayAs = DisplayAs.DisplayAsGateThreshold };
            Assert.Equal(BarValueDisplayMode.BarFromRight, gate.GetBarValueDisplayMode());
            var freq = new RealPrepareEventArgs { OutputValid = OutputValidity.OutputValid, DisplayAs = DisplayAs.DisplayAsFreq };
            Assert.Equal(BarValueDisplayMode.SingleDot, freq.GetBarValueDisplayMode());
            var encoder = new IntPrepareEventArgs { OutputValid = OutputValidity.OutputValid, DisplayAs = DisplayAs.DisplayAsDawEncoder };
            Assert.Equal(BarValueDisplayMode.Bitfield, encoder.GetBarValueDisplayMode());
            // Without OutputValid set, the mode is Off even for a gain display.
            Assert.Equal(BarValueDisplayMode.Off, new RealPrepareEventArgs { DisplayAs = DisplayAs.DisplayAsGain }.GetBarValueDisplayMode());
        }

        [Fact]
        public void A14_EffectiveBusFeedPoint()
        {
            // A plain feed set to UseDestDefault has nothing to fall back on and resolves to
            // NoFeedPoint. The effective-feed variant substitutes its second argument, PostFader,
            // unless the first argument names an explicit point such as PreFader.
            Assert.Equal(BusFeedPoint.NoFeedPoint, new BusFeedValueEventArgs(BusFeedPoint.UseDestDefault).GetEffectiveFeedPoint());
            Assert.Equal(BusFeedPoint.PreFader, new BusFeedValueEventArgs(BusFeedPoint.PreFader).GetEffectiveFeedPoint());
            Assert.Equal(BusFeedPoint.PostFader,
                new BusEffectiveFeedValueEventArgs(BusFeedPoint.UseDestDefault, BusFeedPoint.PostFader, BusFeedRelativeToFader.AfterFader).GetEffectiveFeedPoint());
            Assert.Equal(BusFeedPoint.PreFader,
                new BusEffectiveFeedValueEventArgs(BusFeedPoint.PreFader, BusFeedPoint.PostFader, BusFeedRelativeToFader.AfterFader).GetEffectiveFeedPoint());
            // A new BusFeedPrepareEventArgs starts with no available feed points.
            Assert.Empty(new BusFeedPrepareEventArgs().AvailableFeedPoints);
        }

        [Fact]
        public void A15_BankMetadataEditing()
        {
            // The target bank starts with four empty regulars and BankOnTile set.
            var bank = new BankMetadata
            {
                BankName = "Old", BankOnTile = true,
                Regulars = Enumerable.Repeat(RegularAndRegularity.Empty, 4).ToList(),
            };
            var source = new BankMetadata
            {
                BankName = "Drums", BankColour = LedColourType.Red,
                Regulars = new List<RegularAndRegularity> { new RegularAndRegularity(AssignerRegularity.PerChan, 3), new RegularAndRegularity(AssignerRegularity.PerAux, 1) },
            };
            // CopyUserEditableData copies the name and colour, and writes the two source regulars
            // over the front of the target list. The rest of the list becomes Empty, so its length
            // of four is kept. BankOnTile is not copied, so it stays true even though the source's
            // is false.
            bank.CopyUserEditableData(source);
            Assert.Equal(source.Regulars.Concat(new[] { RegularAndRegularity.Empty, RegularAndRegularity.Empty }), bank.Regulars);
            Assert.Equal("Drums", bank.BankName);
            Assert.Equal(LedColourType.Red, bank.BankColour);
            Assert.True(bank.BankOnTile);
            Assert.False(bank.IsEmpty);

            // Reset clears the name to an empty string, applies the given colour and leaves the
            // bank empty.
            bank.ResetUserEditableData(LedColourType.Blue);
            Assert.True(bank.IsEmpty);
            Assert.Equal("", bank.BankName);
            Assert.Equal(LedColourType.Blue, bank.BankColour);
        }

        [Fact]
        public void A16_DrawEqNodeEditing()
        {
            // Nodes are keyed by band number and listed in ascending band order whatever the
            // insertion order. The false filter returns only nodes added with false, and adding a
            // band that already exists throws ArgumentException.
            var state = new DrawEQState();
            state.AddNode(3, new DrawEQNodeInfo(2, true));
            state.AddNode(1, new DrawEQNodeInfo(-4, false));
            Assert.Equal(new[] { 1, 3 }, state.GetNodeBandNums());
            Assert.Equal(new[] { 1 }, state.GetNodeBandNums(false));
            Assert.Equal(new[] { -4.0 }, state.GetNodeGains(false));
            Assert.Throws<ArgumentException>(() => state.AddNode(1, new DrawEQNodeInfo(0, false)));

            // After ClearPendingNodes, band 3 also passes the false filter, so both gains come
            // back in band order, -4 then 2. The message and its clone were equal before that call
            // and differ after it, so they do not share the node data.
            var message = new DrawEQStateValueEventArgs(state);
            var copy = (DrawEQStateValueEventArgs)message.Clone();
            Assert.Equal(message, copy);
            state.ClearPendingNodes();
            Assert.Equal(new[] { -4.0, 2.0 }, state.GetNodeGains(false));
            Assert.NotEqual(message, copy);
            state.RemoveNode(3);
            Assert.False(state.ContainsNode(3));
        }

        [Fact]
        public void A17_CueAndEventMessages()
        {
            // A null entry in the input action array is skipped. The others keep their array index
            // as key, giving keys 0 and 2, with b stored under 2.
            var a = new MidiInputActionEventArgs(null, true, false, false);
            var b = new MidiInputActionEventArgs(null, false, false, false);
            var cue = new CueValueEventArgs(false, "1", 5, 6, null, new InputActionEventArgs[] { a, null, b }, new OutputActionEventArgs[0],
                "Scene", 1.5, null, new CueGroupId(3), "", false);
            Assert.Equal(new[] { 0, 2 }, cue.InputActions.Keys.OrderBy(k => k));
            Assert.Same(b, cue.InputActions[2]);
            Assert.Empty(cue.OutputActions);
            // CueGroupId 0 means no group, while 3 is in a group.
            Assert.False(new CueGroupId(0).InGroup);
            Assert.True(new CueGroupId(3).InGroup);
        }

        [Fact]
        public void A18_OneEntryPerApplicationInViewLists()
        {
            // The display list keeps one entry per application name. Adding a second Overview
            // entry removes the first and appends the new one after Setup, so the surviving
            // Overview entry carries id 2 and reports IsProgrammaticInput.
            var list = new ApplicationViewDisplayListValueEventArgs();
            list.AddToDisplayList(new ApplicationViewDisplayValueEventArgs(1, ScreenViewMenuRootItem.Overview, ScreenID.NotDefined, true));
            list.AddToDisplayList(new ApplicationViewDisplayValueEventArgs(3, ScreenViewMenuRootItem.Setup, ScreenID.NotDefined, true));
            list.AddToDisplayList(new ApplicationViewDisplayValueEventArgs(2, ScreenViewMenuRootItem.Overview, ScreenID.NotDefined, false));
            Assert.Equal(new[] { ScreenViewMenuRootItem.Setup, ScreenViewMenuRootItem.Overview }, list.ApplicationViewDisplayList.Select(v => v.ApplicationName));
            Assert.Equal(2, list.ApplicationViewDisplayList[1].ApplicationUniqueId);
            Assert.True(list.ApplicationViewDisplayList[1].IsProgrammaticInput);

            // The select list applies the same rule and keeps only the later Overview entry, id 2.
            var select = new ApplicationViewSelectListValueEventArgs();
            select.AddToSelectList(new ApplicationViewSelectValueEventArgs(1, ScreenViewMenuRootItem.Overview, ScreenID.NotDefined));
            select.AddToSelectList(new ApplicationViewSelectValueEventArgs(2, ScreenViewMenuRootItem.Overview, ScreenID.NotDefined));
            Assert.Equal(2, select.ApplicationViewSelectList.Single().ApplicationUniqueId);
        }

        [Fact]
        public void A19_DualInputRouteEntries()
        {
            // FormatWidth follows the two leg names. GetAllRouteInfos yields an Input and an
            // Input2 route for each leg in leg order, numbering legs from 1, and every route
            // carries the path's own regularity and regular.
            var export = new DualInputPathExportData(AssignerRegularity.PerChan, 5, "Vox", new[] { "L", "R" });
            Assert.Equal(2, export.FormatWidth);
            var routes = export.GetAllRouteInfos().Select(r => $"{r.InputRoutingPoint} {r.InputPathName} {r.LegNumber} {r.InputRegularRegularity}").ToArray();
            var chan = new RegularAndRegularity(AssignerRegularity.PerChan, 5);
            Assert.Equal(new[] { $"Input Vox L 1 {chan}", $"Input2 Vox L 1 {chan}", $"Input Vox R 2 {chan}", $"Input2 Vox R 2 {chan}" }, routes);
        }

        [Fact]
        public void A20_EnumValueMessagesAndValidEntries()
        {
            // The int constructor accepts 1 as Line but throws ArgumentException for 42, while 10
            // is accepted for KvmDisplayConnections. Construction by name is case-sensitive, so
            // "line" throws.
            var line = new EnumValueEventArgs<AnalogueInputMode>(1);
            Assert.Equal(AnalogueInputMode.Line, line.EnumValue);
            Assert.Equal(1, line.EnumValueAsInt);
            Assert.Equal("Line", line.EnumValueName);
            Assert.Throws<ArgumentException>(() => new EnumValueEventArgs<AnalogueInputMode>(42));
            Assert.Equal(10, new EnumValueEventArgs<PRIRORA.NetworkTypes.Enums.KvmDisplayConnections>(10).EnumValueAsInt);
            Assert.Equal(AnalogueInputMode.Line, new EnumValueEventArgs<AnalogueInputMode>("Line").EnumValue);
            Assert.Throws<ArgumentException>(() => new EnumValueEventArgs<AnalogueInputMode>("line"));
            // BuildEnumValueEventArgs creates an instance of the given closed generic type from a
            // member name, and the result equals one built from the int value.
            Assert.Equal(line, EnumValueEventArgs.BuildEnumValueEventArgs(typeof(EnumValueEventArgs<AnalogueInputMode>), "Line"));

            // The prepare lists valid entries in enum order, Mic then Line. Its
            // EnumValueEventArgsType together with an entry name rebuilds the same value message.
            var prepare = new EnumPrepareEventArgs<AnalogueInputMode>();
            Assert.Equal(new[] { AnalogueInputMode.Mic, AnalogueInputMode.Line }, prepare.ValidEnumEntries);
            var built = EnumValueEventArgs.BuildEnumValueEventArgs(prepare.EnumValueEventArgsType, prepare.ValidEnumEntryNames[1]);
            Assert.Equal(line, built);

            // Custom names replace the display names of the given entries only. A whitespace-only
            // custom name falls back to the member name.
            var custom = new CustomEntryNamesEnumPrepareEventArgs<AnalogueInputMode>();
            custom.SetCustomEntryNames(new Dictionary<AnalogueInputMode, string> { { AnalogueInputMode.Line, "Line In" } });
            Assert.Equal(new[] { "Mic", "Line In" }, custom.ValidEnumEntryNames);
            custom.SetCustomEntryNames(new Dictionary<AnalogueInputMode, string> { { AnalogueInputMode.Line, " " } });
            Assert.Equal(new[] { "Mic", "Line" }, custom.ValidEnumEntryNames);
        }

        [Fact]
        public void A21_ControlIdentityHashing()
        {
            // Changing either the regular or the regularity breaks ControlId equality. The copy
            // constructor keeps HashU64, DetailsAreEqual compares names case-sensitively, and a
            // ControlGroupId with the same details has the same HashU64.
            var gain = new ControlId("Gain", AssignerRegularity.PerChan, 3, 0);
            var same = new ControlId("Gain", AssignerRegularity.PerChan, 3, 0);
            Assert.Equal(gain, same);
            Assert.Equal(gain.GetHashCode(), same.GetHashCode());
            Assert.NotEqual(gain, new ControlId("Gain", AssignerRegularity.PerChan, 4, 0));
            Assert.NotEqual(gain, new ControlId("Gain", AssignerRegularity.PerAux, 3, 0));
            Assert.Equal(gain.HashU64, new ControlId(gain).HashU64);
            Assert.True(gain.DetailsAreEqual(same));
            Assert.False(gain.DetailsAreEqual(new ControlId("gain", AssignerRegularity.PerChan, 3, 0)));

            var group = new ControlGroupId("Gain", AssignerRegularity.PerChan, 3, 0);
            Assert.Equal(group, new ControlGroupId(group));
            Assert.Equal(gain.HashU64, group.HashU64);
        }

        [Fact]
        public void A22_DataSlotLabels()
        {
            // TagName joins the prefix, component type and index. UiName reads Empty until a saved
            // machine name is set, and then shows it shortened, here from 20 to 16 characters.
            var slot = new DataSlotAssignment("Slot", ComponentType.FrontPanel, 2);
            Assert.Equal("SlotFrontPanel2", slot.TagName);
            Assert.Equal("Empty", slot.UiName);
            slot.SavedClientMachineName = "CONSOLE-ROOM-PC-0001";
            Assert.Equal("CONSOLE-ROOM-PC-", slot.UiName);
            // A whitespace-only IP address does not count as assigned. Once an IP and a machine
            // name are set, ToString leads with name:IP.
            slot.AssignedClientIpAddress = " ";
            Assert.False(slot.AssignedToClient);
            slot.AssignedClientIpAddress = "10.0.0.5";
            slot.AssignedClientMachineName = "PC";
            Assert.True(slot.AssignedToClient);
            Assert.StartsWith("SlotFrontPanel2: AssignedClient='PC:10.0.0.5'", slot.ToString());
        }

        [Fact]
        public void A23_FileBrowserItemsTablesAndCommands()
        {
            // The item is built from this test assembly's file and then given a display path and
            // drive name. With the limit C:\Data, UpdateBrowseLimit replaces the drive part C:
            // with USB. A limit without a separator restores the full path.
            var item = new DirItem(new FileInfo(typeof(PartATests).Assembly.Location))
            {
                ItemFullPath = @"C:\Data\Show\a.csv", UIDriveName = "USB",
            };
            Assert.False(item.IsDirectoryType);
            item.UpdateBrowseLimit(@"C:\Data");
            Assert.Equal(@"USB\Data\Show\a.csv", item.UIPath);
            item.UpdateBrowseLimit("NoSeparator");
            Assert.Equal(@"C:\Data\Show\a.csv", item.UIPath);
            Assert.True(new DirItem(new DirectoryInfo(Path.GetTempPath())).IsDirectoryType);

            // Ragged rows are padded with empty strings to the widest row, three columns here.
            // HashId depends on row order.
            var table = new CsvDataArray(new List<string[]> { new[] { "a", "b" }, new[] { "c", "d", "e" } });
            Assert.Equal(3, table.NumColumns);
            Assert.Equal(new[] { new[] { "a", "b", "" }, new[] { "c", "d", "e" } }, table.Data);
            Assert.NotEqual(table.HashId, new CsvDataArray(new List<string[]> { new[] { "c", "d", "e" }, new[] { "a", "b" } }).HashId);

            // ToDisplayString joins the list argument with commas, and missing arguments print as
            // empty.
            var command = new FileCmdAssignerArgs(FileCommand.Delete, new List<string> { "x", "y" }, "z", "w");
            Assert.Equal("Cmd= Delete: arg1=x,y: arg2=z: arg3=w", command.ToDisplayString());
            Assert.Equal("Cmd= Delete: arg1=: arg2=: arg3=", new FileCmdAssignerArgs(FileCommand.Delete).ToDisplayString());

            // Adding the same preset section twice keeps only one entry. FileMetadata compares by
            // value, here by DisplayName.
            var metadata = new PathPresetFileMetadata();
            metadata.AddPresetUISectionToList(PresetUISection.Fader);
            metadata.AddPresetUISectionToList(PresetUISection.Fader);
            Assert.Equal(new[] { PresetUISection.Fader }, metadata.SavedPresetUISectionList);
            Assert.Equal(new FileMetadata { DisplayName = "Show" }, new FileMetadata { DisplayName = "Show" });
            Assert.NotEqual(new FileMetadata { DisplayName = "Show" }, new FileMetadata { DisplayName = "Other" });
        }

        [Fact]
        public void A24_EndpointAndClientIdentity()
        {
            // DiagName joins the machine name, the component type, the default instance id of -1
            // and LOCAL. ToString uses the short type name AS and the current process id.
            var endpoint = new EndpointConnectionData(ComponentType.AudioServer, "DSP1") { IsLocal = true };
            Assert.Equal("DSP1-AudioServer--1-LOCAL", endpoint.DiagName());
            Assert.StartsWith("DSP1_AS:Id=-1 PID=" + Environment.ProcessId, endpoint.ToString());
            // Equality and hashing ignore InstanceId and IsLocal: a copy with both changed still
            // equals the original, while a different component type does not.
            var copy = new EndpointConnectionData(endpoint) { InstanceId = 4, IsLocal = false };
            Assert.Equal(endpoint, copy);
            Assert.Equal(endpoint.GetHashCode(), copy.GetHashCode());
            Assert.NotEqual(endpoint, new EndpointConnectionData(ComponentType.FrontPanel, "DSP1"));

            // ClientKeyStr appends Model to the first constructor argument, so AABB with model 3
            // gives AABB3.
            var client = new ClientInfo("AABB", "Desk", ProjectClientType.NotSet) { Model = 3 };
            Assert.Equal("AABB3", client.ClientKeyStr);
        }

        [Fact]
        public void A25_ProgrammaticInputMarking()
        {
            // A new value message has NoSequenceNo. MarkAsProgrammaticInput sets SequenceNo to -2,
            // which is what IsProgrammaticInput tests, so the flag survives Clone but is lost once
            // a real sequence number is assigned.
            var value = new IntValueEventArgs(4);
            Assert.Equal(AssignerArgs.NoSequenceNo, value.SequenceNo);
            Assert.False(value.IsProgrammaticInput);
            value.MarkAsProgrammaticInput();
            Assert.Equal(-2, value.SequenceNo);
            Assert.True(value.IsProgrammaticInput);
            var clone = (IntValueEventArgs)value.Clone();
            Assert.NotSame(value, clone);
            Assert.True(clone.IsProgrammaticInput);
            value.SequenceNo = 5;
            Assert.False(value.IsProgrammaticInput);
        }
    }
}
