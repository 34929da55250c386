/*
 * Declares the enumeration types shared across the program. These include option lists for
 * effects, buses, dynamics, surfaces, files, clients, licences and value display. No member has an
 * explicit value, so each member's number is its position counting from zero, and anything that
 * stores or sends these numbers depends on that order staying fixed. Many members carry a
 * System.ComponentModel Description attribute with display text that often differs from the member
 * name. One member carries a protobuf-net ProtoEnum attribute. DisplayAs and DisplayUnits are
 * byte-backed, and every other enum uses the default int.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
	/// <summary>
	/// Values follow position, so One is 0, OneFive is 1 and Blitz is 9. The number is not the
	/// ratio, and the ratio text exists only in each Description.
	/// </summary>
	public enum BlitzerNominalRatio
	{
		[Description( "1:1" )]
		One,
		[Description( "1.5:1" )]
		OneFive,
		[Description( "2:1" )]
		Two,
		[Description( "3:1" )]
		Three,
		[Description( "4:1" )]
		Four,
		[Description( "6:1" )]
		Six,
		[Description( "8:1" )]
		Eight,
		[Description( "10:1" )]
		Ten,
		[Description( "20:1" )]
		Twenty,
		[Description( "BLITZ!" )]
		Blitz
	}

	public enum BrowserPaneType
	{
		LeftPane,
		RightPane
	}

	/// <summary>
	/// PointOneMs is 0 and ThirtyMs is 5. The times appear only in the member names, and nothing
	/// here carries a numeric duration.
	/// </summary>
	public enum BusCompAttack
	{
		PointOneMs,
		PointThreeMs,
		OneMs,
		ThreeMs,
		TenMs,
		ThirtyMs
	}

	/// <summary>
	/// Two is 0, Four is 1 and Twenty is 2, so casting a value to a number does not give the ratio.
	/// </summary>
	public enum BusCompRatio
	{
		Two,
		Four,
		Twenty
	}

	/// <summary>
	/// The four fixed times occupy 0 to 3, and Auto is 4, after them.
	/// </summary>
	public enum BusCompRelease
	{
		PointOneSec,
		PointThreeSec,
		PointSixSec,
		OnePointTwoSec,
		Auto
	}

	public enum BusFeedPoint
	{
		/// <summary>
		/// NoFeedPoint is 0, so a field of this type that was never assigned reads as this member,
		/// shown as "----".
		/// </summary>
		[Description( "----" )]
		NoFeedPoint,
		[Description( "Default" )]
		UseDestDefault,
		[Description( "Post Trim" )]
		PostTrim,
		[Description( "Post Ins A" )]
		PostInsertA,
		[Description( "Post Ins B" )]
		PostInsertB,
		[Description( "Pre Fader" )]
		PreFader,
		[Description( "Post Fader" )]
		PostFader,
		[Description( "Post All" )]
		PostAll,
		[Description( "Pre EQ" )]
		PreEQ,
		[Description( "Pre Delay" )]
		PreDelay
	}

	/// <summary>
	/// Unknown is 0, so a default value claims neither side of the fader.
	/// </summary>
	public enum BusFeedRelativeToFader
	{
		Unknown,
		BeforeFader,
		AfterFader
	}

	/// <summary>
	/// PathNumber is 0 and is what an unassigned option holds.
	/// </summary>
	public enum ChannelNameOption
	{
		[Description( "Path Number" )]
		PathNumber,
		[Description( "User Label" )]
		UserLabel,
		[Description( "I/O Physical Device" )]
		IoPhysicalDevice,
		[Description( "I/O Logical Device" )]
		IoLogicalDevice,
		[Description( "Inherited Label" )]
		InheritedLabel
	}

	/// <summary>
	/// Unknown is 0, so a default reads as neither A nor B.
	/// </summary>
	public enum ChannelSource
	{
		Unknown,
		A,
		B
	}

	public enum ChorusVoices
	{
		Two,
		Four,
		Six,
		Eight
	}

	/// <summary>
	/// None is 0, so a default command asks for no action.
	/// </summary>
	public enum ClientConnectionCommand
	{
		None,
		Disconnect,
		Accept
	}

	/// <summary>
	/// UnSet is 0. The member order is only a listing: nothing in the type limits which status may
	/// follow which.
	/// </summary>
	public enum ClientConnectionStatus
	{
		UnSet,
		JoinedAwaitingPassword,
		AwaitingAuthorisation,
		ConnectedOk,
		Faulted,
		Disconnected
	}

	/// <summary>
	/// The display texts differ from the names; for example, Surface shows as "Surface Config".
	/// </summary>
	public enum ClientDataType
	{
		[Description( "I/O Database" )]
		IoDatabase,
		[Description( "Tempest Engine" )]
		TempestEngine,
		[Description( "Surface Config" )]
		Surface
	}

	/// <summary>
	/// NotReady is 0, so a default state reads as not ready.
	/// </summary>
	public enum ClientState
	{
		NotReady,
		Ready
	}

	public enum ClockLevel
	{
		Main,
		Fallback
	}

	/// <summary>
	/// Idle is 0, the value of an unassigned mode.
	/// </summary>
	public enum CommandMode
	{
		Idle,
		BusyLoadingOrClearing,
		BusySaving,
		BusyShuttingDown
	}

	/// <summary>
	/// Unknown is 0. Display text and name often differ, for example UserSave shows "Save" and
	/// ClientRestore shows "System App Restore", so text and names cannot stand in for each other.
	/// </summary>
	public enum CommandType
	{
		[Description( "Unknown" )]
		Unknown,
		[Description( "Save" )]
		UserSave,
		[Description( "Load" )]
		UserLoad,
		[Description( "Clear" )]
		Clear,
		[Description( "System Background Save" )]
		BackgroundSave,
		[Description( "System App Restore" )]
		ClientRestore,
		[Description( "Copy Data" )]
		ClientCopy,
		[Description( "System Check for Unsaved Data" )]
		CheckUnsaved,
		[Description( "System Showfile Shutdown" )]
		SafeShutdown,
		[Description( "System Wait for Console Configuration" )]
		WaitForConsoleConfig
	}

	/// <summary>
	/// Values follow position: MeterBridge is 11, TabletBridge is 12, and MeterBridgeScreen2 to
	/// MeterBridgeScreen5 are 13 to 16. The screen number therefore cannot be computed as
	/// MeterBridge plus the screen number minus one. TestHarness (9) and OscEndPoint (10) carry no
	/// Description, unlike the other members.
	/// </summary>
	public enum ComponentType
	{
		[Description( "Unknown" )]
		UnSet,
		[Description( "Front Panel" )]
		FrontPanel,
		[Description( "Overview" )]
		OverviewScreen,
		[Description( "Audio Server" )]
		AudioServer,
		[Description( "Preview Audio Server" )]
		AudioServerPreview,
		[Description( "Meters Display" )]
		MetersDisplay,
		[Description( "Control Surface" )]
		ControlSurface,
		[Description( "Small Screen" )]
		SmallScreen,
		[Description( "Meter Data Manager" )]
		MeterDataManager,
		TestHarness,
		OscEndPoint,
		[Description( "Meter Bridge Screen 1" )]
		MeterBridge,
		[Description( "Tablet Bridge" )]
		TabletBridge,
		[Description( "Meter Bridge Screen 2" )]
		MeterBridgeScreen2,
		[Description( "Meter Bridge Screen 3" )]
		MeterBridgeScreen3,
		[Description( "Meter Bridge Screen 4" )]
		MeterBridgeScreen4,
		[Description( "Meter Bridge Screen 5" )]
		MeterBridgeScreen5,
		[Description( "Meter Bridge Controller" )]
		MeterBridgeController,
		[Description( "Tiny Screen" )]
		TinyScreen,
		[Description( "Automation Menu" )]
		AutomationMenu,
		[Description( "Effects Menu" )]
		EffectsMenu,
		[Description( "Channel View 1" )]
		ChannelView1,
		[Description( "Channel View 2" )]
		ChannelView2,
		[Description( "Setup Menu" )]
		SetupMenu,
		[Description( "Dscope Manager" )]
		DscopeManager,
		[Description( "App Manager" )]
		AppManager
	}

	public enum ConfiguredDawInstance
	{
		/// <summary>
		/// In protobuf-net, ProtoEnum's Name sets the name this member gets in a generated .proto
		/// schema. In that schema, enum value names share the enclosing scope instead of belonging
		/// to their enum, and a prefixed name keeps this None apart. The Daw members have no such
		/// attribute and keep their own names.
		/// </summary>
		[ProtoEnum( Name = "ConfiguredDawInstance_None" )]
		None,
		[Description( "DAW 1" )]
		Daw1,
		[Description( "DAW 2" )]
		Daw2,
		[Description( "DAW 3" )]
		Daw3
	}

	public enum ConnectivityMode
	{
		MainSurface,
		RemoteSurface,
		Internal
	}

	public enum CueLockMode
	{
		Individual,
		AllLocked,
		AllUnlocked
	}

	public enum CueManagerMode
	{
		Concert,
		Theatre,
		Hybrid
	}

	/// <summary>
	/// Unknown is 0. AfterSceneRecall is 1 and BeforeSceneRecall is 2, so numeric order does not
	/// follow the before and after order in the names.
	/// </summary>
	public enum CueOutputActionFirePoint
	{
		Unknown,
		AfterSceneRecall,
		BeforeSceneRecall,
		SceneEnd
	}

	/// <summary>
	/// Shared names do not share numbers with DawAutoStatus: Read is 1 here but 2 there. Casting
	/// one enum to the other therefore gives a different member.
	/// </summary>
	public enum DawAutoMode
	{
		None,
		Read,
		Write,
		Trim
	}

	/// <summary>
	/// Blank is 0 and Off is 1, so a default status is Blank, not Off.
	/// </summary>
	public enum DawAutoStatus
	{
		Blank,
		Off,
		Read,
		Write,
		Latch,
		Touch,
		TrimRead,
		TrimWrite,
		TrimLatch,
		TrimTouch
	}

	/// <summary>
	/// None is 0. For every other member, the Description text differs from the member name.
	/// </summary>
	public enum DawType
	{
		[Description( "None" )]
		None,
		[Description( "Pro Tools" )]
		Hui,
		[Description( "Logic Pro" )]
		McuLogicPro,
		[Description( "Cubase" )]
		McuCubase,
		[Description( "Ableton Live" )]
		McuAbletonLive,
		[Description( "Studio One" )]
		McuStudioOne,
		[Description( "LUNA" )]
		McuLuna,
		[Description( "Pyramix" )]
		McuPyramix
	}

	public enum DeEsserCompressionMode
	{
		BroadBand,
		BandSplit
	}

	public enum DeEsserFilterType
	{
		BandPass,
		HighPass
	}

	/// <summary>
	/// DeNoiserAttack and DeNoiserRelease both use Slow for 0 and Fast for 1.
	/// </summary>
	public enum DeNoiserAttack
	{
		Slow,
		Fast
	}

	public enum DeNoiserRange
	{
		Full,
		Low,
		LowMid,
		Mid,
		MidHigh,
		High
	}

	public enum DeNoiserRelease
	{
		Slow,
		Fast
	}

	/// <summary>
	/// DelayInSamples is 0 and DelayInFrames is 5. Members name units only and hold no conversion
	/// factor.
	/// </summary>
	public enum DelayMode
	{
		DelayInSamples,
		DelayInSeconds,
		DelayInMilliseconds,
		DelayInDistance,
		DelayInSmallDistance,
		DelayInFrames
	}

	/// <summary>
	/// NoDigitalAudioProtocol is 0, the value of an unassigned field.
	/// </summary>
	public enum DigitalAudioProtocol
	{
		NoDigitalAudioProtocol,
		Adat,
		Spdif
	}

	/// <summary>
	/// A byte holds 0 to 255, so this enum can name at most 256 values. DisplayAsUnknown is 0 and
	/// DisplayAsSelectableStringList is 150. New members keep existing numbers only if added at the
	/// end, and a member past 255 fails to compile.
	/// </summary>
	public enum DisplayAs : byte
	{
		DisplayAsUnknown,
		DisplayAsProxy,
		DisplayAsSwitch,
		DisplayAsGain,
		DisplayAsGainWithoutOff,
		DisplayAsAnalogueLevel,
		DisplayAsSpl,
		DisplayAsDbFS,
		DisplayAsFreq,
		DisplayAsQ,
		DisplayAsInt,
		DisplayAsIntReal,
		DisplayAsNullableInt,
		DisplayAsString,
		DisplayAsStringList,
		DisplayAsReal,
		DisplayAsTime,
		DisplayAsSlope,
		DisplayAsDelay,
		DisplayAsEQGraph,
		DisplayAsStatusBar,
		DisplayAsMeter,
		DisplayAsGraph,
		DisplayAsNothing,
		DisplayAsCueNavigator,
		DisplayAsPercent,
		DisplayAsPercentRatio,
		DisplayAsEffectsRackSlotId,
		DisplayAsEffectsRackSlotContent,
		DisplayAsAvailableEffectsRack,
		DisplayAsRegularityAndRegular,
		DisplayAsPathLabel,
		DisplayAsProcessingOrder,
		DisplayAsGlobalFilter,
		DisplayAsProjectNavigator,
		DisplayAsProjectItemSelection,
		DisplayAsEnum,
		DisplayAsSpeed,
		DisplayAsPresetNavigator,
		DisplayAsRoutingConfig,
		DisplayAsRoutesQuery,
		DisplayAsIODeviceSettings,
		DisplayAsIODeviceClassifications,
		DisplayAsIODeviceConflict,
		DisplayAsPathDisplayNumMap,
		DisplayAsCrossfadeFilter,
		DisplayAsFormat,
		DisplayAsFormatList,
		DisplayAsFrameRate,
		DisplayAsRoundTripTest,
		DisplayAsPanLeftRight,
		DisplayAsPanWidth,
		DisplayAsPanDivergence,
		DisplayAsPanFrontRear,
		DisplayAsPanDepth,
		DisplayAsTileList,
		DisplayAsBusFeedPoint,
		DisplayAsCueManagerProgress,
		DisplayAsPerSceneFilter,
		DisplayAsInputActions,
		DisplayAsOutputActions,
		DisplayAsMicSensitivity,
		DisplayAsGpoStates,
		DisplayAsGpiStates,
		DisplayAsRealWithPseudoInfinity,
		DisplayAsEffectsRackDspUsage,
		DisplayAsEffectsRackTypeDspUsage,
		DisplayAsIntList,
		DisplayAsSemitonePitchInterval,
		DisplayAsDoubleList,
		DisplayAsBpm,
		DisplayAsVersionData,
		DisplayAsUpdateProgress,
		DisplayAsEventList,
		DisplayAsEvent,
		DisplayAsEventSource,
		DisplayAsEventDestination,
		DisplayAsEventCueActionList,
		DisplayAsEventUserKeyList,
		DisplayAsMeterTest,
		DisplayAsPathList,
		DisplayAsActionPathList,
		DisplayAsLoudness,
		DisplayAsSoftKeyReplacement,
		DisplayAsSoftKeyRename,
		DisplayAsMeterBallisticSetting,
		DisplayAsTruePeakLevel,
		DisplayAsIntHashSet,
		DisplayAsDawEncoder,
		DisplayAsDistance,
		DisplayAsPanBottomTop,
		DisplayAsPanHeight,
		DisplayAsSoftKeyReplacementsTally,
		DisplayAsSoftKeyRequestReplacement,
		DisplayAsSoftKeyRequestRename,
		DisplayAsApplicationViewDisplay,
		DisplayAsApplicationViewSelect,
		DisplayAsApplicationViewSetup,
		DisplayAsApplicationViewVisibility,
		DisplayAsAutoPanNumberOfSteps,
		DisplayAsLayerBankSelection,
		DisplayAsLayerPosition,
		DisplayAsDanteHcConfig,
		DisplayAsTfAnalyserAveraging,
		DisplayAsTransientShaperSpeed,
		DisplayAsMixPassUidAndName,
		DisplayAsMixPassUidNameAndDate,
		DisplayAsMixPassList,
		DisplayAsAngle,
		DisplayAsThetaPanSpread,
		DisplayAsThetaPanWidth,
		DisplayAsMixPassUserNotes,
		DisplayAsNumFrames,
		DisplayAsLicenceDetails,
		DisplayAsLicenceFeatures,
		DisplayAsThLicenceKeys,
		DisplayAsBool,
		DisplayAsBoolList,
		DisplayAsBlankReal,
		DisplayAsBankCopy,
		DisplayAsBankDelete,
		DisplayAsScrollDelta,
		DisplayAsAccessControlLevels,
		DisplayAsActiveAccessControlLevel,
		DisplayAsServerToClientSlotAssignment,
		DisplayAsOscParameter,
		DisplayAsEncryptedString,
		DisplayAsDeltaInput,
		DisplayAsPresetPathFilters,
		DisplayAsFunctionId,
		DisplayAsKeyCommand,
		DisplayAsSdpDeviceList,
		DisplayAsSwitchInputNotifier,
		DisplayAsOscParameters,
		DisplayAsRealUsingCustomString,
		DisplayAsRegularityList,
		DisplayAsRecallProtectFilter,
		DisplayAsFreqKHz,
		DisplayAsTimeSeconds,
		DisplayAsCompThreshold,
		DisplayAsGateThreshold,
		DisplayAsInt64,
		DisplayAsSpacemapRate,
		DisplayAsIpSettingsList,
		DisplayAsNucleusXPageSelection,
		DisplayAsRatio,
		DisplayAsSubnetValidationValue,
		DisplayAsBalance,
		DisplayAsThLicenceFileNames,
		DisplayAsPluginPanLeftRight,
		DisplayAsSelectableStringList
	}

	/// <summary>
	/// Also byte-backed. DisplayUnitsUnknown is 0 and DisplayUnitsAuto is 1. The four loudness
	/// units occupy 12 to 15.
	/// </summary>
	public enum DisplayUnits : byte
	{
		DisplayUnitsUnknown,
		DisplayUnitsAuto,
		DisplayUnitsSeconds,
		DisplayUnitsMinutes,
		DisplayUnitsMilliseconds,
		DisplayUnitsBpm,
		DisplayUnitsHz,
		DisplayUnitsMeters,
		DisplayUnitsCentimeters,
		DisplayUnitsFeet,
		DisplayUnitsInches,
		DisplayUnitsFrames,
		DisplayUnitsRelativeLoudnessK,
		DisplayUnitsAbsoluteLoudnessK,
		DisplayUnitsRelativeLoudnessU,
		DisplayUnitsAbsoluteLoudnessU
	}

	/// <summary>
	/// ZerodB is 0, Minus3dB is 1 and Minus6dB is 2. As the enum stands, value × 3 equals the
	/// attenuation's magnitude in dB: 2 × 3 = 6.
	/// </summary>
	public enum DownMixerAttenuation
	{
		[Description( "0dB" )]
		ZerodB,
		[Description( "-3dB" )]
		Minus3dB,
		[Description( "-6dB" )]
		Minus6dB
	}

	/// <summary>
	/// Unknown is 0. Members 7 and 13 share the same processor text, and their Description tells
	/// them apart only by board.
	/// </summary>
	public enum DspHardwareVariant
	{
		[Description( "Unknown" )]
		Unknown,
		[Description( "Single Xeon E5-1650 (6-Core)" )]
		SingleIntelXeonE51650,
		[Description( "Single Xeon E5-2697 v2 (12-Core)" )]
		SingleIntelXeonE52697V2,
		[Description( "Single Xeon E5-1650 v2 (6-Core)" )]
		SingleIntelXeonE51650V2,
		[Description( "Dual Xeon E5-2697 v2 (Dual 12-Core)" )]
		DualIntelXeonE52697V2,
		[Description( "Dual Xeon E5-2687W v3 (Dual 10-Core)" )]
		DualIntelXeonE52687WV3,
		[Description( "Dual Xeon E5-2680 v2 (Dual 10-Core)" )]
		DualIntelXeonE52680V2,
		[Description( "Single Xeon E5-2618L v4 (10-Core) on X10SRi-F motherboard" )]
		SingleIntelXeonE52618LV4,
		[Description( "Single Xeon E5-2680 v4 (14-Core)" )]
		SingleIntelXeonE52680V4,
		[Description( "Single Xeon Silver 4110 (8-Core)" )]
		SingleIntelXeonSilver4110,
		[Description( "Single Atom E3845 (4-Core)" )]
		SingleIntelAtomE3845,
		[Description( "Single Xeon E5-2695 v4 (18-Core)" )]
		SingleIntelXeonE52695V4,
		[Description( "Dual Xeon E5-2650 v4 (12-Core)" )]
		DualIntelXeonE52650V4,
		[Description( "Single Xeon E5-2618L v4 (10-Core) on X10SRW-F motherboard" )]
		SingleIntelXeonE52618LV4_MoboX10SRWF,
		[Description( "Single Xeon Gold 6230R (26-Core)" )]
		SingleIntelXeonGold6230R,
		[Description( "Single Xeon Silver 4210R (10-Core)" )]
		SingleIntelXeonSilver4210R
	}

	/// <summary>
	/// Above is 0, the value of an unassigned trigger mode.
	/// </summary>
	public enum DynamicEqTriggerMode
	{
		[Description( "Above" )]
		Above,
		[Description( "Below" )]
		Below,
		[Description( "Auto" )]
		Auto
	}

	/// <summary>
	/// LowPass12 is 0 and HighPass24 is 5, so the number is not the slope named in the member.
	/// </summary>
	public enum DynamicsFilterType
	{
		LowPass12,
		LowPass18,
		LowPass24,
		HighPass12,
		HighPass18,
		HighPass24,
		BandPass,
		BandStop
	}

	/// <summary>
	/// Available is 0, so a status that was never assigned reads as available.
	/// </summary>
	public enum EffectStatus
	{
		Available,
		NotAvailable
	}

	/// <summary>
	/// Unconstrained is 0, the default constraint.
	/// </summary>
	public enum EffectTypeFormatConstraint
	{
		Unconstrained,
		Formatted,
		Unformatted
	}

	/// <summary>
	/// NoType is 0 and LtRtDecoder is 93. Related types are not contiguous: AutoGain4, AutoGain8
	/// and AutoGain12 are 42 to 44, but AutoGain16 and AutoGain24 are 83 and 84. Likewise
	/// DynamicEQ, DynamicEQ2 and DynamicEQ1 are 12, 13 and 14. Value ranges therefore do not group
	/// families.
	/// </summary>
	public enum EffectsRackType
	{
		NoType,
		GraphicEQ,
		Reverb,
		DeEsser,
		ParametricEQ,
		Parametric6EQ,
		BusComp,
		SimpleDelay,
		ShortSimpleDelay,
		MultiTapDelay,
		Multi4TapDelay,
		Multi2TapDelay,
		DynamicEQ,
		DynamicEQ2,
		DynamicEQ1,
		FuncGen,
		ChorusVocal,
		ChorusGuitar,
		ChorusStereo,
		ChorusBandSplit,
		DeNoiser,
		PhaserClassic,
		FlangerClassic,
		FlangerEnvelope,
		FlangerBandsplit,
		FlangerPanning,
		ListenMicComp,
		PitchShifter,
		VHD,
		TransientShaper,
		Enhancer,
		RTA,
		FFTAnalyser,
		ReverbGated,
		ReverbHall,
		ReverbHallRecordingRoom,
		ReverbHallStadium,
		ReverbHallCathedral,
		ReverbHallTight,
		ReverbHallAmbient,
		ReverbPlate,
		SPLMeter,
		AutoGain4,
		AutoGain8,
		AutoGain12,
		DrawEQ,
		MultiBandComp,
		RackGate,
		ReverbDegen,
		LissajousPhaseScope,
		JellyfishPhaseScope,
		AmpCab,
		BassAmp,
		TapeEcho,
		MEQ8,
		MEQ16,
		MEQ24,
		PingPongDelay,
		StereoMonitoring,
		MultiFormatMonitoring,
		Blank,
		AutoBpm,
		AllPass,
		FuncGenPlus,
		BlitsGenerator,
		StereoIdentGenerator,
		UpMixer,
		DownMixerMono,
		DownMixerStereo,
		ShortBasicDelay,
		LongBasicDelay,
		LoudnessMeter,
		TruePeakMeter,
		Summer,
		SubSynth,
		AmbisonicsEncoder,
		AmbisonicsDecoder,
		AmbisonicsDecoder2,
		AutoPan,
		TransferFunctionAnalyser,
		AmbisonicsTranscoder,
		SignalDetector,
		BbcPpm,
		AutoGain16,
		AutoGain24,
		BinauralRendererSmall,
		BinauralRendererMedium,
		BinauralRendererLarge,
		MatrixMixerSmall,
		MatrixMixerLarge,
		Blitzer,
		PrimarySourceExpander,
		LtRtDownMixer,
		LtRtDecoder
	}

	public enum FftAnalyserSpeed
	{
		Slow,
		Fast,
		Impulse
	}

	/// <summary>
	/// None is 0, so a default overlay has no controller.
	/// </summary>
	public enum FftOverlayControllerType
	{
		[Description( "None" )]
		None,
		[Description( "Path" )]
		Path,
		[Description( "10-Band P-EQ" )]
		Eq10,
		[Description( "6-Band P-EQ" )]
		Eq6
	}

	public enum FftOverlayPathFeedPoint
	{
		[Description( "PreEq" )]
		PreEq,
		[Description( "PostEq" )]
		PostEq,
		[Description( "PreFilter" )]
		PreFilter,
		[Description( "PostFilter" )]
		PostFilter
	}

	public enum FftOverlaySectionFeedPoint
	{
		[Description( "Pre" )]
		Pre,
		[Description( "Post" )]
		Post
	}

	/// <summary>
	/// Copy is 0, so a command field that was never assigned reads as Copy.
	/// </summary>
	public enum FileCommand
	{
		Copy,
		Move,
		Delete,
		Rename,
		NewDir,
		SetAttributes,
		ChangeDir,
		SetUserFilesMode,
		SetSystemTemplateFilesMode,
		ChangeDisk,
		LocateDir,
		SetUserTemplateFilesMode
	}

	/// <summary>
	/// Misc is 0, the default category.
	/// </summary>
	public enum FileStorageCategory
	{
		Misc,
		Panning,
		Formatting,
		Fader,
		Solo,
		BusRouting,
		Output,
		Monitor
	}

	/// <summary>
	/// Unknown is 0, the value of an unassigned update mode.
	/// </summary>
	public enum FilterUpdateMode
	{
		[Description( "Unknown" )]
		Unknown,
		[Description( "Edit Single" )]
		EditSingle,
		[Description( "Edit Group" )]
		EditGroup,
		[Description( "Edit All" )]
		EditAll
	}

	public enum FlangerClassicCurve
	{
		Triangle,
		Sine
	}

	public enum FormatComponentType
	{
		Xyz,
		Sub
	}

	public enum FormatMonitoringMuteSoloMode
	{
		Mute,
		Solo
	}

	/// <summary>
	/// Generate1KTone is 0, the value of an unassigned function.
	/// </summary>
	public enum GeneratorFunction
	{
		Generate1KTone,
		GenerateVariableTone,
		GenerateWhiteNoise,
		GeneratePinkNoise
	}

	/// <summary>
	/// dB6 is 0, dB12 is 1 and dB18 is 2, so the range in dB is (value + 1) × 6; for example, dB12
	/// gives (1 + 1) × 6 = 12.
	/// </summary>
	public enum GraphicEQGainRange
	{
		dB6,
		dB12,
		dB18
	}

	/// <summary>
	/// Standard is 0, the value of an unassigned gain mode.
	/// </summary>
	public enum HeadphoneGainMode
	{
		[Description( "Standard" )]
		Standard,
		[Description( "High Sensitivity" )]
		HighSensitivity,
		[Description( "High Impedance" )]
		HighImpedance
	}

	public enum HibernationSource
	{
		Tile,
		Touch
	}

	/// <summary>
	/// None is 0, so a default state is not hibernating.
	/// </summary>
	public enum HibernationState
	{
		None,
		Partial,
		Full
	}

	/// <summary>
	/// This enum names only NotSet, which is 0, as do the other one-member enums below. C# still
	/// allows any int to be cast to the type, and such a value has no name, so ToString gives its
	/// number.
	/// </summary>
	public enum HidKeyboardKeyCode
	{
		NotSet
	}

	public enum HidKeyboardModifierKeys
	{
		NotSet
	}

	public enum InputValidity
	{
		InputValidUnknown
	}

	/// <summary>
	/// The eight members are 0 to 7, and Internal1LeftInternal2Right is what an unassigned field
	/// holds.
	/// </summary>
	public enum KvmFunctions
	{
		Internal1LeftInternal2Right,
		Internal1LeftAuxScreenRight,
		Internal1LeftUserPc1WithTouchRight,
		Internal1LeftUserPc2WithTouchRight,
		Internal1LeftInternal2RightExtPc1,
		UserPc2WithTouchLeftInternal2Right,
		AuxScreenLeftInternal2Right,
		UserPc1WithTouchLeftInternal2Right
	}

	/// <summary>
	/// Unknown is 0 and None is 1, so a default option is Unknown, not None.
	/// </summary>
	public enum LayerOption
	{
		Unknown,
		None,
		ProToolsHui,
		LogicProMcu,
		CubaseMcu,
		AbletonLiveMcu,
		StudioOneMcu,
		PyramixMcu,
		LunaMcu,
		PluginMixer
	}

	public enum LayerType
	{
		NotSet
	}

	/// <summary>
	/// Daw1 is 0 here but 1 in ConfiguredDawInstance, so casting between the two shifts the
	/// instance by one.
	/// </summary>
	public enum LayeringTarget
	{
		Daw1,
		Daw2,
		Daw3
	}

	/// <summary>
	/// NotSet is 0, the default of a colour that was never set.
	/// </summary>
	public enum LedColourType
	{
		NotSet,
		Black,
		White,
		Red,
		Green,
		Blue,
		Magenta,
		Yellow,
		Cyan,
		Orange,
		Purple,
		SkyBlue,
		Pink,
		Lime,
		Transparent
	}

	/// <summary>
	/// NotSet is 0, so a default LedStatus is not a real state and cannot be turned into a message.
	/// </summary>
	public enum LedStatus
	{
		NotSet,
		Off,
		On,
		Flash,
		FastFlash,
		Dim,
		Pulse,
		FastPulse
	}

	public enum LoadDataRequest
	{
		None
	}

	public enum LoudnessDisplayMode
	{
		Momentary
	}

	public enum LoudnessMeterMode
	{
		NotSet
	}

	public enum LoudnessUnitsStyle
	{
		NotSet
	}

	public enum MasterTileMuteOrMuteUserMode
	{
		NotSet
	}

	public enum MasterTileMuteUserMode
	{
		NotSet
	}

	public enum MementoSerializationScheme
	{
		NotSet
	}

	public enum MeterDomain
	{
		NotSet
	}

	public enum MeterOverloadDisplayMode
	{
		NotSet
	}

	/// <summary>
	/// The L models are the live family; the T300, T500 and TCR models are the broadcast family.
	/// </summary>
	public enum Model
	{
		/// <summary>
		/// Members run 0 to 24. L650 is 12 and T300_T25 is 13, so the first family occupies 0 to 12
		/// and the second 13 to 24.
		/// </summary>
		L100,
		L100Plus,
		L200,
		L200Plus,
		L300,
		L350,
		L350Plus,
		L450,
		L500,
		L500Plus,
		L550,
		L550Plus,
		L650,
		T300_T25,
		T300_T80,
		T300_TE1,
		T300_TE2,
		T500,
		T500_T25,
		T500_TE1,
		T500_TE2,
		TCR_T25,
		TCR_T80,
		TCR_TE1,
		TCR_TE2
	}

	public enum ModificationStatus
	{
		NotSet
	}

	public enum MultiBandCompSoloSource
	{
		NotSet
	}

	/// <summary>
	/// With NoEdit the name text is not an edit and is ignored.
	/// </summary>
	public enum NameEditStatus
	{
		/// <summary>
		/// Default is 0, so a status that was never assigned treats the name text as an edit.
		/// </summary>
		Default,
		NoEdit
	}

	public enum NcGraphicsHuiLayoutSubMode
	{
		NotSet
	}

	public enum NcGraphicsMcuLayoutSubMode
	{
		NotSet
	}

	public enum NcGraphicsTopMode
	{
		NotSet
	}

	/// <summary>
	/// OutputValidUnknown is 0 and OutputValid is 1. InputValidity names only its unknown state.
	/// </summary>
	public enum OutputValidity
	{
		OutputValidUnknown,
		OutputValid
	}

	public enum PathLabelLcd
	{
		NotSet
	}

	/// <summary>
	/// Some names repeat from BusFeedPoint with different numbers: PreFader is 1 here but 5 there,
	/// and PostAll is 2 here but 7 there.
	/// </summary>
	public enum PathMainSoloFeedPoint
	{
		UseBusDefault,
		PreFader,
		PostAll,
		PreToneTbInject
	}

	public enum PhaseScopeLeqIntegration
	{
		NotSet
	}

	public enum PhaseScopeMeterType
	{
		NotSet
	}

	public enum PhaseScopePeakHoldTime
	{
		NotSet
	}

	public enum PhysicalModel
	{
		NotSet
	}

	public enum PresetCommand
	{
		NotSet
	}

	public enum PresetDataType
	{
		NotSet
	}

	/// <summary>
	/// None is 0 and VcaGrouping is 20. The type has no Flags attribute, and values are positions,
	/// so combining sections with | gives unrelated members.
	/// </summary>
	public enum PresetUISection
	{
		None,
		Fader,
		Equaliser,
		EqualiserBands,
		EqualiserFilters,
		Dynamics,
		Dynamics1,
		Dynamics2,
		Compressor,
		Gate,
		DelayTime,
		DelayFilter,
		Flow,
		Panner,
		Input,
		MuteGroupVca,
		Inserts,
		WholePath,
		Labels,
		Path,
		VcaGrouping
	}

	public enum PrimarySourceExpanderDetectorMode
	{
		NotSet
	}

	public enum PrimarySourceExpanderTimeConstant
	{
		NotSet
	}

	/// <summary>
	/// InsertA is 0, and no None member exists, so an unassigned element reads as InsertA.
	/// </summary>
	public enum ProcessingOrderElement
	{
		InsertA,
		InsertB,
		Dynamics1,
		Dynamics2,
		Fader2,
		AllPass,
		BusSummer,
		BusTrim,
		SimpleBusTrim,
		TalkbackInject
	}

	public enum ProjectClientType
	{
		NotSet
	}

	public enum ProjectCommand
	{
		NotSet
	}

	public enum ProjectItemType
	{
		NotSet
	}

	public enum ProtectFilterMode
	{
		NotSet
	}

	public enum QueryMode
	{
		NotSet
	}

	public enum RealValueLinkingMode
	{
		NotSet
	}

	public enum ReverbHallERType
	{
		NotSet
	}

	/// <summary>
	/// Values index SampleRateHelper's rate table, so the order here must match it.
	/// </summary>
	public enum SampleRate
	{
		/// <summary>
		/// Numeric order is not rate order: Rate96000 is 2 but Rate32000 is 3, and Rate44100 is 5.
		/// </summary>
		[Description( "None" )]
		NoneAvailable,
		[Description( "48 kHz" )]
		Rate48000,
		[Description( "96 kHz" )]
		Rate96000,
		[Description( "32 kHz" )]
		Rate32000,
		[Description( "38.4 kHz" )]
		Rate38400,
		[Description( "44.1 kHz" )]
		Rate44100,
		[Description( "64 kHz" )]
		Rate64000,
		[Description( "88.2 kHz" )]
		Rate88200,
		[Description( "176.4 kHz" )]
		Rate176400,
		[Description( "192 kHz" )]
		Rate192000
	}

	public enum SaveStatus
	{
		NotSet
	}

	/// <summary>
	/// Linear is the only named member and is 0.
	/// </summary>
	public enum ScaleType
	{
		Linear
	}

	/// <summary>
	/// NotDefined is 0, the screen of a view that is not tied to one.
	/// </summary>
	public enum ScreenID
	{
		NotDefined,
		Internal2,
		Ts300SmallScreen
	}
}
