/*
 * Sends concrete message subtypes with chosen field values through the base type that carries
 * them, and checks that both serialisers deliver the same subtype and values. BothWays yields a
 * protobuf-net round trip and then a DataContractSerializer round trip, each declared as T. The
 * subtype must therefore be found through the base's include or known-type lists. Most checks
 * compare the runtime type and the ToString text, and chosen fields are then read after a cast to
 * confirm their values directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PRIRORA.NetworkTypes;
using PRIRORA.NetworkTypes.Events;
using PRIRORA.NetworkTypes.FileAssignerArgs.Commands;
using PRIRORA.NetworkTypes.IODevice;
using PRIRORA.NetworkTypes.IODevice.StageBox;
using PRIRORA.NetworkTypes.MeterBridgeConfig;
using PRIRORA.NetworkTypes.MidiLib;
using PRIRORA.NetworkTypes.MiscAssignerArgs;
using Xunit;

namespace NetworkTypes.Tests
{
    /// <summary>
    /// Real subtypes, fields set, sent through the base types that carry them.
    /// </summary>
    public class WireThroughBaseTests
    {
        /// <summary>
        /// The message back from protobuf-net and from DataContractSerializer, read as T.
        /// </summary>
        private static IEnumerable<T> BothWays<T>(T message)
        {
            // The iterator is lazy: each round trip runs only when the caller enumerates it, so a
            // failure in the protobuf pass ends the loop before the XML pass.
            yield return (T)WireTests.ProtoRoundTrip(message, typeof(T));
            yield return (T)WireTests.XmlRoundTrip(message, typeof(T));
        }

        [Fact]
        public void ValuesTravelInsideBatchElementsWithTheirSequenceNumbers()
        {
            // A non-zero sequence number on the nested display checks that a base-class field of
            // the carried value survives.
            var display = new BoolValueEventArgs(true) { SequenceNo = 42 };
            foreach (var back in BothWays<AssignerBatchElem>(new ReturnProxyDisplayBatchElem(7, display)))
            {
                var elem = Assert.IsType<ReturnProxyDisplayBatchElem>(back);
                Assert.Equal(7, elem.FunctionHandle);
                // Equal here relies on the display type's own equality, so the next line checks
                // SequenceNo explicitly.
                Assert.Equal(display, elem.Display);
                Assert.Equal(42, elem.Display.SequenceNo);
            }

            // Each input is a different ValueEventArgs subtype, one of them generic over an enum.
            // Each travels in the Value field of an element declared as AssignerBatchElem, so two
            // levels of subtype lookup are needed.
            var inputs = new ValueEventArgs[]
            {
                new LogitonixTileValueEventArgs { TileRegular = 3 },
                new EnumValueEventArgs<AnalogueInputMode>(AnalogueInputMode.Line),
                new BusEffectiveFeedValueEventArgs(BusFeedPoint.UseDestDefault, BusFeedPoint.PostFader, BusFeedRelativeToFader.AfterFader),
                new FunctionIdValueEventArgs("Gain", AssignerRegularity.PerChan, 3, 0),
                new MatrixInputValueEventArgs(AssignerRegularity.PerStrip, 3, 7),
            };
            foreach (var input in inputs)
            {
                foreach (var back in BothWays<AssignerBatchElem>(new SendProxyInputBatchElem { ControlHandle = 9, Value = input }))
                {
                    var value = Assert.IsType<SendProxyInputBatchElem>(back).Value;
                    Assert.IsType(input.GetType(), value);
                    // Comparing ToString text covers the fields that ToString prints, and the type
                    // check above catches a value arriving as its base.
                    Assert.Equal(input.ToString(), value.ToString());
                }
            }
        }

        [Fact]
        public void PrepareSubtypesTravelAsPrepareEventArgs()
        {
            var prepares = new PrepareEventArgs[]
            {
                new RealPrepareEventArgs { TravelMin = -12, TravelMax = 12, OutputValid = OutputValidity.OutputValid, Legends = new[] { "Gain", "Gn" } },
                new MappedLawRealPrepareEventArgs { TravelMin = 1, TravelMax = 2 },
                new Int64PrepareEventArgs { TravelMin = -5, TravelMax = 5000000000L },
                new EnumPrepareEventArgs<SampleRate>(new[] { SampleRate.NoneAvailable, (SampleRate)1 }),
                new SelectableItemListPrepareArgs(new List<string> { "A", "B" }, 1),
            };
            foreach (var prepare in prepares)
            {
                // SequenceNo is set on every element before its round trip, so the shared field is
                // checked alongside the subtype's own fields.
                prepare.SequenceNo = 5;
                // The array's element type makes BothWays infer T as PrepareEventArgs, so each
                // subtype, the generic enum one included, is read back through that base.
                foreach (var back in BothWays(prepare))
                {
                    Assert.IsType(prepare.GetType(), back);
                    Assert.Equal(prepare.ToString(), back.ToString());
                }
            }
        }

        [Fact]
        public void DeviceSettingsSubtypesTravelInsideTheirMessage()
        {
            // Two settings of different subtypes travel in one message. The type checks on each
            // element confirm each keeps its subtype, and Single confirms that the one-element
            // arrays inside them arrive with exactly one entry.
            var message = new DevicesSettingsValueEventArgs(
                new InternalIOSettings { Name = "Internal", Adcs = new[] { new AdcSettings() } },
                new D3232Settings { Name = "Stage", AesInputs = new[] { new AesInputPairSettings() } });
            foreach (var back in BothWays<ValueEventArgs>(message))
            {
                var settings = Assert.IsType<DevicesSettingsValueEventArgs>(back).DevicesSettings;
                // Collection equality compares element by element with the settings types' own
                // Equals.
                Assert.Equal(message.DevicesSettings, settings);
                Assert.Single(Assert.IsType<InternalIOSettings>(settings[0]).Adcs);
                Assert.Single(Assert.IsType<D3232Settings>(settings[1]).AesInputs);
            }
        }

        [Fact]
        public void EventAndCueCommandsTravelAsValues()
        {
            var commands = new ValueEventArgs[]
            {
                new ConfigureEventSourceValueEventArgs(4, 6, new GpiEventSourceSettingsValueEventArgs()),
                new SetEventNameValueEventArgs(4, "Show start"),
                new SetCueNameValueEventArgs(12, "Intro"),
                new MoveCueValueEventArgs(3, new List<int> { 1, 2 }),
                new MixPassIdNameAndDateValueEventArgs(8, "Pass", new DateTime(2024, 5, 6, 0, 0, 0, DateTimeKind.Utc)),
            };
            foreach (var command in commands)
            {
                // T is inferred as ValueEventArgs from the array's element type.
                foreach (var back in BothWays(command))
                {
                    Assert.IsType(command.GetType(), back);
                    Assert.Equal(command.ToString(), back.ToString());
                }
            }
            // Checks that the nested settings object inside the first command arrives as the GPI
            // kind, read through its SettingsClassName.
            foreach (var back in BothWays<ValueEventArgs>(commands[0]))
            {
                var settings = ((ConfigureEventSourceValueEventArgs)back).Settings;
                Assert.Equal("GpiEventSourceSettings", settings.SettingsClassName);
            }
            foreach (var back in BothWays<ValueEventArgs>(commands[4]))
            {
                // DateTime equality compares ticks and ignores Kind, so this checks the instant,
                // not that Utc was kept.
                Assert.Equal(new DateTime(2024, 5, 6, 0, 0, 0, DateTimeKind.Utc), ((MixPassIdNameAndDateValueEventArgs)back).MixPassDate);
            }
        }

        [Fact]
        public void EventSourcesTravelWithTheirSettings()
        {
            // Every source's shared settings are expected back as routing ids 4 and 6 with three
            // true flags, so one tuple checks the base part of each. The fields specific to each
            // subtype are checked afterwards.
            var sources = new EventSourceSettingsValueEventArgs[]
            {
                new GpiEventSourceSettingsValueEventArgs(4, 6, true, true, GpiInputAction.MomentaryOnHold, true),
                new UserKeyEventSourceSettingsValueEventArgs(4, 6, true, true, UserKeyAction.LatchOnHold, true),
                new MidiEventSourceSettingsValueEventArgs(4, 6, true, true, MidiMessage.BuildNoteOn(3, 60, 100), true),
                new PathControlEventSourceSettingsValueEventArgs(4, 6, true, true, true),
                new FaderEventSourceSettingsValueEventArgs(4, 6, true, true, AssignerRegularity.PerChan, 2, false, 1, false, -10, true, true),
            };
            foreach (var source in sources)
            {
                foreach (var back in BothWays(source))
                {
                    Assert.IsType(source.GetType(), back);
                    Assert.Equal((4, 6, true, true, true), (back.EventRoutingId, back.ModuleRoutingId, back.IsEnabled, back.State, back.SourceStatusIsIgnored));
                }
            }
            foreach (var back in BothWays(sources[0]))
            {
                Assert.Equal(GpiInputAction.MomentaryOnHold, ((GpiEventSourceSettingsValueEventArgs)back).Action);
            }
            foreach (var back in BothWays(sources[1]))
            {
                Assert.Equal(UserKeyAction.LatchOnHold, ((UserKeyEventSourceSettingsValueEventArgs)back).Action);
            }
            foreach (var back in BothWays(sources[2]))
            {
                // A freshly built note-on message is compared, so the MidiMessage type's equality
                // decides the match.
                Assert.Equal(MidiMessage.BuildNoteOn(3, 60, 100), ((MidiEventSourceSettingsValueEventArgs)back).Message);
            }
            foreach (var back in BothWays(sources[4]))
            {
                Assert.True(((FaderEventSourceSettingsValueEventArgs)back).TriggerGainAbove);
            }
        }

        [Fact]
        public void ZeroesArriveOverTheConstructorsOtherDefaults()
        {
            // Most values here are zero, false or null, which protobuf-net leaves out of its
            // output by default. They arrive as sent only if the receiving instance also starts at
            // them, so these checks fail when a constructor or initialiser sets something else.
            var state = new DrawEQState();
            state.AddNode(2, new DrawEQNodeInfo(-3.0, false));
            var values = new ValueEventArgs[]
            {
                new LayerBankEventArgs("Layer", 0) { SequenceNo = 0 },
                new DrawEQStateValueEventArgs(state),
                new FunctionEventDestinationSettingsValueEventArgs(1, 2, true, true, null, "Mute", FunctionDestinationOption.Unknown, false),
            };
            foreach (var value in values)
            {
                // Assert.All enumerates BothWays, running both round trips for each value.
                Assert.All(BothWays(value), back => Assert.Equal(value.ToString(), back.ToString()));
            }
            Assert.All(BothWays(values[0]), back => Assert.Equal(0, back.SequenceNo));
            // The node added under key 2 with false must still read as not pending after the round
            // trip.
            Assert.All(BothWays(values[1]), back => Assert.False(((DrawEQStateValueEventArgs)back).State.Nodes[2].Pending));
            Assert.All(BothWays(values[2]), back => Assert.Equal(FunctionDestinationOption.Unknown, ((FunctionEventDestinationSettingsValueEventArgs)back).Option));
            // All five tuning values are sent as zero and must read back as zero through the
            // PrepareEventArgs base.
            foreach (var back in BothWays<PrepareEventArgs>(new RealPrepareEventArgs { AccelerateBelow = 0, AccelerateAbove = 0, TravelMultiplier = 0, Skew = 0, NullValue = 0 }))
            {
                var prepare = (RealPrepareEventArgs)back;
                Assert.Equal(new[] { 0.0, 0, 0, 0, 0 }, new[] { prepare.AccelerateBelow, prepare.AccelerateAbove, prepare.TravelMultiplier, prepare.Skew, prepare.NullValue });
            }
            // T is inferred as the concrete type here, so these check plain zero members without
            // any subtype lookup.
            Assert.All(BothWays(new EndpointConnectionData(ComponentType.AudioServer, "DSP1") { InstanceId = 0 }), back => Assert.Equal(0, back.InstanceId));
            Assert.All(BothWays(new ServerSubscriptionReplyArgs { ClientId = 0 }), back => Assert.Equal(0, back.ClientId));
        }

        [Fact]
        public void FieldsOnceLeftBehindNowTravel()
        {
            // A settings request is nested inside a file-operation request, and its three own
            // fields are checked once the subtype is resolved.
            var request = new FileOperationRequestValueEventArgs(new SettingsFileOperationRequest(FileOperation.Load, "show.set", "Desk"));
            foreach (var back in BothWays<ValueEventArgs>(request))
            {
                var settings = Assert.IsType<SettingsFileOperationRequest>(((FileOperationRequestValueEventArgs)back).Request);
                Assert.Equal((FileOperation.Load, "show.set", "Desk"), (settings.SettingsFileOperation, settings.OperationFilePath, settings.ClientRegistryName));
            }
            foreach (var back in BothWays<ValueEventArgs>(new NameDisplayValueEventArgs(NameEditStatus.Default, "Vocal", NameEditStatus.NoEdit, "Vox")))
            {
                Assert.Equal(NameEditStatus.NoEdit, ((NameDisplayValueEventArgs)back).ShortNameEditStatus);
            }
            // A null Value must come back null; only the protobuf path is checked for this type.
            Assert.Null(((GenericValueEventArgs)WireTests.ProtoRoundTrip(new GenericValueEventArgs(null), typeof(ValueEventArgs))).Value);
            // Only the XML path is checked here, declared as the item's own type, for its display
            // name and regular number.
            var item = (PathAssignmentMenuItem)WireTests.XmlRoundTrip(new PathAssignmentMenuItem("Vox", AssignerRegularity.PerChan, 3, 1), typeof(PathAssignmentMenuItem));
            Assert.Equal(("Vox", 3), (item.DisplayName, item.Regular));
        }

        [Fact]
        public void SubtypeFieldsTravelWhereTheBaseListsThem()
        {
            // The memento subtype travels in a field of ProjectItemMemento, so it must be
            // reachable from that field's declared type.
            foreach (var back in BothWays(new ProjectItemMemento(new MonitorModeMemento { MonitorMode = true }, "Show", "show.prj", 1, 2, false)))
            {
                Assert.True(Assert.IsType<MonitorModeMemento>(back.Memento).MonitorMode);
            }

            var export = new ConfigExportValueEventArgs(ConfigExportValueEventArgs.ExportFormatType.Csv, "out.csv",
                new List<PathExportData> { new DualInputPathExportData(AssignerRegularity.PerChan, 5, "Vox", new[] { "L", "R" }) });
            foreach (var back in BothWays<ValueEventArgs>(export))
            {
                var data = Assert.IsType<DualInputPathExportData>(((ConfigExportValueEventArgs)back).ExportData.Single());
                // GetAllRouteInfos must yield four entries from the round-tripped export data.
                Assert.Equal(4, data.GetAllRouteInfos().Count());
            }

            // A default bay has its slots replaced by two subtypes of SlotConfig, carried inside
            // the meter bridge configuration inside the message.
            var bay = BayConfig.GetDefault(1);
            bay.Slots = new SlotConfig[] { new PathMeterSlotConfig(0, 1, 1, 2, AssignerRegularity.PerChan, 5), new FxSlotConfig() };
            foreach (var back in BothWays<ValueEventArgs>(new MbConfigValueEventArgs(new MeterBridgeConfiguration(new[] { bay }))))
            {
                var slots = ((MbConfigValueEventArgs)back).MeterConfig.Bays.Single().Slots;
                Assert.IsType<PathMeterSlotConfig>(slots[0]);
                Assert.IsType<FxSlotConfig>(slots[1]);
                // The version numbers read back must equal the current constants.
                Assert.Equal(MeterBridgeConfiguration.CurrentMajorVersion, ((MbConfigValueEventArgs)back).MeterConfig.MajorVersion);
                Assert.Equal(MeterBridgeConfiguration.CurrentMinorVersion, ((MbConfigValueEventArgs)back).MeterConfig.MinorVersion);
            }
        }
    }
}
