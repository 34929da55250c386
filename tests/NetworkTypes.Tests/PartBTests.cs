/*
 * Checks a second group of network types with xUnit facts for jobs B1 to B18, covering MIDI
 * message building and parsing, GPIO and GPI state sets, function identities and interning, model
 * and layer enums, LED values, meter bridge layouts, IO device settings, status messages and
 * several small messages. Each fact builds values directly and asserts the results. Facts whose
 * answers depend on family use ProductOptions scopes in using blocks, and B14 relies on
 * WireTests.ProtoRoundTrip for serialization. FunctionId interning returns one shared instance
 * across equal ids, so B3 interns under a name no other fact in this class uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PRIRORA.NetworkTypes;
using PRIRORA.NetworkTypes.GpioLib;
using PRIRORA.NetworkTypes.InputActionLib;
using PRIRORA.NetworkTypes.IODevice;
using PRIRORA.NetworkTypes.LogitonixAssignerArgs;
using PRIRORA.NetworkTypes.MeterBridgeConfig;
using PRIRORA.NetworkTypes.MidiLib;
using PRIRORA.NetworkTypes.MsgAssignerArgs;
using Xunit;

namespace NetworkTypes.Tests
{
    /// <summary>
    /// Jobs B1 to B18 of shared/jobs.md.
    /// </summary>
    public class PartBTests
    {
        [Fact]
        public void B1_MidiMessagesAreBuiltParsedAndValidated()
        {
            // Note on, channel 3, note 60, velocity 100 gives status byte 0x93 (command nibble 9,
            // channel 3), then 0x3C and 0x64, the hex forms of 60 and 100. Parsing those bytes
            // gives a message equal to the built one under both Equals and ==.
            var noteOn = MidiMessage.BuildNoteOn(3, 60, 100);
            Assert.Equal(new byte[] { 0x93, 0x3C, 0x64 }, noteOn.Message);
            Assert.Equal("Midi Message [Cmd:NoteOn][Ch:3][60][100]", noteOn.ToString());
            var parsed = MidiMessage.BuildFromRawBytes(new byte[] { 0x93, 0x3C, 0x64 });
            Assert.Equal(noteOn, parsed);
            Assert.True(noteOn == parsed);
            Assert.Equal(60, parsed.GetNote());
            Assert.Equal(100, parsed.GetVelocity());
            Assert.Equal(MidiMessage.Command.NoteOn, parsed.GetCommand());
            Assert.True(parsed.Valid);

            // Truncated data and the out-of-range channel 16 both yield null rather than an
            // exception, so callers must check for null.
            Assert.Null(MidiMessage.BuildFromRawBytes(new byte[] { 0x93, 0x3C }));
            Assert.Null(MidiMessage.BuildNoteOn(16, 60, 100));
            // Pitch bend 8192 is the 14-bit centre value: the low 7 bits (0) go first and the high
            // 7 bits (64 = 0x40) second.
            Assert.Equal(new byte[] { 0xE0, 0x00, 0x40 }, MidiMessage.BuildPitchBend(0, (short)8192).Message);
            // Program change status 0xC2 has a message length of 2 bytes. 0x45 lacks the high bit,
            // so it is not a status byte.
            Assert.True(MidiMessage.GetMessageLengthForCommand(0xC2, out byte length));
            Assert.Equal(2, length);
            Assert.False(MidiMessage.IsValidStatusByte(0x45));
            // CloneOnChannel rewrites only the channel nibble, turning 0x93 into 0x95.
            // SameMessageAnyChannel ignores the channel but still compares the data bytes.
            Assert.Equal(new byte[] { 0x95, 0x3C, 0x64 }, noteOn.CloneOnChannel(5).Message);
            Assert.True(noteOn.SameMessageAnyChannel(MidiMessage.BuildNoteOn(5, 60, 100)));
            Assert.False(noteOn.SameMessageAnyChannel(MidiMessage.BuildNoteOn(5, 61, 100)));
            // A single 0xFF byte and a complete system exclusive message from 0xF0 to 0xF7 are
            // kept byte for byte.
            Assert.Equal(new byte[] { 0xFF }, MidiMessage.BuildFromRawBytes(new byte[] { 0xFF }).Message);
            Assert.Equal(new byte[] { 0xF0, 0x43, 0x10, 0xF7 }, MidiMessage.BuildFromRawBytes(new byte[] { 0xF0, 0x43, 0x10, 0xF7 }).Message);

            // A MIDI input action is valid with a message and invalid with null.
            Assert.True(new MidiInputActionEventArgs(noteOn, true, false, false).Valid);
            Assert.False(new MidiInputActionEventArgs(null, true, false, false).Valid);
        }

        [Fact]
        public void B2_GpioStateSets()
        {
            // Adding a GPIO number again replaces its state. Numbers are listed in ascending
            // order, and a number never added reads Unknown.
            var c = new GpioCollection();
            c.AddGpio(new Gpio(3, Gpio.State.Set));
            c.AddGpio(new Gpio(1, Gpio.State.NotSet));
            c.AddGpio(new Gpio(3, Gpio.State.NotSet));
            Assert.EndsWith("[[1:NotSet][3:NotSet]]", c.ToString());
            Assert.Equal(Gpio.State.NotSet, c.GetGpioState(3));
            Assert.Equal(Gpio.State.Unknown, c.GetGpioState(2));
            Assert.Equal(new[] { 1, 3 }, c.Numbers);
            // Equality ignores the states here: two Set entries equal c's two NotSet entries with
            // the same numbers. A collection holding only GPIO 1 orders below c.
            var states = new GpioCollection(new List<Gpio> { new Gpio(1, Gpio.State.Set), new Gpio(3, Gpio.State.Set) });
            Assert.Equal(c, states);
            Assert.True(new GpioCollection(new Gpio(1, Gpio.State.Set)) < c);

            // ContainsAnyOfThese matches number and edge together, so a falling edge on GPI 2 does
            // not match a rising one. Unlike the GPIO case above, == also tells the two edges
            // apart.
            var rising = new GpiCollection(new Gpi(2, Gpi.State.RisingEdge));
            Assert.True(rising.ContainsAnyOfThese(new GpiCollection(new List<Gpi> { new Gpi(2, Gpi.State.RisingEdge), new Gpi(5, Gpi.State.FallingEdge) })));
            Assert.False(rising.ContainsAnyOfThese(new GpiCollection(new Gpi(2, Gpi.State.FallingEdge))));
            Assert.Equal("PRIRORA.NetworkTypes.GpioLib.GpiCollection[[2:RisingEdge]]", rising.ToString());
            Assert.Equal(Gpi.State.RisingEdge, rising.GetGpiState(2));
            Assert.False(rising == new GpiCollection(new Gpi(2, Gpi.State.FallingEdge)));
        }

        [Fact]
        public void B3_FunctionIdentityHashAndInterning()
        {
            // ToString quotes the name, and SignatureString concatenates name, regular, regularity
            // and the last index without separators. GetHashCode folds the 64-bit HashU64 by
            // XOR-ing its upper and lower 32 bits.
            var gain = new FunctionId("Gain", AssignerRegularity.PerChan, 3, 0);
            Assert.Equal("\"Gain\" PerChan 3 0", gain.ToString());
            Assert.Equal("Gain3PerChan0", gain.SignatureString());
            var same = new FunctionId("Gain", AssignerRegularity.PerChan, 3, 0);
            Assert.Equal(gain, same);
            Assert.Equal(unchecked((int)(gain.HashU64 >> 32) ^ (int)gain.HashU64), gain.GetHashCode());
            Assert.NotEqual(gain, new FunctionId("Gain", AssignerRegularity.PerChan, 4, 0));
            Assert.NotEqual(gain, new FunctionId("Gain", AssignerRegularity.PerChan, 3, 1));

            // Intern returns the instance first registered for these details, so a later equal
            // FunctionId comes back as that first object.
            var interned = new FunctionId("B3 Intern", AssignerRegularity.PerAux, 1, 0);
            Assert.Same(interned, interned.Intern());
            Assert.Same(interned, new FunctionId("B3 Intern", AssignerRegularity.PerAux, 1, 0).Intern());

            // CloneAndModify changes only the named argument, and the copy constructor keeps
            // HashU64.
            var moved = gain.CloneAndModify(regular: 4);
            Assert.Equal(new FunctionId("Gain", AssignerRegularity.PerChan, 4, 0), moved);
            Assert.True(moved.DetailsAreEqual("Gain", AssignerRegularity.PerChan, 4, 0));
            Assert.Equal(gain.HashU64, new FunctionId(gain).HashU64);

            // A FunctionGroupId with the same details shares the FunctionId's HashU64.
            var group = new FunctionGroupId("Gain", AssignerRegularity.PerChan, 3, 0);
            Assert.Equal(group, new FunctionGroupId("Gain", AssignerRegularity.PerChan, 3, 0));
            Assert.Equal(gain.HashU64, group.HashU64);

            // The display form uses single quotes, a short regularity name and zero-padded
            // three-digit numbers.
            Assert.Equal("'Gain' Chan 003 000", new FunctionIdValueEventArgs(gain).ToDisplayString());
        }

        [Fact]
        public void B4_BlacklightPortModes()
        {
            // Bridge, concentrator and external HC device types map to their port modes. Display
            // strings depend on family: broadcast names even None as HC LINK, and with no family
            // flag a placeholder is returned.
            Assert.Equal(BlacklightPortMode.XLightBridge, BlacklightDeviceType.XLightBridge.GetBlacklightPortMode());
            Assert.Equal(BlacklightPortMode.Concentrator, BlacklightDeviceType.X48XLightConcentrator.GetBlacklightPortMode());
            Assert.Equal(BlacklightPortMode.None, BlacklightDeviceType.HCExternal.GetBlacklightPortMode());
            Assert.True(BlacklightDeviceType.HcSrcInternal.DeviceIsInternalDanteHcCard());
            Assert.False(BlacklightDeviceType.HCExternal.DeviceIsInternalDanteHcCard());
            Assert.True(BlacklightDeviceType.HCExternal.DeviceIsDanteHcCard());
            Assert.True(BlacklightDeviceType.BlacklightBridge.IsBridgeDeviceType());
            using (ProductOptions.Broadcast())
            {
                Assert.Equal("Dante HC", BlacklightDeviceType.HCExternal.GetDeviceTypeDisplayString());
                Assert.Equal("HC LINK", BlacklightDeviceType.None.GetDeviceTypeDisplayString());
            }
            using (ProductOptions.Live())
            {
                Assert.Equal("X-Light Bridge", BlacklightDeviceType.XLightBridge.GetDeviceTypeDisplayString());
                Assert.Equal("BLII Concentrator", BlacklightDeviceType.BlacklightConcentrator.GetDeviceTypeDisplayString());
            }
            using (new ProductOptions(null))
            {
                Assert.Equal("??BL Device??", BlacklightDeviceType.XLightBridge.GetDeviceTypeDisplayString());
            }
            // TempestOcp has no physical port mode, so asking for one throws ArgumentException.
            Assert.Equal(PhysicalPortMode.Blacklight, BlacklightPortMode.BlacklightBridge.GetPhysicalPortMode());
            Assert.Equal(PhysicalPortMode.XLight, BlacklightPortMode.XLightBridge.GetPhysicalPortMode());
            Assert.True(BlacklightPortMode.Concentrator.IsConcentratorMode());
            Assert.True(BlacklightPortMode.XLightBridge.IsBridgeMode());
            Assert.Throws<ArgumentException>(() => BlacklightPortMode.TempestOcp.GetPhysicalPortMode());
        }

        [Fact]
        public void B5_ModelCapabilitiesAndLicences()
        {
            // Supported packs per model: T300_TE1 gets None, Pack1 and Pack2; T500_TE2 gets six
            // packs; plain T500 only MonoColours; L450 only Live.
            Assert.Equal(new[] { AudioProcessingPack.None, AudioProcessingPack.Pack1, AudioProcessingPack.Pack2 }, Model.T300_TE1.GetSupportedAudioProcessingPacks());
            Assert.Equal(6, Model.T500_TE2.GetSupportedAudioProcessingPacks().Length);
            Assert.Equal(new[] { AudioProcessingPack.MonoColours }, Model.T500.GetSupportedAudioProcessingPacks());
            Assert.Equal(new[] { AudioProcessingPack.Live }, Model.L450.GetSupportedAudioProcessingPacks());
            Assert.True(Model.T500.TargetsT80());
            // XLight port fitting is checked by index: L450 has port 0 but not port 1.
            Assert.False(Model.L450.IsXLightPortFitted(1));
            Assert.True(Model.L450.IsXLightPortFitted(0));
            Assert.False(Model.L300.IsXLightSupported());
            // L550Plus needs a licence while L500Plus does not. L200 and L200Plus show different
            // plus-pack badges.
            Assert.True(Model.L550Plus.RequiresLicence());
            Assert.False(Model.L500Plus.RequiresLicence());
            Assert.True(Model.L200.ShouldDisplayGrayPlusPack());
            Assert.True(Model.L200Plus.ShouldDisplayGreenPlusPack());
            // Family membership is fixed per model. IsInCurrentSystemFamily instead follows the
            // active ProductOptions and is false for L650 when no family is set.
            Assert.True(Model.TCR_TE2.IsInBroadcastFamily());
            Assert.False(Model.TCR_TE2.IsInLiveFamily());
            using (ProductOptions.Live())
            {
                Assert.True(Model.L650.IsInCurrentSystemFamily());
                Assert.False(Model.T300_T25.IsInCurrentSystemFamily());
            }
            using (ProductOptions.Broadcast())
            {
                Assert.True(Model.T300_T25.IsInCurrentSystemFamily());
            }
            using (new ProductOptions(null))
            {
                Assert.False(Model.L650.IsInCurrentSystemFamily());
            }
        }

        [Fact]
        public void B6_LayerOptionsAndLayeringTargets()
        {
            // Layer options map back to DAW types, and PluginMixer maps to None because it is not
            // DAW-based. Seven valid layer options are DAW-based, and Unknown is not a valid
            // option.
            Assert.Equal(DawType.McuCubase, LayerOption.CubaseMcu.GetDawTypeForLayerOption());
            Assert.Equal(DawType.None, LayerOption.PluginMixer.GetDawTypeForLayerOption());
            Assert.True(LayerOption.ProToolsHui.IsHuiBased());
            Assert.True(LayerOption.CubaseMcu.IsMcuBased());
            Assert.False(LayerOption.PluginMixer.IsDawBased());
            Assert.Equal(7, LayerOptionEx.AllValidDawBasedLayerOptions.Count());
            Assert.DoesNotContain(LayerOption.Unknown, LayerOptionEx.AllValidOptions);
            // Daw targets and regulars convert both ways. Regular 4 gives null, and ToDawRegular
            // throws InvalidOperationException for an undefined target.
            Assert.Equal(2, LayeringTarget.Daw2.ToDawRegular());
            Assert.Equal(LayeringTarget.Daw3, 3.DawTargetFromRegular());
            Assert.Null(4.DawTargetFromRegular());
            Assert.True(LayeringTarget.Daw1.IsDawTarget());
            Assert.Throws<InvalidOperationException>(() => ((LayeringTarget)7).ToDawRegular());
        }

        [Fact]
        public void B7_LedStatesAndColours()
        {
            // ToLedValueEventArgs returns shared static instances such as On and FastPulse, so
            // callers receive the same object each time. NotSet has no instance and throws
            // ArgumentException.
            Assert.Same(LedValueEventArgs.On, LedStatus.On.ToLedValueEventArgs());
            Assert.Same(LedValueEventArgs.FastPulse, LedStatus.FastPulse.ToLedValueEventArgs());
            // A default LedValueEventArgs displays as Off.
            Assert.Equal("On", LedValueEventArgs.Create(LedStatus.On).ToDisplayString());
            Assert.Equal("Off", LedValueEventArgs.Create(LedStatus.Off).ToDisplayString());
            Assert.Equal("Off", new LedValueEventArgs().ToDisplayString());
            Assert.Throws<ArgumentException>(() => LedStatus.NotSet.ToLedValueEventArgs());
            // RGB565 packs 5 red, 6 green and 5 blue bits: full red is 0xF800 = 63488, full green
            // 0x07E0 = 2016, full blue 31, and white sets all bits, 65535. NotSet has no table
            // entry and throws KeyNotFoundException.
            Assert.Equal(63488, LedColourType.Red.ToRgb565());
            Assert.Equal(2016, LedColourType.Green.ToRgb565());
            Assert.Equal(31, LedColourType.Blue.ToRgb565());
            Assert.Equal(65535, LedColourType.White.ToRgb565());
            Assert.Equal(new[] { 28671, 62366, 63426, 40191, 40921 }, new[] { LedColourType.Cyan, LedColourType.Magenta, LedColourType.Yellow, LedColourType.SkyBlue, LedColourType.Lime }.Select(c => (int)c.ToRgb565()));
            // Two default adapter status LED values compare equal and hash alike.
            Assert.Single(new HashSet<AdapterConnectionStatusLedValueEventArgs> { new AdapterConnectionStatusLedValueEventArgs(), new AdapterConnectionStatusLedValueEventArgs() });
            Assert.Throws<KeyNotFoundException>(() => LedColourType.NotSet.ToRgb565());
        }

        [Fact]
        public void B8_KvmScreenSources()
        {
            // Each screen side is checked separately across three KVM layouts, so a layout with
            // the aux screen on one side still reports the internal screen on the other.
            Assert.True(KvmFunctions.Internal1LeftInternal2Right.LeftScreenIsInternal1());
            Assert.True(KvmFunctions.Internal1LeftInternal2Right.RightScreenIsInteral2());
            Assert.False(KvmFunctions.Internal1LeftAuxScreenRight.RightScreenIsInteral2());
            Assert.False(KvmFunctions.AuxScreenLeftInternal2Right.LeftScreenIsInternal1());
            Assert.True(KvmFunctions.AuxScreenLeftInternal2Right.RightScreenIsInteral2());
        }

        [Fact]
        public void B9_MeterBridgeLayoutAndUpgrade()
        {
            // The FFT analyser allows three spans, formatted as 4 x 2, 8 x 4 and 6 x 3. Reverb
            // gets only the default span, rejects a 2 by 1 span and is not a valid meter bridge
            // effects rack type.
            Assert.Equal("4 x 2, 8 x 4, 6 x 3", string.Join(", ", Helpers.GetDisplaySpanForEffectsRackType(EffectsRackType.FFTAnalyser)));
            Assert.Equal(new[] { SpanDisplayItem.Default }, Helpers.GetDisplaySpanForEffectsRackType(EffectsRackType.Reverb));
            Assert.True(Helpers.HasValidEffectTypeForDisplaySpan(EffectsRackType.BbcPpm, new SpanDisplayItem(2, 1)));
            Assert.False(Helpers.HasValidEffectTypeForDisplaySpan(EffectsRackType.Reverb, new SpanDisplayItem(2, 1)));
            // A 2 by 2 span fits four meter types, returned in this order.
            Assert.Equal(new[] { EffectsRackType.JellyfishPhaseScope, EffectsRackType.LissajousPhaseScope, EffectsRackType.LoudnessMeter, EffectsRackType.TruePeakMeter },
                Helpers.GetFxRackTypesCompatibleWithSpan(new SpanDisplayItem(2, 2)));
            Assert.False(EffectsRackType.Reverb.IsValidEffectsRackType());

            // For index 0 and map {2, 3, 1}, the third bay, the one mapped to 1, is returned and
            // its Id is set to 1. A two-entry map for three bays gives null. Default bay 1 has
            // focus meter regular 0.
            var bays = new[] { BayConfig.GetDefault(1), BayConfig.GetDefault(2), BayConfig.GetDefault(3) };
            var config = new MeterBridgeConfiguration(bays);
            Assert.Same(bays[2], config.TryGetRemappedBay(0, new[] { 2, 3, 1 }));
            Assert.Equal(1, bays[2].Id);
            Assert.Null(config.TryGetRemappedBay(0, new[] { 1, 2 }));
            Assert.Equal(0, bays[0].FocusMeterRegular);

            // An old-format config that has only MeterSlots is upgraded: each slot becomes a
            // PathMeterSlotConfig in Slots with the same geometry and source, MeterSlots is
            // cleared to null, and the version becomes 1.0.
            var old = new MeterBridgeConfiguration { Bays = new[] { new BayConfig { MeterSlots = new[] { new MeterSlotConfig(0, 1, 1, 2, AssignerRegularity.PerChan, 5) } } } };
            old.UpdateForCurrentVersion();
            var slot = Assert.IsType<PathMeterSlotConfig>(old.Bays[0].Slots.Single());
            Assert.Equal((0, 1, 1, 2, AssignerRegularity.PerChan, 5), (slot.Row, slot.Column, slot.RowSpan, slot.ColumnSpan, slot.SourceRegularity, slot.SourceRegular));
            Assert.Null(old.Bays[0].MeterSlots);
            Assert.Equal((1, 0), (old.MajorVersion, old.MinorVersion));
            // GetCopy copies the bay array but shares the bay objects, so editing a bay through
            // the copy also changes the original.
            var copy = old.GetCopy();
            Assert.NotSame(old.Bays, copy.Bays);
            Assert.Same(old.Bays[0], copy.Bays[0]);
            // A config that already uses Slots keeps its single slot when updated.
            var unversioned = new MeterBridgeConfiguration { Bays = new[] { new BayConfig { Slots = new SlotConfig[] { new FxSlotConfig() } } } };
            unversioned.UpdateForCurrentVersion();
            Assert.Single(unversioned.Bays[0].Slots);
        }

        [Fact]
        public void B10_DeviceSettingsModel()
        {
            // Setting a property records it in FieldsSet. DeepClone keeps these flags, and
            // ClearSetFieldFlags resets them to None.
            var dac = new DacSettings { Gain = 3 };
            Assert.True(dac.FieldIsSet(DacSettings.Fields.Gain));
            Assert.False(dac.FieldIsSet(DacSettings.Fields.Name));
            var dacCopy = (DacSettings)dac.DeepClone();
            Assert.Equal(DacSettings.Fields.Gain, dacCopy.FieldsSet);
            dac.ClearSetFieldFlags();
            Assert.Equal(DacSettings.Fields.None, dac.FieldsSet);

            // Combined status flags read as one phrase, and an undefined action throws
            // ArgumentOutOfRangeException. Classification equality is case-sensitive.
            Assert.Equal("resolved with conflict(s)", (Conflict.Status.HasConflict | Conflict.Status.Resolved).DisplayString());
            Assert.Equal("reject", Conflict.Action.Reject.DisplayString());
            Assert.Throws<ArgumentOutOfRangeException>(() => ((Conflict.Action)9).DisplayString());
            Assert.False(new Classification("MADI") == new Classification("madi"));
            Assert.True(new Classification("MADI") == new Classification("MADI"));

            // Base settings print as an unspecified classification. A disabled Redundancy prints
            // only that it is disabled, an enabled one ends with its resources status, and Clone
            // returns an equal value.
            Assert.Equal("Unspecified classification [Name: A][ID: 1]", new DeviceSettings { Name = "A", Id = "1" }.ToString());
            Assert.Equal("Redundancy [disabled]", new Redundancy().ToString());
            var redundancy = new Redundancy { IsEnabled = true, ResourcesStatus = RedundantResourcesStatus.Safe };
            Assert.EndsWith("[Safe]", redundancy.ToString());
            Assert.Equal(redundancy, redundancy.Clone());

            // CardConfiguration copies the ports it receives, so the stored port is equal to the
            // original but not the same object. DeepClone also copies device settings, so changing
            // the clone's recorder number leaves the original at 2.
            var port = new PortConfiguration(1) { Redundancy = redundancy, DevicesSettings = new DeviceSettings[] { new LiveRecorderSettings { RecorderNumber = 2 } } };
            var card = new CardConfiguration(0, "Card", new[] { port });
            Assert.NotSame(port, card.PortConfigurations[0]);
            Assert.Equal(port, card.PortConfigurations[0]);
            Assert.Equal(card, new CardConfiguration(0, "Card", new[] { (PortConfiguration)port.DeepClone() }));
            var clone = (PortConfiguration)port.DeepClone();
            ((LiveRecorderSettings)clone.DevicesSettings[0]).RecorderNumber = 3;
            Assert.Equal(2, ((LiveRecorderSettings)port.DevicesSettings[0]).RecorderNumber);
            // Two default DeviceSettings compare equal and hash alike.
            Assert.Single(new HashSet<DeviceSettings> { new DeviceSettings(), new DeviceSettings() });
            var recorder = (LiveRecorderSettings)new LiveRecorderSettings { RecorderNumber = 2, Name = "Rec" }.DeepClone();
            Assert.Equal((2, "Rec"), (recorder.RecorderNumber.Value, recorder.Name));

            // A type registered with AddKnownTypes is then listed by GetKnownTypes.
            DeviceSettings.AddKnownTypes(typeof(DacSettings));
            Assert.Contains(typeof(DacSettings), DeviceSettings.GetKnownTypes());
        }

        [Fact]
        public void B11_LoudnessScaleAndUnitLabels()
        {
            // The scale maxima convert to 9 and 18, and 12, which lies between them, maps to
            // Plus18.
            Assert.Equal(9, LoudnessMeterScaleMax.Plus9.ToInt());
            Assert.Equal(18, LoudnessMeterScaleMax.Plus18.ToInt());
            Assert.Equal(LoudnessMeterScaleMax.Plus9, 9.ToLoudnessMeterScaleMax());
            Assert.Equal(LoudnessMeterScaleMax.Plus18, 12.ToLoudnessMeterScaleMax());
            // The units label is L plus UnitsStyle, with FS appended in momentary mode but not in
            // mode 1. The range label carries no FS here.
            var settings = new LoudnessMeterSettingsValueEventArgs { DisplayMode = LoudnessDisplayMode.Momentary };
            string units = "L" + settings.UnitsStyle;
            Assert.Equal(units + "FS", settings.GetLoudnessUnitsLabel());
            Assert.Equal(units, settings.GetLoudnessRangeUnitsLabel());
            settings.DisplayMode = (LoudnessDisplayMode)1;
            Assert.Equal(units, settings.GetLoudnessUnitsLabel());
        }

        [Fact]
        public void B12_StatusMessageLifetimes()
        {
            // Durations are 5, 15 and 25 seconds, and 0 for Persistent. An undefined value falls
            // back to the 15-second default.
            Assert.Equal(5, StatusMessageDuration.Short.GetDurationInSeconds());
            Assert.Equal(15, StatusMessageDuration.Standard.GetDurationInSeconds());
            Assert.Equal(25, StatusMessageDuration.Long.GetDurationInSeconds());
            Assert.Equal(0, StatusMessageDuration.Persistent.GetDurationInSeconds());
            Assert.Equal(15, StatusMessageDurationHelper.GetDefaultMessgeDurationInSeconds());
            Assert.Equal(15, ((StatusMessageDuration)77).GetDurationInSeconds());

            // A new status message gets a fresh non-empty Id and the current local time. A warning
            // can reuse an earlier Id, and an acknowledgement carries only that Id with an empty
            // message.
            var status = new StatusMsgEventArgs("x");
            Assert.NotEqual(Guid.Empty, status.Id);
            Assert.InRange(status.Timestamp, DateTime.Now.AddMinutes(-1), DateTime.Now);
            var warning = new WarningMsgEventArgs("w", StatusMessageDuration.Long, status.Id);
            Assert.Equal((status.Id, StatusMessageDuration.Long), (warning.Id, warning.Duration));
            var acknowledge = new AcknowledgeMsgEventArgs(status.Id);
            Assert.Equal(("", status.Id), (acknowledge.Message, acknowledge.Id));
        }

        [Fact]
        public void B13_JellyfishLegSelection()
        {
            // The selection holds a newest and an oldest leg. Selecting a new leg 5 makes it
            // newest and moves 3 to oldest, dropping 1, while reselecting the newest leg 3 keeps
            // the pair. ProcessSelection returns a new value and leaves the original unchanged.
            var legs = new JellyfishSelectedLegsValueEventArgs(3, 1);
            var next = legs.ProcessSelection(5);
            Assert.Equal((5, 3), (next.NewestSelectedLegNum, next.OldestSelectedLegNum));
            var same = legs.ProcessSelection(3);
            Assert.Equal((3, 1), (same.NewestSelectedLegNum, same.OldestSelectedLegNum));
            Assert.True(legs.IsSelected(1));
            Assert.False(legs.IsSelected(4));
            Assert.Equal(new JellyfishSelectedLegsValueEventArgs(5, 3), next);
        }

        [Fact]
        public void B14_GenericPayloadThroughBinaryFormatter()
        {
            // The message carries any object. A null value displays as NULL, and the default
            // constructor gives a null Value. A round trip through WireTests.ProtoRoundTrip,
            // declared as ValueEventArgs, keeps the string.
            var text = new GenericValueEventArgs("abc");
            Assert.Equal("abc", text.Value);
            Assert.Equal("abc", text.ToDisplayString());
            Assert.Equal(new List<int> { 1, 2 }, new GenericValueEventArgs(new List<int> { 1, 2 }).Value);
            Assert.Equal("NULL", new GenericValueEventArgs(null).ToDisplayString());
            Assert.Null(new GenericValueEventArgs().Value);
            var back = (GenericValueEventArgs)WireTests.ProtoRoundTrip(text, typeof(ValueEventArgs));
            Assert.Equal("abc", back.Value);
        }

        [Fact]
        public void B15_DawPluginDescriptors()
        {
            // A set DisplayIndex of 5 is shown in the name string. When it is 0, the string uses
            // the fourth argument, 2, instead.
            var info = new PluginInformation(AssignerRegularity.PerNativeChannelStripPlugin, 1, "Drums", 2, 5);
            Assert.Equal(5, info.DisplayIndex);
            Assert.Equal("[Drums 5]", info.GetNameAndPosStr());
            var onSlot = new PluginInformation(AssignerRegularity.PerNativeChannelStripPlugin, 1, "Drums", 2, 0);
            Assert.Equal("[Drums 2]", onSlot.GetNameAndPosStr());
            Assert.Equal("[PerNativeChannelStripPlugin 1 'Drums' 2]", info.ToString());
            // GetValueEventArgs reduces the plugin to its regularity and regular, and the list
            // extension yields one entry per item.
            Assert.Equal(new RegularityRegularValueEventArgs(AssignerRegularity.PerNativeChannelStripPlugin, 1), info.GetValueEventArgs());
            Assert.Single(new List<PluginInformation> { info }.GetValueEventArgsList());
        }

        [Fact]
        public void B16_LayerMetadataEditing()
        {
            // Builds n banks, each with a numbered name and a single channel regular.
            Func<int, List<BankMetadata>> banks = n => Enumerable.Range(0, n).Select(i => new BankMetadata
            {
                BankName = "Bank" + i, Regulars = new List<RegularAndRegularity> { new RegularAndRegularity(AssignerRegularity.PerChan, i + 1) },
            }).ToList();
            // Reset names the layer User followed by its regular, applies one colour to the layer
            // and the other to every bank, clears LayerOnTile and leaves the layer empty.
            var layer = new LayerMetadata { LayerRegular = 3, Banks = banks(4) };
            layer.ResetUserEditableData(LedColourType.Cyan, LedColourType.Pink);
            Assert.Equal(("User 3", LedColourType.Cyan), (layer.LayerName, layer.LayerColour));
            Assert.All(layer.Banks, bank => Assert.Equal(LedColourType.Pink, bank.BankColour));
            Assert.True(layer.IsEmpty);
            Assert.False(layer.LayerOnTile);

            // Copying from a two-bank source overwrites the first two banks and gives the
            // remaining two empty names and the given colour, so the layer keeps four banks.
            layer.CopyUserEditableData(new LayerMetadata { LayerName = "Drums", Banks = banks(2) }, LedColourType.Lime);
            Assert.Equal(new[] { "Bank0", "Bank1", "", "" }, layer.Banks.Select(b => b.BankName));
            Assert.Equal(LedColourType.Lime, layer.Banks[3].BankColour);
            Assert.False(layer.IsEmpty);
            // A default LayerMetadata is empty and not on a tile.
            Assert.True(new LayerMetadata().IsEmpty);
            Assert.False(new LayerMetadata().LayerOnTile);
        }

        [Fact]
        public void B17_LoadStatisticsCopies()
        {
            // GetComputeData matches names case-sensitively and returns the first compute when a
            // name repeats.
            var load = new LoadData { DmaErrors = 2, SampleCount = 100 };
            load.Threads.Add(new ThreadData { AllMaxTime = 1.5f });
            load.Computes.Add(new ComputeData { ComputeName = "DSP1", Funcs = new List<FuncData> { new FuncData { Func = 4, Load = 0.5f } } });
            load.Computes.Add(new ComputeData { ComputeName = "DSP1", Funcs = new List<FuncData>() });
            Assert.Same(load.Computes[0], load.GetComputeData("DSP1"));
            Assert.Null(load.GetComputeData("dsp1"));

            // Clone copies the computes deeply, yet it equals and hashes like the original until a
            // nested function load is changed.
            var copy = (LoadData)load.Clone();
            Assert.NotSame(load.Computes[0], copy.Computes[0]);
            Assert.Equal(load, copy);
            Assert.Equal(load.GetHashCode(), copy.GetHashCode());
            copy.Computes[0].Funcs[0].Load = 0.7f;
            Assert.NotEqual(load, copy);

            // A message wrapping the load compares and hashes equal to its clone.
            var message = new LoadDataValueEventArgs(load);
            Assert.Equal(message, message.Clone());
            Assert.Equal(message.GetHashCode(), message.Clone().GetHashCode());
        }

        [Fact]
        public void B18_SmallValidityAndPackingPredicates()
        {
            // Eq10 is an effects rack controller type and Path is not. A mapped law counts as
            // configured only with at least two reference points and function values set.
            Assert.True(FftOverlayControllerType.Eq10.IsControllerFxRackType());
            Assert.False(FftOverlayControllerType.Path.IsControllerFxRackType());
            Assert.True(new MappedLawRealPrepareEventArgs { MappedControlRefPoints = new List<double> { 0, 1 }, MappedFunctionValues = new List<double> { -10, 0 } }.MappingConfigured);
            Assert.False(new MappedLawRealPrepareEventArgs { MappedControlRefPoints = new List<double> { 0 }, MappedFunctionValues = new List<double> { 0 } }.MappingConfigured);
            Assert.False(new MappedLawRealPrepareEventArgs { MappedControlRefPoints = new List<double> { 0, 1 } }.MappingConfigured);
            // As with cues, null actions are dropped and the others keep their list index as key.
            var a = new MidiInputActionEventArgs(null, true, false, false);
            var actions = new InputActionsListValueEventArgs(4, new List<InputActionEventArgs> { a, null, a }, new[] { 7 });
            Assert.Equal(new[] { 0, 2 }, actions.InputActions.Keys.OrderBy(k => k));
            // FilterUpdateItem takes the regular first. Null arguments fall back to NotSet, 0 and
            // NotSet.
            var empty = new FilterUpdateItem(null, null, null);
            Assert.Equal((AssignerRegularity.NotSet, 0, AutoSection.NotSet), (empty.Regularity, empty.Regular, empty.Section));
            var set = new FilterUpdateItem(3, AssignerRegularity.PerAux, AutoSection.EQ);
            Assert.Equal((AssignerRegularity.PerAux, 3, AutoSection.EQ), (set.Regularity, set.Regular, set.Section));
        }
    }
}
