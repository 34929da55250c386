/*
 * Defines the base payload for prepare events, which tells a receiver how a control's data should
 * be shown: input and output validity, display style, LED base colour, units, legends and which
 * surfaces are touching the control. The class lists its subclasses twice. The ProtoInclude tags
 * cover protobuf-net. A static known-types set is returned to DataContractSerializer through the
 * KnownType attribute, and callers can add to it at runtime. Subclasses carry the value-specific
 * data. This base also has helpers to pick a legend that fits a character budget and to build
 * diagnostic strings for logging.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using PRIRORA.UtilsLib;

using ProtoBuf;
using ProtoBuf.Meta;

namespace PRIRORA.NetworkTypes
{
	/// <summary> This class describes how data was prepared before it was sent in a PrepareEvent. 
	/// It includes details of the display, its units, the base colour of the LED, the legends etc (see below). </summary>
	[ProtoContract(ImplicitFields = ImplicitFields.None, SkipConstructor = false)]
	[ProtoInclude(100, typeof(RealPrepareEventArgs))]
	[ProtoInclude(101, typeof(IntPrepareEventArgs))]
	[ProtoInclude(102, typeof(MeterPrepareEventArgs))]
	[ProtoInclude(104, typeof(MeterGraphPrepareEventArgs))]
	[ProtoInclude(105, typeof(ProcessingOrderPrepareEventArgs))]
	[ProtoInclude(106, typeof(EnumPrepareEventArgs<DelayMode>))]
	[ProtoInclude(107, typeof(EnumPrepareEventArgs<SampleRate>))]
	[ProtoInclude(108, typeof(EnumPrepareEventArgs<UnitsSystem>))]
	[ProtoInclude(109, typeof(EnumPrepareEventArgs<LedColourType>))]
	[ProtoInclude(110, typeof(EnumPrepareEventArgs<TimecodeLib.eFrameRate>))]
	[ProtoInclude(111, typeof(EnumPrepareEventArgs<AnalogueInputMode>))]
	[ProtoInclude(112, typeof(EnumPrepareEventArgs<ChannelSource>))]
	[ProtoInclude(113, typeof(EnumPrepareEventArgs<ConnectivityMode>))]
	[ProtoInclude(114, typeof(EnumPrepareEventArgs<Enums.NoteValue>))]
	[ProtoInclude(115, typeof(EnumPrepareEventArgs<PathMainSoloFeedPoint>))]
	[ProtoInclude(116, typeof(EnumPrepareEventArgs<PhaseScopeLeqIntegration>))]
	[ProtoInclude(117, typeof(EnumPrepareEventArgs<PhaseScopeMeterType>))]
	[ProtoInclude(118, typeof(EnumPrepareEventArgs<PhaseScopePeakHoldTime>))]
	[ProtoInclude(119, typeof(EnumPrepareEventArgs<ReverbHallERType>))]
	[ProtoInclude(120, typeof(EnumPrepareEventArgs<SoloBusToFeed>))]
	[ProtoInclude(121, typeof(EnumPrepareEventArgs<SyncSource>))]
	[ProtoInclude(122, typeof(EnumPrepareEventArgs<CueManagerMode>))]
	[ProtoInclude(123, typeof(EnumPrepareEventArgs<AutomationSceneRecallMode>))]
	[ProtoInclude(124, typeof(EnumPrepareEventArgs<BacklightColour>))]
	[ProtoInclude(125, typeof(EnumPrepareEventArgs<Model>))]
	[ProtoInclude(126, typeof(EnumPrepareEventArgs<BusCompAttack>))]
	[ProtoInclude(127, typeof(EnumPrepareEventArgs<BusCompRelease>))]
	[ProtoInclude(128, typeof(EnumPrepareEventArgs<BusCompRatio>))]
	[ProtoInclude(129, typeof(EnumPrepareEventArgs<MasterTileMuteUserMode>))]
	[ProtoInclude(130, typeof(EnumPrepareEventArgs<Enums.PannerDownmix>))]
	[ProtoInclude(131, typeof(EnumPrepareEventArgs<PathLabelLcd>))]
	[ProtoInclude(132, typeof(EnumPrepareEventArgs<PhysicalModel>))]
	[ProtoInclude(133, typeof(EnumPrepareEventArgs<Enums.StereoChannelMonoMode>))]
	[ProtoInclude(134, typeof(EnumPrepareEventArgs<Enums.SoloChannelDirectInput>))]
	[ProtoInclude(135, typeof(EnumPrepareEventArgs<QueryMode>))]
	[ProtoInclude(136, typeof(EnumPrepareEventArgs<ShowMode>))]
	[ProtoInclude(137, typeof(EnumPrepareEventArgs<StereoMonitoringLegChoice>))]
	[ProtoInclude(138, typeof(EnumPrepareEventArgs<BassManagementFilterOrder>))]
	[ProtoInclude(139, typeof(EnumPrepareEventArgs<FormatMonitoringMuteSoloMode>))]
	[ProtoInclude(140, typeof(EnumPrepareEventArgs<AutoBpmSignalType>))]
	[ProtoInclude(141, typeof(EnumPrepareEventArgs<DynamicsFilterType>))]
	[ProtoInclude(142, typeof(EnumPrepareEventArgs<StereoIdentType>))]
	[ProtoInclude(143, typeof(EnumPrepareEventArgs<StereoIdentGainOption>))]
	[ProtoInclude(144, typeof(EnumPrepareEventArgs<GeneratorFunction>))]
	[ProtoInclude(145, typeof(EnumPrepareEventArgs<AudioProcessingAssignerArgs.StudioMonitorSoloSource>))]
	[ProtoInclude(146, typeof(EnumPrepareEventArgs<AudioProcessingAssignerArgs.StudioMonitorMonitorSource>))]
	[ProtoInclude(147, typeof(EnumPrepareEventArgs<AudioProcessingAssignerArgs.MonitorSectionMainMonitorMode>))]
	[ProtoInclude(148, typeof(EnumPrepareEventArgs<AudioProcessingAssignerArgs.MonitorSectionMainMonitorSource>))]
	[ProtoInclude(149, typeof(EnumPrepareEventArgs<AudioProcessingAssignerArgs.MonitorSectionAFLSource>))]
	[ProtoInclude(150, typeof(EnumPrepareEventArgs<AudioProcessingAssignerArgs.MonitorSectionPFLSource>))]
	[ProtoInclude(151, typeof(EnumPrepareEventArgs<Enums.MiscLevelMode>))]
	[ProtoInclude(152, typeof(EnumPrepareEventArgs<DownMixerAttenuation>))]
	[ProtoInclude(153, typeof(EnumPrepareEventArgs<Enums.PathFaderType>))]
	[ProtoInclude(154, typeof(BusFeedPrepareEventArgs))]
	[ProtoInclude(156, typeof(TimecodeLib.TimecodeSourcePrepareEventArgs))]
	[ProtoInclude(157, typeof(LissajousGraphPrepareEventArgs))]
	[ProtoInclude(158, typeof(JellyfishGraphPrepareEventArgs))]
	[ProtoInclude(159, typeof(EnumPrepareEventArgs<Redundancy.RedundancyRank>))]
	[ProtoInclude(160, typeof(RegularityRegularPrepareEventArgs))]
	[ProtoInclude(161, typeof(EnumPrepareEventArgs<MultiBandCompSoloSource>))]
	[ProtoInclude(162, typeof(EnumPrepareEventArgs<LoudnessMeterMode>))]
	[ProtoInclude(163, typeof(EnumPrepareEventArgs<SwapMode>))]
	[ProtoInclude(164, typeof(EnumPrepareEventArgs<LoudnessDisplayMode>))]
	[ProtoInclude(165, typeof(EnumPrepareEventArgs<LoudnessUnitsStyle>))]
	[ProtoInclude(166, typeof(EnumPrepareEventArgs<LoudnessMeterScaleMax>))]
	[ProtoInclude(168, typeof(EnumPrepareEventArgs<Enums.FaderFeelMode>))]
	[ProtoInclude(169, typeof(EnumPrepareEventArgs<Enums.KvmDisplayConnections>))]
	[ProtoInclude(170, typeof(EnumPrepareEventArgs<Enums.MonitorSectionId>))]
	[ProtoInclude(171, typeof(EnumPrepareEventArgs<Enums.PathProcessingLocation>))]
	[ProtoInclude(172, typeof(EnumPrepareEventArgs<Enums.PathLinkMode>))]
	[ProtoInclude(173, typeof(EnumPrepareEventArgs<Enums.PathNumberingScheme>))]
	[ProtoInclude(174, typeof(EnumPrepareEventArgs<VideoFormat>))]
	[ProtoInclude(175, typeof(EnumPrepareEventArgs<TransmissionMode>))]
	[ProtoInclude(176, typeof(EnumPrepareEventArgs<DawType>))]
	[ProtoInclude(177, typeof(EnumPrepareEventArgs<AmbisonicsMultiSpeakerDecoderType>))]
	[ProtoInclude(178, typeof(DeltaPrepareEventArgs))]
	[ProtoInclude(179, typeof(EnumPrepareEventArgs<AmbisonicsDecoderOutputTarget>))]
	[ProtoInclude(180, typeof(EnumPrepareEventArgs<AmbisonicsBinauralVirtualSpeakerArray>))]
	[ProtoInclude(181, typeof(EnumPrepareEventArgs<AmbisonicsBinauralHrtfData>))]
	[ProtoInclude(182, typeof(EnumPrepareEventArgs<AmbisonicsRegularArrayShelfFreq>))]
	[ProtoInclude(183, typeof(EnumPrepareEventArgs<AmbisonicsComponentOrdering>))]
	[ProtoInclude(184, typeof(EnumPrepareEventArgs<AmbisonicsNormalisation>))]
	[ProtoInclude(185, typeof(EnumPrepareEventArgs<IODevice.BlacklightPortMode>))]
	[ProtoInclude(186, typeof(EnumPrepareEventArgs<DawAutoMode>))]
	[ProtoInclude(187, typeof(EnumPrepareEventArgs<HibernationState>))]
	[ProtoInclude(188, typeof(EnumPrepareEventArgs<HibernationSource>))]
	[ProtoInclude(189, typeof(EnumPrepareEventArgs<AmbisonicsDecoderMultiSpeakerFormat>))]
	[ProtoInclude(190, typeof(EnumPrepareEventArgs<AmbisonicsOrder>))]
	[ProtoInclude(191, typeof(EnumPrepareEventArgs<AmbisonicsDecoderMode>))]
	[ProtoInclude(192, typeof(EnumPrepareEventArgs<Enums.PathSelectMode>))]
	[ProtoInclude(193, typeof(EnumPrepareEventArgs<AutoPanLfoShape>))]
	[ProtoInclude(194, typeof(EnumPrepareEventArgs<TfAnalyserFftLength>))]
	[ProtoInclude(195, typeof(EnumPrepareEventArgs<TfAnalyserIrDisplayMode>))]
	[ProtoInclude(196, typeof(EnumPrepareEventArgs<TfAnalyserAveragingMode>))]
	[ProtoInclude(197, typeof(EnumPrepareEventArgs<TfAnalyserGraph>))]
	[ProtoInclude(198, typeof(EnumPrepareEventArgs<AudioProcessingAssignerArgs.MonitorSectionFormatComponentSwitchMode>))]
	[ProtoInclude(199, typeof(EnumPrepareEventArgs<AutomationMode>))]
	[ProtoInclude(200, typeof(EnumPrepareEventArgs<AmbisonicsTranscoderInputFormat>))]
	[ProtoInclude(201, typeof(EnumPrepareEventArgs<AmbisonicsDecoderSpeakerPairWidth>))]
	[ProtoInclude(202, typeof(EnumPrepareEventArgs<IODevice.PhysicalPortMode>))]
	[ProtoInclude(203, typeof(EnumPrepareEventArgs<SnmpPrivacyProtocol>))]
	[ProtoInclude(204, typeof(EnumPrepareEventArgs<SnmpAuthenticationProtocol>))]
	[ProtoInclude(205, typeof(EnumPrepareEventArgs<MasterTileMuteOrMuteUserMode>))]
	[ProtoInclude(206, typeof(EnumPrepareEventArgs<ScreenID>))]
	[ProtoInclude(207, typeof(EnumPrepareEventArgs<Enums.DeviceListSortingType>))]
	[ProtoInclude(208, typeof(EnumPrepareEventArgs<DynamicEqTriggerMode>))]
	[ProtoInclude(209, typeof(EncryptedTextPrepareEventArgs))]
	[ProtoInclude(210, typeof(EnumPrepareEventArgs<FftOverlayPathFeedPoint>))]
	[ProtoInclude(211, typeof(EnumPrepareEventArgs<FftOverlayControllerType>))]
	[ProtoInclude(212, typeof(EnumPrepareEventArgs<FftOverlaySectionFeedPoint>))]
    [ProtoInclude(213, typeof(EnumPrepareEventArgs<BlitzerNominalRatio>))]
    [ProtoInclude(214, typeof(EnumPrepareEventArgs<OSC.OscDeviceType>))]
	[ProtoInclude(215, typeof(EnumPrepareEventArgs<SoftKeyFunctionType>))]
	[ProtoInclude(216, typeof(ScrollPrepareEventArgs))]
	[ProtoInclude(217, typeof(EnumPrepareEventArgs<NcGraphicsLowZoneMode>))]
	[ProtoInclude(218, typeof(EnumPrepareEventArgs<NcGraphicsTopMode>))]
	[ProtoInclude(219, typeof(EnumPrepareEventArgs<DawAutoStatus>))]
	[ProtoInclude(220, typeof(EnumPrepareEventArgs<NcGraphicsHuiLayoutSubMode>))]
	[ProtoInclude(221, typeof(EnumPrepareEventArgs<NcGraphicsMcuLayoutSubMode>))]
	[ProtoInclude(222, typeof(EnumPrepareEventArgs<PrimarySourceExpanderTimeConstant>))]
	[ProtoInclude(223, typeof(EnumPrepareEventArgs<PrimarySourceExpanderDetectorMode>))]
	[ProtoInclude(224, typeof(EnumPrepareEventArgs<Enums.NcUc1GraphicsMode>))]
	[ProtoInclude(225, typeof(EnumPrepareEventArgs<AudioProcessingPack>))]
	[ProtoInclude(226, typeof(EnumPrepareEventArgs<TileScreenSaverState>))]
	[ProtoInclude(227, typeof(EnumPrepareEventArgs<DigitalAudioProtocol>))]
	[ProtoInclude(229, typeof(EnumPrepareEventArgs<Prirora12LoopbackSource>))]
	[ProtoInclude(230, typeof(EnumPrepareEventArgs<UserKeyAssignment>))]
	[ProtoInclude(231, typeof(EnumPrepareEventArgs<HeadphoneGainMode>))]
	[ProtoInclude(232, typeof(EnumPrepareEventArgs<OSC.DbSoundscapeMappingArea>))]
	[ProtoInclude(233, typeof(EnumPrepareEventArgs<OSC.DbSoundscapeAxis>))]
	[ProtoInclude(234, typeof(EnumPrepareEventArgs<OSC.DbSoundscapeDelay>))]
	[ProtoInclude(235, typeof(SelectableItemListPrepareArgs))]
	[ProtoInclude(236, typeof(Int64PrepareEventArgs))]
	[DataContract]
	[KnownType("GetKnownTypes")]
	public class PrepareEventArgs : AssignerArgs, ICloneable
	{
		// Types returned to DataContractSerializer through the KnownType("GetKnownTypes")
		// attribute on the class. This set is separate from the ProtoInclude tags, so a new
		// subclass must be added to each mechanism it is sent through. It also holds some entries
		// that are not PrepareEventArgs subclasses, such as
		// MeterPrepareEventArgs.DspPeakSourceInfo and the non-generic EnumPrepareEventArgs. The
		// set is a static shared by every caller, so it is only changed under a lock on the set
		// itself.
		private static readonly HashSet<Type> s_knownTypes = new HashSet<Type>
		{
			typeof(RealPrepareEventArgs),
			typeof(IntPrepareEventArgs),
			typeof(MeterPrepareEventArgs),
			typeof(MeterPrepareEventArgs.DspPeakSourceInfo),
			typeof(MeterGraphPrepareEventArgs),
			typeof(ProcessingOrderPrepareEventArgs),
			typeof(EnumPrepareEventArgs),
			typeof(EnumPrepareEventArgs<DelayMode>),
			typeof(EnumPrepareEventArgs<SampleRate>),
			typeof(EnumPrepareEventArgs<UnitsSystem>),
			typeof(EnumPrepareEventArgs<LedColourType>),
			typeof(EnumPrepareEventArgs<TimecodeLib.eFrameRate>),
			typeof(EnumPrepareEventArgs<AnalogueInputMode>),
			typeof(EnumPrepareEventArgs<ChannelSource>),
			typeof(EnumPrepareEventArgs<ConnectivityMode>),
			typeof(EnumPrepareEventArgs<Enums.NoteValue>),
			typeof(EnumPrepareEventArgs<PathMainSoloFeedPoint>),
			typeof(EnumPrepareEventArgs<PhaseScopeLeqIntegration>),
			typeof(EnumPrepareEventArgs<PhaseScopeMeterType>),
			typeof(EnumPrepareEventArgs<PhaseScopePeakHoldTime>),
			typeof(EnumPrepareEventArgs<ReverbHallERType>),
			typeof(EnumPrepareEventArgs<SoloBusToFeed>),
			typeof(EnumPrepareEventArgs<SyncSource>),
			typeof(EnumPrepareEventArgs<CueManagerMode>),
			typeof(EnumPrepareEventArgs<AutomationSceneRecallMode>),
			typeof(EnumPrepareEventArgs<BacklightColour>),
			typeof(EnumPrepareEventArgs<Model>),
			typeof(EnumPrepareEventArgs<BusCompAttack>),
			typeof(EnumPrepareEventArgs<BusCompRelease>),
			typeof(EnumPrepareEventArgs<BusCompRatio>),
			typeof(EnumPrepareEventArgs<MasterTileMuteUserMode>),
			typeof(EnumPrepareEventArgs<Enums.PannerDownmix>),
			typeof(EnumPrepareEventArgs<PathLabelLcd>),
			typeof(EnumPrepareEventArgs<Enums.PathProcessingLocation>),
			typeof(EnumPrepareEventArgs<PhysicalModel>),
			typeof(EnumPrepareEventArgs<Enums.StereoChannelMonoMode>),
			typeof(EnumPrepareEventArgs<Enums.SoloChannelDirectInput>),
			typeof(EnumPrepareEventArgs<QueryMode>),
			typeof(EnumPrepareEventArgs<ShowMode>),
			typeof(EnumPrepareEventArgs<StereoMonitoringLegChoice>),
			typeof(EnumPrepareEventArgs<BassManagementFilterOrder>),
			typeof(EnumPrepareEventArgs<FormatMonitoringMuteSoloMode>),
			typeof(EnumPrepareEventArgs<AutoBpmSignalType>),
			typeof(EnumPrepareEventArgs<DynamicsFilterType>),
			typeof(EnumPrepareEventArgs<StereoIdentType>),
			typeof(EnumPrepareEventArgs<StereoIdentGainOption>),
			typeof(EnumPrepareEventArgs<GeneratorFunction>),
			typeof(EnumPrepareEventArgs<AudioProcessingAssignerArgs.StudioMonitorSoloSource>),
			typeof(EnumPrepareEventArgs<AudioProcessingAssignerArgs.StudioMonitorMonitorSource>),
			typeof(EnumPrepareEventArgs<AudioProcessingAssignerArgs.MonitorSectionMainMonitorMode>),
			typeof(EnumPrepareEventArgs<AudioProcessingAssignerArgs.MonitorSectionMainMonitorSource>),
			typeof(EnumPrepareEventArgs<AudioProcessingAssignerArgs.MonitorSectionAFLSource>),
			typeof(EnumPrepareEventArgs<AudioProcessingAssignerArgs.MonitorSectionPFLSource>),
			typeof(EnumPrepareEventArgs<Enums.MiscLevelMode>),
			typeof(EnumPrepareEventArgs<DownMixerAttenuation>),
			typeof(EnumPrepareEventArgs<Enums.PathFaderType>),
			typeof(BusFeedPrepareEventArgs),
			typeof(TimecodeLib.TimecodeSourcePrepareEventArgs),
			typeof(LissajousGraphPrepareEventArgs),
			typeof(JellyfishGraphPrepareEventArgs),
			typeof(EnumPrepareEventArgs<Redundancy.RedundancyRank>),
			typeof(RegularityRegularPrepareEventArgs),
			typeof(EnumPrepareEventArgs<MultiBandCompSoloSource>),
			typeof(EnumPrepareEventArgs<LoudnessMeterMode>),
			typeof(EnumPrepareEventArgs<SwapMode>),
			typeof(EnumPrepareEventArgs<LoudnessDisplayMode>),
			typeof(EnumPrepareEventArgs<LoudnessUnitsStyle>),
			typeof(EnumPrepareEventArgs<LoudnessMeterScaleMax>),
			typeof(EnumPrepareEventArgs<Enums.FaderFeelMode>),
			typeof(EnumPrepareEventArgs<Enums.KvmDisplayConnections>),
			typeof(RestrictedRealPrepareEventArgs),
			typeof(EnumPrepareEventArgs<Enums.MonitorSectionId>),
			typeof(EnumPrepareEventArgs<Enums.PathLinkMode>),
			typeof(EnumPrepareEventArgs<Enums.PathNumberingScheme>),
			typeof(EnumPrepareEventArgs<VideoFormat>),
			typeof(EnumPrepareEventArgs<TransmissionMode>),
			typeof(EnumPrepareEventArgs<DawType>),
			typeof(EnumPrepareEventArgs<AmbisonicsMultiSpeakerDecoderType>),
			typeof(DeltaPrepareEventArgs),
			typeof(EnumPrepareEventArgs<AmbisonicsDecoderOutputTarget>),
			typeof(EnumPrepareEventArgs<AmbisonicsBinauralVirtualSpeakerArray>),
			typeof(EnumPrepareEventArgs<AmbisonicsBinauralHrtfData>),
			typeof(EnumPrepareEventArgs<AmbisonicsRegularArrayShelfFreq>),
			typeof(EnumPrepareEventArgs<AmbisonicsComponentOrdering>),
			typeof(EnumPrepareEventArgs<AmbisonicsNormalisation>),
			typeof(EnumPrepareEventArgs<IODevice.BlacklightPortMode>),
			typeof(EnumPrepareEventArgs<DawAutoMode>),
			typeof(EnumPrepareEventArgs<HibernationState>),
			typeof(EnumPrepareEventArgs<HibernationSource>),
			typeof(EnumPrepareEventArgs<AmbisonicsDecoderMultiSpeakerFormat>),
			typeof(EnumPrepareEventArgs<AmbisonicsOrder>),
			typeof(EnumPrepareEventArgs<AmbisonicsDecoderMode>),
			typeof(EnumPrepareEventArgs<Enums.PathSelectMode>),
			typeof(EnumPrepareEventArgs<AutoPanLfoShape>),
			typeof(EnumPrepareEventArgs<TfAnalyserFftLength>),
			typeof(EnumPrepareEventArgs<TfAnalyserIrDisplayMode>),
			typeof(EnumPrepareEventArgs<TfAnalyserAveragingMode>),
			typeof(EnumPrepareEventArgs<TfAnalyserGraph>),
			typeof(EnumPrepareEventArgs<AudioProcessingAssignerArgs.MonitorSectionFormatComponentSwitchMode>),
			typeof(EnumPrepareEventArgs<AutomationMode>),
			typeof(EnumPrepareEventArgs<AmbisonicsTranscoderInputFormat>),
			typeof(EnumPrepareEventArgs<AmbisonicsDecoderSpeakerPairWidth>),
			typeof(EnumPrepareEventArgs<IODevice.PhysicalPortMode>),
			typeof(EnumPrepareEventArgs<SnmpPrivacyProtocol>),
			typeof(EnumPrepareEventArgs<SnmpAuthenticationProtocol>),
			typeof(EnumPrepareEventArgs<MasterTileMuteOrMuteUserMode>),
			typeof(EnumPrepareEventArgs<ScreenID>),
			typeof(EnumPrepareEventArgs<Enums.DeviceListSortingType>),
			typeof(EnumPrepareEventArgs<DynamicEqTriggerMode>),
			typeof(EncryptedTextPrepareEventArgs),
			typeof(EnumPrepareEventArgs<FftOverlayPathFeedPoint>),
			typeof(EnumPrepareEventArgs<FftOverlayControllerType>),
			typeof(EnumPrepareEventArgs<FftOverlaySectionFeedPoint>),
            typeof(EnumPrepareEventArgs<BlitzerNominalRatio>),
            typeof(EnumPrepareEventArgs<OSC.OscDeviceType>),
			typeof(EnumPrepareEventArgs<SoftKeyFunctionType>),
			typeof(ScrollPrepareEventArgs),
			typeof(EnumPrepareEventArgs<NcGraphicsLowZoneMode>),
			typeof(EnumPrepareEventArgs<NcGraphicsTopMode>),
			typeof(EnumPrepareEventArgs<DawAutoStatus>),
			typeof(EnumPrepareEventArgs<NcGraphicsHuiLayoutSubMode>),
			typeof(EnumPrepareEventArgs<NcGraphicsMcuLayoutSubMode>),
			typeof(DelayedValueRealPrepareEventArgs),
			typeof(EnumPrepareEventArgs<PrimarySourceExpanderTimeConstant>),
			typeof(EnumPrepareEventArgs<PrimarySourceExpanderDetectorMode>),
			typeof(EnumPrepareEventArgs<Enums.NcUc1GraphicsMode>),
			typeof(SendScrollReceiveRealPrepareEventArgs),
			typeof(EnumPrepareEventArgs<AudioProcessingPack>),
			typeof(EnumPrepareEventArgs<TileScreenSaverState>),
			typeof(EnumPrepareEventArgs<DigitalAudioProtocol>),
			typeof(EnumPrepareEventArgs<Prirora12LoopbackSource>),
			typeof(EnumPrepareEventArgs<UserKeyAssignment>),
			typeof(EnumPrepareEventArgs<HeadphoneGainMode>),
			typeof(EnumPrepareEventArgs<OSC.DbSoundscapeMappingArea>),
			typeof(EnumPrepareEventArgs<OSC.DbSoundscapeAxis>),
			typeof(EnumPrepareEventArgs<OSC.DbSoundscapeDelay>),
			typeof(SelectableItemListPrepareArgs),
			typeof(Int64PrepareEventArgs),
			typeof(MappedLawRealPrepareEventArgs),
		};


		// Lets callers register further types for data-contract serialization beyond the built-in
		// list, for example subclasses defined elsewhere. The array and each element must be
		// non-null.
		public static void AddKnownTypes(params Type[] types)
		{
			// These asserts check the preconditions: the params array must be non-null, and so
			// must each type in it.
			PriroraAssert.Assert(types != null, "types != null");
			PriroraAssert.Assert(PriroraAssert.ForAll(types, type => type != null), "PriroraAssert.ForAll(types, type => type != null)");
			// Additions take a lock on the set itself, so that two registering threads do not
			// change the HashSet at the same time.
			lock(s_knownTypes)
			{
				s_knownTypes.AddRange(types);
			}
		}

		// The KnownType attribute on the class names this method, so its name and its static,
		// parameterless signature returning IEnumerable<Type> must stay as they are.
		public static IEnumerable<Type> GetKnownTypes()
		{
			lock(s_knownTypes)
			{
				// This returns the shared set itself, not a copy. Types added later through
				// AddKnownTypes are therefore visible through the returned reference.
				return s_knownTypes;
			}
		}


		// Sets every descriptive field to its "unknown" or "not set" value, so a receiver can tell
		// an unfilled field from a real choice. Because the ProtoContract has SkipConstructor =
		// false, protobuf-net runs this constructor before it reads fields. Any field absent from
		// the wire therefore keeps these defaults rather than the enum's zero value.
		public PrepareEventArgs()
		{
			InputValid = InputValidity.InputValidUnknown;
			OutputValid = OutputValidity.OutputValidUnknown;
			DisplayAs = DisplayAs.DisplayAsUnknown;
			BaseColour = LedColourType.NotSet;
			DisplayUnits = DisplayUnits.DisplayUnitsUnknown;

			// Null means no surface is touching the control. IsTouched treats null and an empty
			// set alike.
			TouchedBy = null;
		}

		// ProtoMember tags 1 to 7 are the base fields on the wire. Subclasses are carried under
		// the ProtoInclude tags from 100 upward, so these numbers must not be changed or reused,
		// or existing peers will misread messages. The DataMember names give the data-contract
		// form the same stability.
		[ProtoMember(1)]
		[DataMember(Name = "InputValid")]
		public InputValidity InputValid { get; set; }

		[ProtoMember(2)]
		[DataMember(Name = "OutputValid")]
		public OutputValidity OutputValid { get; set; }

		[ProtoMember(3)]
		[DataMember(Name = "DisplayAs")]
		public DisplayAs DisplayAs { get; set; }

		[ProtoMember(4)]
		[DataMember(Name = "BaseColour")]
		public LedColourType BaseColour { get; set; }

		[ProtoMember(5)]
		[DataMember(Name = "DisplayUnits")]
		public DisplayUnits DisplayUnits { get; set; }

		// Alternative wordings of one label, in no required order. The value may be null, which
		// the legend helpers treat as having no legends.
		[ProtoMember(6)]
		[DataMember(Name = "Legends")]
		public string[] Legends { get; set; }



		/// <summary>
		///	The ids of the surfaces touching this control, or NULL.
		/// </summary>
		[ProtoMember(7)]
		[DataMember(Name = "TouchedBy")]
		public HashSet<short> TouchedBy { get; set; }

		// True only when TouchedBy holds at least one surface id. A null set and an empty set both
		// count as untouched.
		public bool IsTouched
		{
			get
			{
				// The property is read once into a local. The null test and the Count then apply
				// to the same set, even if another thread assigns TouchedBy in between.
				HashSet<short> touchedBy = TouchedBy;
				
				return touchedBy != null && touchedBy.Count > 0;
			}
		}

		/// <summary>
		/// Answer the longest legend perhaps to display out of the controlable's string list of legends.
		/// </summary>
		public string LongestLegend()
		{
			// With int.MaxValue as the limit, every legend fits. The result is the longest
			// non-empty legend, the earliest one on a tie, or an empty string if there are no
			// legends or all are empty.
			return LegendNotLongerThan(int.MaxValue);
		}

		/// <summary>
		/// Answer the longest (best) legend not longer than maxChars for the controlable's string list of legends.
		/// If no legend fits within maxChars and compactLegendIfRequired is true,
		/// the shortest legend is Compacted and returned. A blank string will be returned if the legends are not provided
		/// or no legend fits and compactLegendIfRequired is false.
		/// </summary>
		/// <param name="maxChars">The maximum length of the returned legend.</param>
		/// <param name="compactLegendIfRequired">Optional flag to indicate if a string Compact operation should be performed
		/// to return a string not longer than maxChars.</param>
		public string LegendNotLongerThan(int maxChars, bool compactLegendIfRequired = false)
		{
			// Delegates to the static overload with this instance's Legends, so null Legends gives
			// an empty string.
			return LegendNotLongerThan(Legends, maxChars, compactLegendIfRequired);
		}

		/// <summary>
		/// Answer the longest (best) legend not longer than maxChars for the controlable's string list of legends.
		/// If no legend fits within maxChars and compactLegendIfRequired is true,
		/// the shortest legend is Compact(ed) and returned. A blank string will be returned if the legends are not provided
		/// or no legend fits and compactLegendIfRequired is false.
		/// </summary>
		/// <param name="legends">The collection of legends to search for the best one.</param>
		/// <param name="maxChars">The maximum length of the returned legend.</param>
		/// <param name="compactLegendIfRequired">Optional flag to indicate if a string Compact operation should be performed
		/// to return a string not longer than maxChars.</param>
		public static string LegendNotLongerThan(string[] legends, int maxChars, bool compactLegendIfRequired = false)
		{
			// Null legends are treated as having nothing to offer. An empty array reaches the same
			// empty-string result through the loop below.
			if (legends == null)
			{
				return string.Empty;
			}

			// The loop keeps two results at once: the longest legend within maxChars, and the
			// shortest legend overall. The shortest is kept as the fallback for compacting. The
			// best length starts at 0 and the shortest length at int.MaxValue, so the first legend
			// always sets the shortest candidate.
			string bestShortest = null;
			string shortestShortest = null;
			int bestShortestLength = 0;
			int shortestShortestLength = int.MaxValue;

			foreach (var next in legends)
			{
				var nextLength = next.Length;
				// The test is strictly greater than, so a legend of the same length as the current
				// best never replaces it; the earlier one wins. An empty legend (length 0) can
				// never become the best. A maxChars of zero or less lets no legend fit. Example:
				// for {"Gain", "In Gain", "Input Gain"} with maxChars 6, "Gain" (4) is taken,
				// while "In Gain" (7) and "Input Gain" (10) exceed the limit.
				if (nextLength > bestShortestLength && nextLength <= maxChars)
				{
					bestShortest = next;
					bestShortestLength = nextLength;
				}
				// This tracks the shortest legend whether or not it fits, with the first one kept
				// on equal lengths. An empty legend can be chosen here.
				if (nextLength < shortestShortestLength)
				{
					shortestShortest = next;
					shortestShortestLength = nextLength;
				}
			}

			// A fitting legend always wins over compacting. Compacting only happens when nothing
			// fits within maxChars.
			if (bestShortest != null)
			{
				return bestShortest;
			}
			else if (compactLegendIfRequired && shortestShortest != null)
			{
				// Example: for {"Gain", "Input Gain"} with maxChars 3, neither fits, so "Gain",
				// the shortest, is passed to StringHelperFunctions.Compact with the limit of 3.
				return StringHelperFunctions.Compact(shortestShortest, maxChars);
			}
			// This is reached when no legend fits and compacting was not asked for, or when the
			// array is empty.
			return string.Empty;
		}

		/// <summary>
		/// Provides diagnostic string details about the surfaces touching a control.
		/// </summary>
		/// <param name="touchedBy">The HashSet of surface ids that touch a control.</param>
		/// <returns>String of the touching surfaces</returns>
		public static string TouchedByDiagString(HashSet<short> touchedBy)
		{
			// Null means no surfaces are touching the control, so the diagnostic text is empty
			// rather than a null string.
			if (touchedBy == null)
			{
				return "";
			}

			// Each short is cast to SurfaceId and its enum name is appended with no separator
			// between entries. A value with no named member prints as its number. HashSet order is
			// not defined, so the order of names can differ between runs. An empty set gives an
			// empty string.
			return touchedBy.Aggregate<short,string>("", (string current, short surfaceId) =>
				current + ((SurfaceId)surfaceId).ToString());
		}


		public override string ToString()
		{
			// Builds one line for logging: the base text, then each descriptive field separated by
			// spaces. The legends follow in square brackets. The touching surfaces are added in a
			// second pair of brackets only when TouchedBy is non-null, so an empty set shows as
			// "[]" while null adds nothing.
			return base.ToString()
				+ " " + InputValid.ToString()
				+ " " + OutputValid.ToString()
				+ " " + DisplayAs.ToString()
				+ " " + BaseColour.ToString()
				+ " " + DisplayUnits.ToString()
				+ " [" + Legends.AsString() + "] "
				+ (TouchedBy == null ? "" : "[" + TouchedByDiagString(TouchedBy) + "]");
		}



	}
}
