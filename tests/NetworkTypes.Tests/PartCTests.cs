/*
 * Pins the expected behaviour of the PRIRORA.NetworkTypes helpers with xUnit facts. It covers
 * timecode and frame-rate arithmetic, packed surface ids, legend choice, preset file naming and
 * compatibility, location and status mappings, sample and FFT sizes, crossfade timing, function-id
 * identity, and several lookup tables. Some facts change static state that lasts beyond the fact
 * itself: registered known types and cross-loading rules. Family-dependent methods are called
 * inside ProductOptions using-scopes; C8 shows they throw InvalidOperationException when the scope
 * sets no family. The two frame rates are shared read-only fields that no fact mutates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using PRIRORA.NetworkTypes;
using PRIRORA.NetworkTypes.OSC;
using PRIRORA.NetworkTypes.OutputActionLib;
using PRIRORA.NetworkTypes.Redundancy;
using PRIRORA.NetworkTypes.RoutingAssignerArgs;
using PRIRORA.NetworkTypes.SoftKeysAssignerArgs;
using PRIRORA.NetworkTypes.TabletBridge;
using PRIRORA.NetworkTypes.TimecodeLib;
using Xunit;

namespace NetworkTypes.Tests
{
    /// <summary>
    /// Jobs C1 to C21 of shared/jobs.md.
    /// </summary>
    public class PartCTests
    {
        /// <summary>
        /// 25 fps non-drop rate: one hour is 25 × 3600 = 90000 frames, and a day is 2160000 frames.
        /// </summary>
        private static readonly CFrameRate s_pal = new CFrameRate(eFrameRate.FPS25);
        /// <summary>
        /// 30 fps drop-frame rate, reported as "30 DF" at about 29.97 fps and dropping two frame
        /// labels per minute.
        /// </summary>
        private static readonly CFrameRate s_dropFrame = new CFrameRate(eFrameRate.FPS30df);

        [Fact]
        public void C1_TimecodeLabelsAndFrameNumbers()
        {
            // Parses a colon-separated label; colons are the only separator accepted for a
            // non-drop rate (see the semicolon case below).
            var hour = new Timecode(s_pal, "01:00:00:00");
            Assert.Equal(90000, hour.FrameNumber);
            Assert.Equal(3600000, hour.ToMilliseconds(s_pal));
            Assert.Equal("01:00:00:00", hour.ToString());
            // Clone gives an independent copy, so stepping it forward and back leaves the original
            // for comparison.
            var next = (Timecode)hour.Clone();
            next.ForwardOneFrame();
            Assert.True(next > hour);
            next.BackOneFrame();
            // Operator == compares timecode values, not references, because next and hour are
            // different objects.
            Assert.True(next == hour);

            Assert.Equal(1799, new Timecode(s_dropFrame, 0, 1, 0, 0).FrameNumber);
            // One drop-frame hour is 108000 nominal frames less 2 labels in each of the 54 minutes
            // not divisible by ten: 108000 − 108 = 107892.
            Assert.Equal(107892, new Timecode(s_dropFrame, 1, 0, 0, 0).FrameNumber);
            // Frame 1800 is the first frame of minute one, whose labels ;00 and ;01 are dropped,
            // so it displays as ;02 with a semicolon separator.
            Assert.Equal("00:01:00;02", new TimeFromTimecode(s_dropFrame, 1800).ToString());
            Assert.Equal("01:00:00;00", new TimeFromTimecode(s_dropFrame, 107892).ToString());
            // A frames field of 99 is beyond the 25 fps range and comes back as 24, the last valid
            // frame.
            Assert.Equal(24, new TimeFromTimecode(s_pal, new Timecode(s_pal, "00:00:00:99")).Frames);
            // Three fields, or a semicolon on a non-drop rate, are rejected with ArgumentException
            // rather than corrected.
            Assert.Throws<ArgumentException>(() => new Timecode(s_pal, "1:2:3"));
            Assert.Throws<ArgumentException>(() => new Timecode(s_pal, "00:00:00;10"));
            Assert.Equal(957, new TimeFromTimecode(new CFrameRate(30, false), 29).ToMilliseconds());
        }

        [Fact]
        public void C2_FrameRatesSourcesAndVideoFormats()
        {
            // FramesPerDay is one drop-frame hour times 24: 107892 × 24 = 2589408.
            Assert.Equal((30, true, 2, 2589408, "30 DF", eFrameRate.FPS30df),
                (s_dropFrame.FrameRate, s_dropFrame.IsDropFrame, s_dropFrame.DropFramesPerMin, s_dropFrame.FramesPerDay, s_dropFrame.ToString(), s_dropFrame.ToEnum()));
            // 29.97003 matches 30000 / 1001 to five decimal places.
            Assert.Equal(29.97003, s_dropFrame.AsDouble(), 5);
            var fallback = new CFrameRate(50, false);
            // A rate of 50 built this way comes back as 25 fps with 25-fps day length, not 50.
            Assert.Equal((25, 2160000), (fallback.FrameRate, fallback.FramesPerDay));
            // A combined flags value is not one rate, so the constructor refuses it;
            // HasSingleValue reports the same case as false.
            Assert.Throws<ArgumentOutOfRangeException>(() => new CFrameRate(eFrameRate.FPS25 | eFrameRate.FPS30));
            Assert.False((eFrameRate.FPS25 | eFrameRate.FPS30).HasSingleValue());
            Assert.True((eFrameRate.FPS25 | eFrameRate.FPS30).HasValue(eFrameRate.FPS30));
            // ValidSourceToSet is true for a single source checked against a set that contains it,
            // and false when the value is itself a combination.
            Assert.True(TimecodeSourceNames.LTC.ValidSourceToSet(TimecodeSourceNames.LTC | TimecodeSourceNames.MTC));
            Assert.False((TimecodeSourceNames.LTC | TimecodeSourceNames.MTC).ValidSourceToSet(TimecodeSourceNames.LTC | TimecodeSourceNames.MTC));
            Assert.Equal(eFrameRate.FPS25, VideoFormat.Prog1080_50.GetFrameRate());
            Assert.Equal(eFrameRate.FPS30df, VideoFormat.NTSC60DF.GetFrameRate());
            Assert.Equal(eFrameRate.FPS24df, VideoFormat.PAL24DF.GetFrameRate());
            // A zero video format maps to no frame rate (null) and does not throw.
            Assert.Null(((VideoFormat)0).GetFrameRate());
        }

        [Fact]
        public void C3_SurfaceIdPacking()
        {
            // 513 is 0x0201: the mode sits in the high byte (2 for Internal) and the surface index
            // in the low byte (1).
            Assert.Equal(513, (short)new SurfaceId(ConnectivityMode.Internal, 1));
            Assert.Equal(SurfaceId.DefaultInternalIntId, (short)new SurfaceId(ConnectivityMode.Internal, 1));
            // High byte 1 decodes as RemoteSurface and low byte 3 as its index.
            Assert.Equal("<RemoteSurface 3>", new SurfaceId((short)0x0103).ToString());
            // High byte 3 is not an accepted mode, so the constructor throws, while TryParse
            // returns false and leaves the default id, shown as "<MainSurface 0>".
            Assert.Throws<ArgumentException>(() => new SurfaceId((short)0x0303));
            Assert.False(SurfaceId.TryParse(0x0303, out var parsed));
            Assert.Equal("<MainSurface 0>", parsed.ToString());
            // An unrecognised mode name falls back to the default internal surface, index 1, and
            // the given 5 is not used.
            Assert.Equal("<Internal 1>", new SurfaceId("Bogus", 5).ToString());
            // The diagnostic string formats each packed id in the set; a null set yields an empty
            // string instead of throwing.
            Assert.Equal("<Internal 1>", PrepareEventArgs.TouchedByDiagString(new HashSet<short> { 513 }));
            Assert.Equal("", PrepareEventArgs.TouchedByDiagString(null));
            // IsTouched needs at least one entry; an empty set counts as untouched.
            Assert.False(new IntPrepareEventArgs { TouchedBy = new HashSet<short>() }.IsTouched);
            Assert.True(new IntPrepareEventArgs { TouchedBy = new HashSet<short> { 513 } }.IsTouched);
        }

        [Fact]
        public void C4_BestFittingLegend()
        {
            // Picks the longest legend within the limit: with a limit of 3, "Gain" (4) is too long
            // and "Gn" (2) beats "G" (1).
            Assert.Equal("Gn", PrepareEventArgs.LegendNotLongerThan(new[] { "Gain", "Gn", "G" }, 3));
            Assert.Equal("", PrepareEventArgs.LegendNotLongerThan(new[] { "Gain", "Gn" }, 1));
            // When no legend fits, the extra true argument returns a one-character "G" instead of
            // an empty string.
            Assert.Equal("G", PrepareEventArgs.LegendNotLongerThan(new[] { "Gain", "Gn" }, 1, true));
            Assert.Equal("", PrepareEventArgs.LegendNotLongerThan(null, 5));
            Assert.Equal("Gain", new IntPrepareEventArgs { Legends = new[] { "Gn", "Gain" } }.LongestLegend());
            var strings = new StringListValueEventArgs(new List<string> { "ab", "abcd", "xyz" });
            // "xyz" and "ab" both fit a limit of 3, and the longer "xyz" wins.
            Assert.Equal("xyz", strings.StringNotLongerThan(3));
            Assert.Equal("abcd", strings.LongestString());
        }

        /// <summary>
        /// Data-contract type used only to show that a registered subclass appears in the
        /// known-type list.
        /// </summary>
        [System.Runtime.Serialization.DataContract]
        public sealed class AddedPrepare : PrepareEventArgs
        {
        }

        [Fact]
        public void C5_KnownTypesForPrepareMessages()
        {
            Assert.Contains(typeof(EnumPrepareEventArgs<SampleRate>), PrepareEventArgs.GetKnownTypes());
            // Registration goes into PrepareEventArgs static state, so AddedPrepare stays a known
            // type for later tests in the same run.
            PrepareEventArgs.AddKnownTypes(typeof(AddedPrepare));
            Assert.Contains(typeof(AddedPrepare), PrepareEventArgs.GetKnownTypes());
            Assert.Throws<ArgumentNullException>(() => PrepareEventArgs.AddKnownTypes(null));
        }

        [Fact]
        public void C6_PresetFileNaming()
        {
            // The regularity adds its short tag before the extension; PerChan yields two accepted
            // spellings and PerStrip adds none.
            Assert.Equal(new[] { ".aux.fader" }, AssignerRegularity.PerAux.PresetFileSuffix(".fader"));
            Assert.Equal(new[] { ".chn.eq", ".chan.eq" }, AssignerRegularity.PerChan.PresetFileSuffix(".eq"));
            Assert.Equal(new[] { ".x" }, AssignerRegularity.PerStrip.PresetFileSuffix(".x"));
            Assert.Equal(".vca", AssignerRegularity.PerVca.PresetFileSuffix());
            // The reverse lookup maps every spelling back to its regularity, so ".chn" and ".chan"
            // both give PerChan and the empty tag gives NotSet.
            var suffixes = PresetPathRegularityHelper.MakeReverseLookup();
            Assert.Equal(AssignerRegularity.PerChan, suffixes[".chn"]);
            Assert.Equal(AssignerRegularity.PerChan, suffixes[".chan"]);
            Assert.Equal(AssignerRegularity.NotSet, suffixes[""]);
            Assert.Equal(".eq", PresetUISection.Equaliser.GetFileExtension());
            Assert.Equal(".name", PresetUISection.Labels.GetFileExtension());
            // An undefined section value gets an empty extension rather than an exception.
            Assert.Equal("", ((PresetUISection)99).GetFileExtension());
            Assert.Equal("Process Order", PresetUISection.Flow.FullDisplayName());
            // A section with no display name is shown as "Unknown:" followed by its enum name.
            Assert.Equal("Unknown:None", PresetUISection.None.FullDisplayName());
            Assert.Equal(PresetUISection.Panner, PresetUISectionEx.MakeReverseLookupDictionary()[".pan"]);
        }

        [Fact]
        public void C7_PresetCompatibilityAndAvailability()
        {
            // Compatibility depends on section and on both the source and target regularities: the
            // panner moves from aux to channel but not to master, and the fader does not cross
            // regularities.
            Assert.True(PresetUISectionDisplayUtils.PresetSectionIsCompatible(PresetUISection.Panner, AssignerRegularity.PerAux, AssignerRegularity.PerChan));
            Assert.False(PresetUISectionDisplayUtils.PresetSectionIsCompatible(PresetUISection.Panner, AssignerRegularity.PerAux, AssignerRegularity.PerMaster));
            Assert.False(PresetUISectionDisplayUtils.PresetSectionIsCompatible(PresetUISection.Fader, AssignerRegularity.PerAux, AssignerRegularity.PerChan));
            Assert.True(PresetUISectionDisplayUtils.PresetSectionIsCompatible(PresetUISection.Gate, AssignerRegularity.PerAux, AssignerRegularity.PerMaster));
            Assert.False(PresetUISectionDisplayUtils.PresetSectionIsCompatible(PresetUISection.None, AssignerRegularity.PerAux, AssignerRegularity.PerAux));
            Assert.True(PresetUISectionDisplayUtils.HasSpecificRegularitiy(PresetUISection.Fader));

            // Whole-path data saved per channel loads into the Path section only when the target
            // is also per channel.
            var wholePath = new PathPresetFileMetadata { SavedPresetPathRegularity = AssignerRegularity.PerChan };
            wholePath.AddPresetUISectionToList(PresetUISection.WholePath);
            Assert.True(PresetUISectionDisplayUtils.PresetDataIsCompatible(wholePath, PresetUISection.Path, AssignerRegularity.PerChan));
            Assert.False(PresetUISectionDisplayUtils.PresetDataIsCompatible(wholePath, PresetUISection.Path, AssignerRegularity.PerAux));
            var bands = new PathPresetFileMetadata { SavedPresetPathRegularity = AssignerRegularity.PerAux };
            bands.AddPresetUISectionToList(PresetUISection.EqualiserBands);
            // EQ-band data may load into the Equaliser section on a different regularity, but not
            // into MuteGroupVca until a cross-loading rule is added.
            Assert.True(PresetUISectionDisplayUtils.PresetDataIsCompatible(bands, PresetUISection.Equaliser, AssignerRegularity.PerMaster));
            Assert.False(PresetUISectionDisplayUtils.PresetDataIsCompatible(bands, PresetUISection.MuteGroupVca, AssignerRegularity.PerMaster));
            // Adds a cross-loading rule to static state, which turns the next check true and stays
            // in force for later tests.
            PresetUISectionDisplayUtils.AllowCrossLoading(PresetUISection.EqualiserBands, PresetUISection.MuteGroupVca);
            Assert.True(PresetUISectionDisplayUtils.PresetDataIsCompatible(bands, PresetUISection.MuteGroupVca, AssignerRegularity.PerMaster));
            // Null metadata is incompatible rather than an error.
            Assert.False(PresetUISectionDisplayUtils.PresetDataIsCompatible(null, PresetUISection.Path, AssignerRegularity.PerAux));

            // Live-family scope: the same availability checks can give different answers under
            // Broadcast, as the matrix compressor case shows.
            using (ProductOptions.Live())
            {
                Assert.False(PresetUISectionDisplayUtils.IsPresetSectionAvailableForRegularity(AssignerRegularity.PerVca, PresetUISection.Panner));
                Assert.False(PresetUISectionDisplayUtils.IsPresetSectionAvailableForRegularity(AssignerRegularity.PerMatrix, PresetUISection.Compressor));
                Assert.False(PresetUISectionDisplayUtils.IsPresetFilterAvailableForRegularity(AssignerRegularity.PerMatrixChan, PresetUISection.Gate));
            }
            using (ProductOptions.Broadcast())
            {
                Assert.False(PresetUISectionDisplayUtils.IsPresetSectionAvailableForRegularity(AssignerRegularity.PerVca, PresetUISection.Panner));
                Assert.True(PresetUISectionDisplayUtils.IsPresetSectionAvailableForRegularity(AssignerRegularity.PerMatrix, PresetUISection.Compressor));
            }
        }

        [Fact]
        public void C8_PresetSectionsToAutomationSectionsByFamily()
        {
            // Automation sections depend on the console family; Dynamics1 has none under Live and
            // throws, while under Broadcast it is valid.
            using (ProductOptions.Live())
            {
                Assert.Equal(new[] { AutoSection.Fader, AutoSection.Solo }, PresetUISection.Fader.GetAutoSections());
                Assert.Equal(new List<string> { "EQ", "Filter" }, PresetUISection.Equaliser.GetAutoSectionsStringList());
                Assert.Throws<InvalidOperationException>(() => PresetUISection.Dynamics1.GetAutoSections());
                Assert.False(PresetUISection.Equaliser.IsPresetUISectionValidForConsoleFamily());
                Assert.True(PresetUISection.Gate.IsPresetUISectionValidForConsoleFamily());
                Assert.Contains(PresetUISection.VcaGrouping, PresetUISectionEx.GetValidPresetUISections());
            }
            using (ProductOptions.Broadcast())
            {
                // Under Broadcast the fader section covers five automation sections, against two
                // under Live.
                Assert.Equal(new[] { AutoSection.Fader, AutoSection.Solo, AutoSection.AutoMix, AutoSection.VcaGrouping, AutoSection.Fader2 }, PresetUISection.Fader.GetAutoSections());
                Assert.Equal(new[] { AutoSection.Input, AutoSection.Output }, PresetUISection.Input.GetAutoSections());
                Assert.True(PresetUISection.Dynamics1.IsPresetUISectionValidForConsoleFamily());
            }
            // With no family chosen, each family-dependent call throws InvalidOperationException
            // instead of assuming a family.
            using (new ProductOptions(null))
            {
                Assert.Throws<InvalidOperationException>(() => PresetUISection.Fader.GetAutoSections());
                Assert.Throws<InvalidOperationException>(() => PresetUISection.Fader.IsPresetUISectionValidForConsoleFamily());
                Assert.Throws<InvalidOperationException>(() => PresetUISectionEx.GetValidPresetUISections());
            }
        }

        [Fact]
        public void C9_LocationMapping()
        {
            // Conversions return true on success and give the result through the out argument, and
            // a mapping can round-trip back to the same server location.
            Assert.True(ServerLocation.MeterBridgeController.ToAssignerFunctionLocation(out var function));
            Assert.Equal(AssignerFunctionLocation.MeterBridge, function);
            Assert.True(function.ToServerLocation(out var server));
            Assert.Equal(ServerLocation.MeterBridgeController, server);
            // On failure the out value is the Unknown control location, and for the reverse
            // mapping TestHarness; callers must check the return value, not the out value.
            Assert.False(ServerLocation.PreviewServer.ToAssignerControlLocation(out var control));
            Assert.Equal(AssignerControlLocation.Unknown, control);
            Assert.True(ServerLocation.FrontPanel.ToAssignerControlLocation(out control));
            Assert.Equal(AssignerControlLocation.FrontPanel, control);
            Assert.False(AssignerControlLocation.Here.ToServerLocation(out server));
            Assert.Equal(ServerLocation.TestHarness, server);
            // Short names are abbreviations, such as "AS" for AudioServer and "MBS2" for the
            // second meter-bridge screen.
            Assert.Equal("AS", ServerLocation.AudioServer.ShortEnumName());
            Assert.Equal("MBS2", ServerLocation.MeterBridgeScreen2.ShortEnumName());
            Assert.Equal(ServerLocation.EffectsMenu, ScreenViewMenuRootItem.Effects.ToServerLocation());
            // An undefined menu root maps to Standalone rather than throwing.
            Assert.Equal(ServerLocation.Standalone, ((ScreenViewMenuRootItem)99).ToServerLocation());
            Assert.True(ScreenViewMenuRootItem.ChannelView2.IsAChannelView());
            Assert.False(ScreenViewMenuRootItem.Setup.IsAChannelView());
        }

        [Fact]
        public void C10_ConnectionAndRedundancyStatus()
        {
            // A connection that still needs a password counts as connected, while Full does not.
            Assert.True(ServerConnectionStatus.ConnectedRequiresPassword.IsConnected());
            Assert.False(ServerConnectionStatus.Full.IsConnected());
            // Descriptions are custom text per status: Disconnected reads "Discovered" and
            // DoesNotRecogniseUs reads "Waiting for discovery...".
            Assert.Equal("Discovered", ServerConnectionStatus.Disconnected.ServerStatusDescription());
            Assert.Equal("Waiting for discovery...", ServerConnectionStatus.DoesNotRecogniseUs.ServerStatusDescription());
            Assert.Equal("Awaiting password from user", TabletConnectionStatus.JoinedAwaitingPassword.Description());
            // A tablet status with no custom text falls back to its enum name.
            Assert.Equal("ConnectedOk", TabletConnectionStatus.ConnectedOk.Description());
            // The Backup rank maps to DSP engine 2; an out-of-range rank throws rather than
            // returning a default.
            Assert.Equal(2, RedundancyRank.Backup.GetDspEngineNumberFromRank());
            Assert.Throws<ArgumentOutOfRangeException>(() => ((RedundancyRank)5).GetDspEngineNumberFromRank());
            // The boolean maps false to Dormant and true to an active status.
            Assert.Equal(RedundancyStatus.Dormant, false.ToRedundancyStatus());
            Assert.True(true.ToRedundancyStatus().IsActive());
        }

        [Fact]
        public void C11_SampleRateAndFftLengths()
        {
            // Sample rates are matched exactly: 44100 gives rate 5, 47999.9 gives null, and a rate
            // of 1 gives NoneAvailable.
            Assert.Equal(48000, ((SampleRate)1).Rate());
            Assert.Equal((SampleRate)5, SampleRateHelper.ConvertToSampleRate(44100));
            Assert.Null(SampleRateHelper.ConvertToSampleRate(47999.9));
            Assert.Equal(SampleRate.NoneAvailable, SampleRateHelper.ConvertToSampleRate(1));
            Assert.Equal(new[] { "None" }, SampleRate.NoneAvailable.ToLegends());
            // Legends come in two lengths, bare and with units, except NoneAvailable, which has
            // only "None".
            Assert.Equal(new[] { "44.1", "44.1 kHz" }, ((SampleRate)5).ToLegends());
            // Every SampleRate value must survive Rate() then ConvertToSampleRate, so any new enum
            // value needs a rate that maps back to itself.
            Assert.All(Enum.GetValues<SampleRate>(), rate => Assert.Equal(rate, SampleRateHelper.ConvertToSampleRate(rate.Rate())));
            Assert.Equal(1024, TfAnalyserFftLength.Fft1K.LengthInSamples());
            // Lengths are powers of two: 512K is 512 × 1024 = 524288 samples.
            Assert.Equal(524288, TfAnalyserFftLength.Fft512K.LengthInSamples());
            // The impulse-response limits are pinned at both ends: 512 and 512K are refused, while
            // 4K and 256K are permitted.
            Assert.False(TfAnalyserFftLength.Fft512.IsPermittedIrFftLength());
            Assert.True(TfAnalyserFftLength.Fft4K.IsPermittedIrFftLength());
            Assert.True(TfAnalyserFftLength.Fft256K.IsPermittedIrFftLength());
            Assert.False(TfAnalyserFftLength.Fft512K.IsPermittedIrFftLength());
        }

        [Fact]
        public void C12_SoloBusFeeds()
        {
            // A feed matches only its own bus kind and number, so SoloBus2 feeds solo bus 2 but
            // not bus 1, and an AFL feed does not feed a solo bus.
            Assert.True(SoloBusToFeed.SoloBus2.FeedsSoloBus(AssignerRegularity.PerSoloBus, 2));
            Assert.False(SoloBusToFeed.SoloBus2.FeedsSoloBus(AssignerRegularity.PerSoloBus, 1));
            Assert.True(SoloBusToFeed.PflBus1.FeedsSoloBus(AssignerRegularity.PerPflBus, 1));
            Assert.False(SoloBusToFeed.AflBus1.FeedsSoloBus(AssignerRegularity.PerSoloBus, 1));
            Assert.True(SoloBusToFeed.AflBus2.FeedsSoloBus(AssignerRegularity.PerAflBus, 2));
            // SoloBusAll feeds every bus, even an AFL bus, while SoloBusNone feeds none.
            Assert.True(SoloBusToFeed.SoloBusAll.FeedsSoloBus(AssignerRegularity.PerAflBus, 2));
            Assert.False(SoloBusToFeed.SoloBusNone.FeedsSoloBus(AssignerRegularity.PerSoloBus, 1));
            Assert.Equal(BusFeedRelativeToFader.BeforeFader, PathMainSoloFeedPoint.PreFader.SoloFeedPointRelativeToFader());
            Assert.Equal(BusFeedRelativeToFader.AfterFader, PathMainSoloFeedPoint.PostAll.SoloFeedPointRelativeToFader());
            // The pre-tone/talkback-inject point still counts as after the fader; UseBusDefault
            // defers to the bus, so it is Unknown here.
            Assert.Equal(BusFeedRelativeToFader.AfterFader, PathMainSoloFeedPoint.PreToneTbInject.SoloFeedPointRelativeToFader());
            Assert.Equal(BusFeedRelativeToFader.Unknown, PathMainSoloFeedPoint.UseBusDefault.SoloFeedPointRelativeToFader());
        }

        [Fact]
        public void C13_HardwareCapabilities()
        {
            // The tuple checks five capabilities of one tile at once: a master tile with a focus
            // fader and PFL button but no master fader.
            Assert.Equal((true, false, true, true, true),
                (TileType.Ts300Master.IsMasterTileType(), TileType.Ts300Master.HasMasterFader(), TileType.Ts300Master.HasFocusFader(),
                 TileType.Ts300Master.HasPflButton(), TileType.Ts300Master.IsTs300CentreTileType()));
            Assert.False(TileType.LiveControl.HasBitmapDisplays());
            Assert.True(TileType.LiveControl.HasSmallScreen());
            Assert.False(TileType.L500Master.HasStripLights());
            Assert.True(TileType.NucleusX.IsNucleusXTileType());
            Assert.True(AssignerRegularity.PerPrirora12LineOut.IsPrirora12Regularity());
            Assert.False(AssignerRegularity.PerChan.IsPrirora12Regularity());
            Assert.True(ScreenID.Internal2.IsSmallDisplay());
            Assert.False(ScreenID.NotDefined.IsSmallDisplay());
            // Version 10.0 maps to Windows10 at build 22621 too; 6.1 has no mapping and gives
            // Unknown.
            Assert.Equal(WindowsVersion.Windows10, new Version(10, 0, 22621).GetWindowsVersion());
            Assert.Equal(WindowsVersion.Unknown, new Version(6, 1).GetWindowsVersion());
        }

        [Fact]
        public void C14_CrossfadeTiming()
        {
            // Consistent with the larger of StartTime + Duration and SwitchAt: max(3, 4) = 4, then
            // max(3, 2) = 3.
            var settings = new CrossfadeSettings { StartTime = 1, Duration = 2, SwitchAt = 4 };
            Assert.Equal(4, settings.GetMaxCrossfadeTime());
            settings.SwitchAt = 2;
            Assert.Equal(3, settings.GetMaxCrossfadeTime());
            // The slim form keeps centiseconds: 1.234 s becomes 123 cs and 0.125 s (12.5 cs) lands
            // on 12, so StartTimeSeconds reads back 1.23.
            var slim = new SlimlineCrossfadeSettings(new CrossfadeSettings { StartTime = 1.234, Duration = 2.0, SwitchAt = 0.125 });
            Assert.Equal("Start:123cs Duration:200cs Switch@:12cs", slim.ToString());
            Assert.Equal(1.23, slim.StartTimeSeconds);
            Assert.Equal(1230, slim.StartTimeMilliseconds);
            // 1230 ms start + 2000 ms duration = 3230 ms, larger than the 120 ms switch point.
            Assert.Equal(3230, slim.GetMaxCrossfadeTimeMilliseconds());
            Assert.False(slim.ContainsDefaultValues);
            Assert.True(new SlimlineCrossfadeSettings().ContainsDefaultValues);
            // A clone has matching filter values; null never matches.
            Assert.True(slim.FilterValuesMatch((SlimlineCrossfadeSettings)slim.Clone()));
            Assert.False(slim.FilterValuesMatch(null));
            slim.DurationSeconds = 40;
            // 40 s is 40000 ms, and the expected −25536 equals 40000 − 65536, the value reduced
            // into a signed 16-bit range.
            Assert.Equal(-25536, slim.DurationMilliseconds);
        }

        [Fact]
        public void C15_NetworkFunctionIdentityAndSoftKeyCopies()
        {
            // a and b differ only in location.
            var a = new NetworkFunctionId("C15 Gain", AssignerRegularity.PerChan, 1, 0, AssignerFunctionLocation.ControlSurface);
            var b = new NetworkFunctionId("C15 Gain", AssignerRegularity.PerChan, 1, 0, AssignerFunctionLocation.AudioServer);
            // Intern keeps one canonical instance per id and location, so a later equal id with
            // the same location returns a, while b stays its own instance.
            Assert.Same(a, a.Intern());
            Assert.Same(a, new NetworkFunctionId("C15 Gain", AssignerRegularity.PerChan, 1, 0, AssignerFunctionLocation.ControlSurface).Intern());
            Assert.Same(b, b.Intern());
            // Equals ignores location, but the hash code and DetailsAreEqual take it into account.
            Assert.True(a.Equals(b));
            Assert.NotEqual(a.GetHashCode(), b.GetHashCode());
            Assert.False(a.DetailsAreEqual(b));

            // The named-argument clone changes only the given part and keeps the rest, including
            // location; its hash matches a plain FunctionId with regular 2.
            var moved = a.CloneAndModify(regular: 2);
            Assert.Equal(AssignerFunctionLocation.ControlSurface, ((NetworkFunctionId)moved).Location);
            Assert.Equal(new FunctionId("C15 Gain", AssignerRegularity.PerChan, 2, 0).HashU64, moved.HashU64);
            var relocated = a.CloneAndModify(location: AssignerFunctionLocation.AudioServer);
            Assert.True(relocated.DetailsAreEqual(b));
            // Wrapping a plain FunctionId gives the Here location.
            Assert.Equal(AssignerFunctionLocation.Here, new NetworkFunctionId(new FunctionId("C15 Gain", AssignerRegularity.PerChan, 1, 0)).Location);

            var group = new SoftKeyGroupId();
            // The constructor copies each function id, so the stored entry is a different object
            // with equal details.
            var assignments = new SoftKeyFunctionAssignmentsValueEventArgs(new Dictionary<SoftKeyGroupId, Dictionary<int, NetworkFunctionId>>
            {
                { group, new Dictionary<int, NetworkFunctionId> { { 3, b } } },
            });
            var copy = assignments.FunctionIdDictionary[group][3];
            Assert.NotSame(b, copy);
            Assert.True(copy.DetailsAreEqual(b));
            // Null entries, including a group added only as null, are replaced with empty
            // dictionaries, and each group gets its own instance.
            assignments.FunctionIdDictionary[group] = null;
            assignments.FunctionIdDictionary[SoftKeyGroupId.MuteUser] = null;
            var filled = assignments.GetNonNullFunctionIdDictionary();
            Assert.Empty(filled[group]);
            Assert.NotSame(filled[group], filled[SoftKeyGroupId.MuteUser]);
        }

        [Fact]
        public void C16_DisplayNumberUniqueness()
        {
            // −1 entries may repeat without counting as duplicates; any other repeated number does
            // count, and an empty map has none.
            Assert.False(PathDisplayNumMapValueEventArgs.MapContainsDuplicates(new[] { 1, -1, -1, 2 }));
            Assert.True(PathDisplayNumMapValueEventArgs.MapContainsDuplicates(new[] { 1, 2, 1 }));
            Assert.False(PathDisplayNumMapValueEventArgs.MapContainsDuplicates(new int[0]));
        }

        [Fact]
        public void C17_OutputActionIndexing()
        {
            var a = new GpioOutputActionEventArgs();
            var b = new GpioOutputActionEventArgs();
            // Keys are positions in the action list, and null entries are skipped, so a and b land
            // at 0 and 2 and position 1 has no key.
            var list = new OutputActionsListValueEventArgs(4, new List<OutputActionEventArgs> { a, null, b }, new[] { 1, 2, 3 }, new List<CueOutputActionFirePoint>());
            Assert.Equal(new[] { 0, 2 }, list.OutputActions.Keys.OrderBy(k => k));
            Assert.Same(b, list.OutputActions[2]);
            Assert.Throws<NullReferenceException>(() => new OutputActionsListValueEventArgs(4, null, new int[0], null));
        }

        [Fact]
        public void C18_RealSoundscapeMappingAreas()
        {
            // The valid mapping areas are exactly Area1 to Area4, in that order.
            Assert.Equal(new[] { DbSoundscapeMappingArea.Area1, DbSoundscapeMappingArea.Area2, DbSoundscapeMappingArea.Area3, DbSoundscapeMappingArea.Area4 },
                AllValidDbSoundscapeMappingArea.MappingAreas);
        }

        [Fact]
        public void C19_RoutingPointStyles()
        {
            // Source and Destination swap, and None maps to itself.
            Assert.Equal(IoStyle.Destination, IoStyle.Source.GetOppositeStyle());
            Assert.Equal(IoStyle.None, IoStyle.None.GetOppositeStyle());
            var source = new IoRoutingPoint { RoutingPoint = RoutingPoint.Input, IoStyle = IoStyle.Source };
            // Equality needs both the routing point and the style to match.
            Assert.False(source == new IoRoutingPoint { RoutingPoint = RoutingPoint.Input, IoStyle = IoStyle.Destination });
            Assert.True(source == new IoRoutingPoint { RoutingPoint = RoutingPoint.Input, IoStyle = IoStyle.Source });
            // Invalid is equal to the default value of the struct.
            Assert.True(IoRoutingPoint.Invalid == default(IoRoutingPoint));
        }

        [Fact]
        public void C20_SwitchEventsToSharedMessages()
        {
            // Conversion returns shared static instances, not new objects; an undefined event type
            // gives NotSet.
            Assert.Same(SwitchValueEventArgs.Press, SwitchEventType.Press.ToSwitchValueEventArgs());
            Assert.Same(SwitchValueEventArgs.Off, SwitchEventType.Off.ToSwitchValueEventArgs());
            Assert.Same(SwitchValueEventArgs.NotSet, ((SwitchEventType)99).ToSwitchValueEventArgs());
        }

        [Fact]
        public void C21_ProcessingOrderLabels()
        {
            // Bus trim variants share the "Trim" label, and the summer is shown as "Sum".
            Assert.Equal("All Pass", ProcessingOrderElement.AllPass.DisplayName());
            Assert.Equal("Trim", ProcessingOrderElement.BusTrim.DisplayName());
            Assert.Equal("Trim", ProcessingOrderElement.SimpleBusTrim.DisplayName());
            Assert.Equal("Sum", ProcessingOrderElement.BusSummer.DisplayName());
            // Reads the InsertA label through reflection, calling the named display method on
            // assemblies that ProductOptions.FreshLibrary gives for each family flag, so the two
            // families can be compared in one test.
            Func<Assembly, string> insertA = library => (string)ProductOptions.Call(library, "ProcessingOrderElememtEx", "DisplayName", "ProcessingOrderElement.InsertA");
            // Broadcast labels the insert "Ins"; Live labels it "Ins A".
            Assert.Equal("Ins", insertA(ProductOptions.FreshLibrary("IsBroadcastFamily")));
            Assert.Equal("Ins A", insertA(ProductOptions.FreshLibrary("IsLiveFamily")));
            // An undefined element falls back to its number as text.
            Assert.Equal("42", ((ProcessingOrderElement)42).DisplayName());
        }
    }
}
