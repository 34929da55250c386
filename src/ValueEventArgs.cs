/*
 * Root contract for values sent to and from controls, registering its subtypes with both
 * serializers. For protobuf-net, each ProtoInclude ties a subtype to a field number, 100 to 392
 * here, and that number goes on the wire, so changing or reusing one breaks reading by peers built
 * with the old list, and a new subtype needs an unused number. For DataContractSerializer, the
 * KnownType attribute names GetKnownTypes, which returns s_knownTypes. The two lists are kept
 * apart: the set also holds types the ProtoInclude list does not name, such as
 * MixPassIdNameAndDateValueEventArgs, so adding a subtype to one does not add it to the other.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
	/// <summary> Base of the values sent to and from controls. It adds no fields of its own; the
	/// ProtoInclude and KnownType lists name every subtype that may travel as a ValueEventArgs. </summary>
	[ProtoContract]
	[ProtoInclude(100, typeof(AccessControlArgs.AccessControlLevelEventArgs))]
	[ProtoInclude(101, typeof(AccessControlArgs.AccessLevelDescriptorsEventArgs))]
	[ProtoInclude(102, typeof(AccessControlArgs.ActiveAccessControlLevelEventArgs))]
	[ProtoInclude(103, typeof(AdapterConnectionStatusLedValueEventArgs))]
	[ProtoInclude(104, typeof(AdaptersConnectionStatusListValueEventArgs))]
	[ProtoInclude(105, typeof(AllCueCmdValueEventArgs))]
	[ProtoInclude(106, typeof(AppNetworkModeValueEventArgs))]
	[ProtoInclude(107, typeof(ApplicationViewControllerArgs.ApplicationViewAnchorChannelViewValueEventArgs))]
	[ProtoInclude(108, typeof(ApplicationViewControllerArgs.ApplicationViewDisplayListValueEventArgs))]
	[ProtoInclude(109, typeof(ApplicationViewControllerArgs.ApplicationViewSelectListValueEventArgs))]
	[ProtoInclude(110, typeof(ApplicationViewControllerArgs.ApplicationViewValueEventArgs))]
	[ProtoInclude(111, typeof(AutomationDisplayValueEventArgs))]
	[ProtoInclude(112, typeof(AutomationReleaseValueEventArgs))]
	[ProtoInclude(113, typeof(AutomationReplayValueEventArgs))]
	[ProtoInclude(114, typeof(AutomationWriteValueEventArgs))]
	[ProtoInclude(115, typeof(BankCopyContainerValueEventArgs))]
	[ProtoInclude(116, typeof(BoolListValueEventArgs))]
	[ProtoInclude(117, typeof(BoolValueEventArgs))]
	[ProtoInclude(118, typeof(BusFeedCopyBatchParamsValueEventArgs))]
	[ProtoInclude(119, typeof(BusFeedCopyCmdValueEventArgs))]
	[ProtoInclude(120, typeof(ChannelCopyBatchCmdAssignerArgs))]
	[ProtoInclude(121, typeof(ChannelCopyCmdAssignerArgs))]
	[ProtoInclude(122, typeof(ChannelCopyParamsValueEventArgs))]
	[ProtoInclude(123, typeof(CommandDetailsValueEventArgs))]
	[ProtoInclude(124, typeof(ConfigExportValueEventArgs))]
	[ProtoInclude(125, typeof(ConnectionDataValueEventArgs))]
	[ProtoInclude(126, typeof(Connectivity.ServerToClientSlotAssignmentValueEventArgs))]
	[ProtoInclude(127, typeof(ConsoleConfigPathInfoListEventArgs))]
	[ProtoInclude(128, typeof(CrossfadeFilterValueEventArgs))]
	[ProtoInclude(129, typeof(CueCmdValueEventArgs))]
	[ProtoInclude(130, typeof(CueValueEventArgs))]
	[ProtoInclude(131, typeof(DateTimeEventArgs))]
	[ProtoInclude(132, typeof(DawLedRingValueEventArgs))]
	[ProtoInclude(133, typeof(DawStereoMeterValueEventArgs))]
	[ProtoInclude(134, typeof(DeltaValueEventArgs))]
	[ProtoInclude(135, typeof(DoubleListValueEventArgs))]
	[ProtoInclude(136, typeof(DrawEQStateValueEventArgs))]
	[ProtoInclude(137, typeof(DriveSpaceInfoValueEventArgs))]
	[ProtoInclude(138, typeof(EQGraphValueEventArgs))]
	[ProtoInclude(139, typeof(Events.EventCmdValueEventArgs))]
	[ProtoInclude(140, typeof(Events.EventCueActionListValueEventArgs))]
	[ProtoInclude(141, typeof(Events.EventCueActionValueEventArgs))]
	[ProtoInclude(142, typeof(Events.EventDestinationValueEventArgs))]
	[ProtoInclude(143, typeof(Events.EventLinkableEventArgs))]
	[ProtoInclude(144, typeof(Events.EventListValueEventArgs))]
	[ProtoInclude(145, typeof(Events.EventModulePathListValueEventArgs))]
	[ProtoInclude(146, typeof(Events.EventModulePathValueEventArgs))]
	[ProtoInclude(147, typeof(Events.EventModuleSettingsValueEventArgs))]
	[ProtoInclude(148, typeof(Events.EventSourceValueEventArgs))]
	[ProtoInclude(149, typeof(Events.EventStateListValueEventArgs))]
	[ProtoInclude(150, typeof(Events.EventStateValueEventArgs))]
	[ProtoInclude(151, typeof(Events.EventValueEventArgs))]
	[ProtoInclude(152, typeof(FftOverlayControllerRegRegTypeValueEventArgs))]
	[ProtoInclude(153, typeof(FileAssignerArgs.Commands.FileOperationRequestValueEventArgs))]
	[ProtoInclude(154, typeof(FileAssignerArgs.Display.FileSystemEntryListValueEventArgs))]
	[ProtoInclude(155, typeof(FileCmdAssignerArgs))]
	[ProtoInclude(156, typeof(FileNavigatorAssignerArgs))]
	[ProtoInclude(157, typeof(FormatIdListValueEventArgs))]
	[ProtoInclude(158, typeof(FormatIdValueEventArgs))]
	[ProtoInclude(159, typeof(FormatInfoListValueEventArgs))]
	[ProtoInclude(160, typeof(FunctionIdValueEventArgs))]
	[ProtoInclude(161, typeof(GenericValueEventArgs))]
	[ProtoInclude(162, typeof(GpiStatesListValueEventArgs))]
	[ProtoInclude(163, typeof(GpioCollectionValueEventArgs))]
	[ProtoInclude(164, typeof(GpoSetStatesValueEventArgs))]
	[ProtoInclude(165, typeof(GpoStatesListValueEventArgs))]
	[ProtoInclude(166, typeof(IODevice.ClassificationsValueEventArgs))]
	[ProtoInclude(167, typeof(IODevice.DanteDeviceListValueEventArgs))]
	[ProtoInclude(168, typeof(IODevice.DeviceConflictValueEventArgs))]
	[ProtoInclude(169, typeof(IODevice.DeviceIOSettingsValueEventArgs))]
	[ProtoInclude(170, typeof(IODevice.DevicesSettingsValueEventArgs))]
	[ProtoInclude(171, typeof(IODevice.PortLockValueEventArgs))]
	[ProtoInclude(172, typeof(IODevice.RedundancyValueEventArgs))]
	[ProtoInclude(173, typeof(IODevice.SdpDeviceListValueEventArgs))]
	[ProtoInclude(174, typeof(InputActionsListValueEventArgs))]
	[ProtoInclude(175, typeof(Int64ValueEventArgs))]
	[ProtoInclude(176, typeof(IntFloatDictionaryValueEventArgs))]
	[ProtoInclude(177, typeof(IntHashSetValueEventArgs))]
	[ProtoInclude(178, typeof(IntListValueEventArgs))]
	[ProtoInclude(179, typeof(IntValueEventArgs))]
	[ProtoInclude(180, typeof(IpSettingsListValueEventArgs))]
	[ProtoInclude(181, typeof(IpSettingsValueEventArgs))]
	[ProtoInclude(182, typeof(JellyfishSelectedLegsValueEventArgs))]
	[ProtoInclude(183, typeof(KeyCommandValueEventArgs))]
	[ProtoInclude(184, typeof(KvmCardListValueEventArgs))]
	[ProtoInclude(185, typeof(KvmCardProxyListValueEventArgs))]
	[ProtoInclude(186, typeof(KvmCardProxyValueEventArgs))]
	[ProtoInclude(187, typeof(KvmCardValueEventArgs))]
	[ProtoInclude(188, typeof(LayerBankEventArgs))]
	[ProtoInclude(189, typeof(LayerCueEventArgs))]
	[ProtoInclude(190, typeof(LayerMetadataValueEventArgs))]
	[ProtoInclude(191, typeof(LayerPositionValueEventArgs))]
	[ProtoInclude(192, typeof(LedValueEventArgs))]
	[ProtoInclude(193, typeof(LoadDataValueEventArgs))]
	[ProtoInclude(194, typeof(LogitonixAssignerArgs.AutomationActionEventArgs))]
	[ProtoInclude(195, typeof(LogitonixAssignerArgs.KeyCommandValueEventArgs))]
	[ProtoInclude(196, typeof(LogitonixAssignerArgs.LayerOptionsValueEventArgs))]
	[ProtoInclude(197, typeof(LogitonixAssignerArgs.MeterConfigurationValueEventArgs))]
	[ProtoInclude(198, typeof(LogitonixAssignerArgs.NucleusXPageSelectionValueEventArgs))]
	[ProtoInclude(199, typeof(LogitonixAssignerArgs.PluginInformationListValueEventArgs))]
	[ProtoInclude(200, typeof(LogitonixAssignerArgs.PluginInstanceValueEventArgs))]
	[ProtoInclude(201, typeof(LogitonixAssignerArgs.PluginPositionChangeValueEventArgs))]
	[ProtoInclude(202, typeof(LongNameSetValueEventArgs))]
	[ProtoInclude(203, typeof(LoudnessMeterSettingsValueEventArgs))]
	[ProtoInclude(204, typeof(MatrixBankValueEventArgs))]
	[ProtoInclude(205, typeof(MatrixCrosspointValueEventArgs))]
	[ProtoInclude(206, typeof(MatrixInputValueEventArgs))]
	[ProtoInclude(207, typeof(MeterBridgeConfig.MbBayConfigValueEventArgs))]
	[ProtoInclude(208, typeof(MeterBridgeConfig.MbConfigValueEventArgs))]
	[ProtoInclude(209, typeof(MixPassIdAndNameValueEventArgs))]
	[ProtoInclude(210, typeof(MsgValueEventArgs))]
	[ProtoInclude(211, typeof(NameDisplayValueEventArgs))]
	[ProtoInclude(212, typeof(NameValueEventArgs))]
	[ProtoInclude(213, typeof(NullableIntValueEventArgs))]
	[ProtoInclude(214, typeof(OSC.OscDevicesIpSettingsValueEventArgs))]
	[ProtoInclude(215, typeof(OSC.OscParameterValueEventArgs))]
	[ProtoInclude(216, typeof(OfflineConfig.ExportValueEventArgs))]
	[ProtoInclude(217, typeof(OfflineConfig.ImportValueEventArgs))]
	[ProtoInclude(218, typeof(OutputActionsListValueEventArgs))]
	[ProtoInclude(219, typeof(PatchRoutingArgs.PatchRoutingValueEventArgs))]
	[ProtoInclude(220, typeof(PathDisplayNumMapValueEventArgs))]
	[ProtoInclude(221, typeof(PathListValueEventArgs))]
	[ProtoInclude(222, typeof(PresetCmdAssignerArgs))]
	[ProtoInclude(223, typeof(PresetPathFiltersValueEventArgs))]
	[ProtoInclude(224, typeof(ProcessingOrderValueEventArgs))]
	[ProtoInclude(225, typeof(ProgressPopupValueEventArgs))]
	[ProtoInclude(226, typeof(Project.Commands.ServerCommandInfoListValueEventArgs))]
	[ProtoInclude(227, typeof(ProjectCmdAssignerArgs))]
	[ProtoInclude(228, typeof(ProjectSaveStatusEventArgs))]
	[ProtoInclude(229, typeof(ProtectFilterValueEventArgs))]
	[ProtoInclude(230, typeof(RealValueEventArgs))]
	[ProtoInclude(231, typeof(RecallProtectFilterValueEventArgs))]
	[ProtoInclude(232, typeof(RegularAndRegularityListValueEventArgs))]
	[ProtoInclude(233, typeof(RegularValueEventArgs))]
	[ProtoInclude(234, typeof(RegularityListValueEventArgs))]
	[ProtoInclude(235, typeof(RegularityRegularValueEventArgs))]
	[ProtoInclude(236, typeof(RemoteMachineCommandValueEventArgs))]
	[ProtoInclude(237, typeof(RemoteMachineListValueEventArgs))]
	[ProtoInclude(238, typeof(ResetValueEventArgs))]
	[ProtoInclude(239, typeof(SceneFilterValueEventArgs))]
	[ProtoInclude(240, typeof(ScrollValueEventArgs))]
	[ProtoInclude(241, typeof(SelectableItemListValueEventArgs))]
	[ProtoInclude(242, typeof(ServerConnectionChangeValueEventArgs))]
	[ProtoInclude(243, typeof(SetCrossfadeFilterValueEventArgs))]
	[ProtoInclude(244, typeof(SetEffectsRackSlotValueEventArgs))]
	[ProtoInclude(245, typeof(SetFormatValueEventArgs))]
	[ProtoInclude(246, typeof(SetGlobalFilterValueEventArgs))]
	[ProtoInclude(247, typeof(SetSceneFilterValueEventArgs))]
	[ProtoInclude(248, typeof(SlimlineCrossfadeFilterValueEventArgs))]
	[ProtoInclude(249, typeof(SnapshotFilterValueEventArgs))]
	[ProtoInclude(250, typeof(SoftKeyRenameFunctionSlotValueEventArgs))]
	[ProtoInclude(251, typeof(SoftKeyReplaceFunctionValueEventArgs))]
	[ProtoInclude(252, typeof(SoftKeysAssignerArgs.SoftKeyFunctionAssignmentsValueEventArgs))]
	[ProtoInclude(253, typeof(SoftKeysAssignerArgs.SoftKeyRequestRenameValueEventArgs))]
	[ProtoInclude(254, typeof(SoftKeysAssignerArgs.SoftKeyRequestSwapValueEventArgs))]
	[ProtoInclude(255, typeof(StringListValueEventArgs))]
	[ProtoInclude(256, typeof(SubnetValidationValueEventArgs))]
	[ProtoInclude(257, typeof(SwitchValueEventArgs))]
	[ProtoInclude(258, typeof(TabletBridge.TabletDataValueEventArgs))]
	[ProtoInclude(259, typeof(TestHarnessArgs.TestHarnessDanteHcConfigValueEventArgs))]
	[ProtoInclude(260, typeof(TestHarnessArgs.TestHarnessDscopeReadingValueEventArgs))]
	[ProtoInclude(261, typeof(TestHarnessArgs.TestHarnessForceLicenceExpiryValueEventArgs))]
	[ProtoInclude(262, typeof(TestHarnessArgs.TestHarnessLicenceFileNamesValueEventArgs))]
	[ProtoInclude(263, typeof(TestHarnessArgs.TestHarnessLicenceKeysValueEventArgs))]
	[ProtoInclude(264, typeof(TextValueEventArgs))]
	[ProtoInclude(265, typeof(TileDeleteContainerValueEventArgs))]
	[ProtoInclude(266, typeof(TileLayerEventArgs))]
	[ProtoInclude(267, typeof(TileListValueEventArgs))]
	[ProtoInclude(268, typeof(TileNamesValueEventArgs))]
	[ProtoInclude(269, typeof(TileValueEventArgs))]
	[ProtoInclude(270, typeof(TimecodeLib.TimecodeSourceValueEventArgs))]
	[ProtoInclude(271, typeof(TimecodeLib.TimecodeValueEventArgs))]
	[ProtoInclude(272, typeof(TouchValueEventArgs))]
	[ProtoInclude(273, typeof(VersionListValueEventArgs))]
	[ProtoInclude(274, typeof(EnumValueEventArgs<DelayMode>))]
	[ProtoInclude(275, typeof(EnumValueEventArgs<SampleRate>))]
	[ProtoInclude(276, typeof(EnumValueEventArgs<UnitsSystem>))]
	[ProtoInclude(277, typeof(EnumValueEventArgs<LedColourType>))]
	[ProtoInclude(278, typeof(EnumValueEventArgs<TimecodeLib.eFrameRate>))]
	[ProtoInclude(279, typeof(EnumValueEventArgs<AnalogueInputMode>))]
	[ProtoInclude(280, typeof(EnumValueEventArgs<ChannelSource>))]
	[ProtoInclude(281, typeof(EnumValueEventArgs<ConnectivityMode>))]
	[ProtoInclude(282, typeof(EnumValueEventArgs<Enums.NoteValue>))]
	[ProtoInclude(283, typeof(EnumValueEventArgs<PathMainSoloFeedPoint>))]
	[ProtoInclude(284, typeof(EnumValueEventArgs<PhaseScopeLeqIntegration>))]
	[ProtoInclude(285, typeof(EnumValueEventArgs<PhaseScopeMeterType>))]
	[ProtoInclude(286, typeof(EnumValueEventArgs<PhaseScopePeakHoldTime>))]
	[ProtoInclude(287, typeof(EnumValueEventArgs<ReverbHallERType>))]
	[ProtoInclude(288, typeof(EnumValueEventArgs<SoloBusToFeed>))]
	[ProtoInclude(289, typeof(EnumValueEventArgs<SyncSource>))]
	[ProtoInclude(290, typeof(EnumValueEventArgs<CueManagerMode>))]
	[ProtoInclude(291, typeof(EnumValueEventArgs<AutomationSceneRecallMode>))]
	[ProtoInclude(292, typeof(EnumValueEventArgs<BacklightColour>))]
	[ProtoInclude(293, typeof(EnumValueEventArgs<Model>))]
	[ProtoInclude(294, typeof(EnumValueEventArgs<BusCompAttack>))]
	[ProtoInclude(295, typeof(EnumValueEventArgs<BusCompRelease>))]
	[ProtoInclude(296, typeof(EnumValueEventArgs<BusCompRatio>))]
	[ProtoInclude(297, typeof(EnumValueEventArgs<MasterTileMuteUserMode>))]
	[ProtoInclude(298, typeof(EnumValueEventArgs<Enums.PannerDownmix>))]
	[ProtoInclude(299, typeof(EnumValueEventArgs<PathLabelLcd>))]
	[ProtoInclude(300, typeof(EnumValueEventArgs<PhysicalModel>))]
	[ProtoInclude(301, typeof(EnumValueEventArgs<Enums.StereoChannelMonoMode>))]
	[ProtoInclude(302, typeof(EnumValueEventArgs<Enums.SoloChannelDirectInput>))]
	[ProtoInclude(303, typeof(EnumValueEventArgs<QueryMode>))]
	[ProtoInclude(304, typeof(EnumValueEventArgs<ShowMode>))]
	[ProtoInclude(305, typeof(EnumValueEventArgs<StereoMonitoringLegChoice>))]
	[ProtoInclude(306, typeof(EnumValueEventArgs<BassManagementFilterOrder>))]
	[ProtoInclude(307, typeof(EnumValueEventArgs<FormatMonitoringMuteSoloMode>))]
	[ProtoInclude(308, typeof(EnumValueEventArgs<AutoBpmSignalType>))]
	[ProtoInclude(309, typeof(EnumValueEventArgs<DynamicsFilterType>))]
	[ProtoInclude(310, typeof(EnumValueEventArgs<StereoIdentType>))]
	[ProtoInclude(311, typeof(EnumValueEventArgs<StereoIdentGainOption>))]
	[ProtoInclude(312, typeof(EnumValueEventArgs<GeneratorFunction>))]
	[ProtoInclude(313, typeof(EnumValueEventArgs<AudioProcessingAssignerArgs.StudioMonitorSoloSource>))]
	[ProtoInclude(314, typeof(EnumValueEventArgs<AudioProcessingAssignerArgs.StudioMonitorMonitorSource>))]
	[ProtoInclude(315, typeof(EnumValueEventArgs<AudioProcessingAssignerArgs.MonitorSectionMainMonitorMode>))]
	[ProtoInclude(316, typeof(EnumValueEventArgs<AudioProcessingAssignerArgs.MonitorSectionMainMonitorSource>))]
	[ProtoInclude(317, typeof(EnumValueEventArgs<AudioProcessingAssignerArgs.MonitorSectionAFLSource>))]
	[ProtoInclude(318, typeof(EnumValueEventArgs<AudioProcessingAssignerArgs.MonitorSectionPFLSource>))]
	[ProtoInclude(319, typeof(EnumValueEventArgs<Enums.MiscLevelMode>))]
	[ProtoInclude(320, typeof(EnumValueEventArgs<DownMixerAttenuation>))]
	[ProtoInclude(321, typeof(EnumValueEventArgs<Enums.PathFaderType>))]
	[ProtoInclude(322, typeof(EnumValueEventArgs<Redundancy.RedundancyRank>))]
	[ProtoInclude(323, typeof(EnumValueEventArgs<MultiBandCompSoloSource>))]
	[ProtoInclude(324, typeof(EnumValueEventArgs<LoudnessMeterMode>))]
	[ProtoInclude(325, typeof(EnumValueEventArgs<SwapMode>))]
	[ProtoInclude(326, typeof(EnumValueEventArgs<LoudnessDisplayMode>))]
	[ProtoInclude(327, typeof(EnumValueEventArgs<LoudnessUnitsStyle>))]
	[ProtoInclude(328, typeof(EnumValueEventArgs<LoudnessMeterScaleMax>))]
	[ProtoInclude(329, typeof(EnumValueEventArgs<Enums.FaderFeelMode>))]
	[ProtoInclude(330, typeof(EnumValueEventArgs<Enums.KvmDisplayConnections>))]
	[ProtoInclude(331, typeof(EnumValueEventArgs<Enums.MonitorSectionId>))]
	[ProtoInclude(332, typeof(EnumValueEventArgs<Enums.PathProcessingLocation>))]
	[ProtoInclude(333, typeof(EnumValueEventArgs<Enums.PathLinkMode>))]
	[ProtoInclude(334, typeof(EnumValueEventArgs<Enums.PathNumberingScheme>))]
	[ProtoInclude(335, typeof(EnumValueEventArgs<VideoFormat>))]
	[ProtoInclude(336, typeof(EnumValueEventArgs<TransmissionMode>))]
	[ProtoInclude(337, typeof(EnumValueEventArgs<DawType>))]
	[ProtoInclude(338, typeof(EnumValueEventArgs<AmbisonicsMultiSpeakerDecoderType>))]
	[ProtoInclude(339, typeof(EnumValueEventArgs<AmbisonicsDecoderOutputTarget>))]
	[ProtoInclude(340, typeof(EnumValueEventArgs<AmbisonicsBinauralVirtualSpeakerArray>))]
	[ProtoInclude(341, typeof(EnumValueEventArgs<AmbisonicsBinauralHrtfData>))]
	[ProtoInclude(342, typeof(EnumValueEventArgs<AmbisonicsRegularArrayShelfFreq>))]
	[ProtoInclude(343, typeof(EnumValueEventArgs<AmbisonicsComponentOrdering>))]
	[ProtoInclude(344, typeof(EnumValueEventArgs<AmbisonicsNormalisation>))]
	[ProtoInclude(345, typeof(EnumValueEventArgs<IODevice.BlacklightPortMode>))]
	[ProtoInclude(346, typeof(EnumValueEventArgs<DawAutoMode>))]
	[ProtoInclude(347, typeof(EnumValueEventArgs<HibernationState>))]
	[ProtoInclude(348, typeof(EnumValueEventArgs<HibernationSource>))]
	[ProtoInclude(349, typeof(EnumValueEventArgs<AmbisonicsDecoderMultiSpeakerFormat>))]
	[ProtoInclude(350, typeof(EnumValueEventArgs<AmbisonicsOrder>))]
	[ProtoInclude(351, typeof(EnumValueEventArgs<AmbisonicsDecoderMode>))]
	[ProtoInclude(352, typeof(EnumValueEventArgs<Enums.PathSelectMode>))]
	[ProtoInclude(353, typeof(EnumValueEventArgs<AutoPanLfoShape>))]
	[ProtoInclude(354, typeof(EnumValueEventArgs<TfAnalyserFftLength>))]
	[ProtoInclude(355, typeof(EnumValueEventArgs<TfAnalyserIrDisplayMode>))]
	[ProtoInclude(356, typeof(EnumValueEventArgs<TfAnalyserAveragingMode>))]
	[ProtoInclude(357, typeof(EnumValueEventArgs<TfAnalyserGraph>))]
	[ProtoInclude(358, typeof(EnumValueEventArgs<AudioProcessingAssignerArgs.MonitorSectionFormatComponentSwitchMode>))]
	[ProtoInclude(359, typeof(EnumValueEventArgs<AutomationMode>))]
	[ProtoInclude(360, typeof(EnumValueEventArgs<AmbisonicsTranscoderInputFormat>))]
	[ProtoInclude(361, typeof(EnumValueEventArgs<AmbisonicsDecoderSpeakerPairWidth>))]
	[ProtoInclude(362, typeof(EnumValueEventArgs<IODevice.PhysicalPortMode>))]
	[ProtoInclude(363, typeof(EnumValueEventArgs<SnmpPrivacyProtocol>))]
	[ProtoInclude(364, typeof(EnumValueEventArgs<SnmpAuthenticationProtocol>))]
	[ProtoInclude(365, typeof(EnumValueEventArgs<MasterTileMuteOrMuteUserMode>))]
	[ProtoInclude(366, typeof(EnumValueEventArgs<ScreenID>))]
	[ProtoInclude(367, typeof(EnumValueEventArgs<Enums.DeviceListSortingType>))]
	[ProtoInclude(368, typeof(EnumValueEventArgs<DynamicEqTriggerMode>))]
	[ProtoInclude(369, typeof(EnumValueEventArgs<FftOverlayPathFeedPoint>))]
	[ProtoInclude(370, typeof(EnumValueEventArgs<FftOverlayControllerType>))]
	[ProtoInclude(371, typeof(EnumValueEventArgs<FftOverlaySectionFeedPoint>))]
	[ProtoInclude(372, typeof(EnumValueEventArgs<BlitzerNominalRatio>))]
	[ProtoInclude(373, typeof(EnumValueEventArgs<OSC.OscDeviceType>))]
	[ProtoInclude(374, typeof(EnumValueEventArgs<SoftKeyFunctionType>))]
	[ProtoInclude(375, typeof(EnumValueEventArgs<NcGraphicsLowZoneMode>))]
	[ProtoInclude(376, typeof(EnumValueEventArgs<NcGraphicsTopMode>))]
	[ProtoInclude(377, typeof(EnumValueEventArgs<DawAutoStatus>))]
	[ProtoInclude(378, typeof(EnumValueEventArgs<NcGraphicsHuiLayoutSubMode>))]
	[ProtoInclude(379, typeof(EnumValueEventArgs<NcGraphicsMcuLayoutSubMode>))]
	[ProtoInclude(380, typeof(EnumValueEventArgs<PrimarySourceExpanderTimeConstant>))]
	[ProtoInclude(381, typeof(EnumValueEventArgs<PrimarySourceExpanderDetectorMode>))]
	[ProtoInclude(382, typeof(EnumValueEventArgs<Enums.NcUc1GraphicsMode>))]
	[ProtoInclude(383, typeof(EnumValueEventArgs<AudioProcessingPack>))]
	[ProtoInclude(384, typeof(EnumValueEventArgs<TileScreenSaverState>))]
	[ProtoInclude(385, typeof(EnumValueEventArgs<DigitalAudioProtocol>))]
	[ProtoInclude(386, typeof(EnumValueEventArgs<Prirora12LoopbackSource>))]
	[ProtoInclude(387, typeof(EnumValueEventArgs<UserKeyAssignment>))]
	[ProtoInclude(388, typeof(EnumValueEventArgs<HeadphoneGainMode>))]
	[ProtoInclude(389, typeof(EnumValueEventArgs<OSC.DbSoundscapeMappingArea>))]
	[ProtoInclude(390, typeof(EnumValueEventArgs<OSC.DbSoundscapeAxis>))]
	[ProtoInclude(391, typeof(EnumValueEventArgs<OSC.DbSoundscapeDelay>))]
	[ProtoInclude(392, typeof(EnumValueEventArgs<BusFeedPoint>))]
	[DataContract]
	[KnownType("GetKnownTypes")]
	public class ValueEventArgs : AssignerArgs
	{
		// Every serialisable subclass must appear here so the DataContract serializer can resolve
		// it through the KnownType attribute.
		private static readonly HashSet<Type> s_knownTypes = new HashSet<Type>
		{
			typeof(AccessControlArgs.AccessControlLevelEventArgs),
			typeof(AccessControlArgs.AccessLevelDescriptorsEventArgs),
			typeof(AccessControlArgs.ActiveAccessControlLevelEventArgs),
			typeof(ActionPathListValueEventArgs),
			typeof(AdapterConnectionStatusLedValueEventArgs),
			typeof(AdaptersConnectionStatusListValueEventArgs),
			typeof(AllCueCmdValueEventArgs),
			typeof(AppNetworkModeValueEventArgs),
			typeof(ApplicationViewControllerArgs.ApplicationViewAnchorChannelViewValueEventArgs),
			typeof(ApplicationViewControllerArgs.ApplicationViewDisplayListValueEventArgs),
			typeof(ApplicationViewControllerArgs.ApplicationViewDisplayValueEventArgs),
			typeof(ApplicationViewControllerArgs.ApplicationViewSelectListValueEventArgs),
			typeof(ApplicationViewControllerArgs.ApplicationViewSelectValueEventArgs),
			typeof(ApplicationViewControllerArgs.ApplicationViewSetupValueEventArgs),
			typeof(ApplicationViewControllerArgs.ApplicationViewValueEventArgs),
			typeof(ApplicationViewControllerArgs.ApplicationViewVisibilityValueEventArgs),
			typeof(AutomationDisplayValueEventArgs),
			typeof(AutomationReleaseValueEventArgs),
			typeof(AutomationReplayValueEventArgs),
			typeof(AutomationWriteValueEventArgs),
			typeof(BankCopyContainerValueEventArgs),
			typeof(BoolListValueEventArgs),
			typeof(BoolValueEventArgs),
			typeof(BusEffectiveFeedValueEventArgs),
			typeof(BusFeedCopyBatchParamsValueEventArgs),
			typeof(BusFeedCopyCmdValueEventArgs),
			typeof(BusFeedValueEventArgs),
			typeof(ChanTileValueEventArgs),
			typeof(ChannelCopyBatchCmdAssignerArgs),
			typeof(ChannelCopyCmdAssignerArgs),
			typeof(ChannelCopyParamsValueEventArgs),
			typeof(ChannelNameOptionDisplayValueEventArgs),
			typeof(CommandDetailsValueEventArgs),
			typeof(ConfigExportValueEventArgs),
			typeof(ConnectionDataValueEventArgs),
			typeof(Connectivity.ServerToClientSlotAssignmentValueEventArgs),
			typeof(ConsoleConfigPathInfoListEventArgs),
			typeof(CrossfadeFilterValueEventArgs),
			typeof(CueCmdValueEventArgs),
			typeof(CueListValueEventArgs),
			typeof(CueNavigatorCrossfadeTransitionProgressValueEventArgs),
			typeof(CueNavigatorValueEventArgs),
			typeof(CueValueEventArgs),
			typeof(CustomStringLedValueEventArgs),
			typeof(CustomStringRealValueEventArgs),
			typeof(DateTimeEventArgs),
			typeof(DawLedRingValueEventArgs),
			typeof(DawStereoMeterValueEventArgs),
			typeof(DeleteCueValueEventArgs),
			typeof(DeltaValueEventArgs),
			typeof(DisplayRealValueEventArgs),
			typeof(DoubleListValueEventArgs),
			typeof(DrawEQStateValueEventArgs),
			typeof(DriveSpaceInfoValueEventArgs),
			typeof(DuplicateCueValueEventArgs),
			typeof(EQGraphValueEventArgs),
			typeof(Events.AddEventDestinationValueEventArgs),
			typeof(Events.AddEventSourceValueEventArgs),
			typeof(Events.AfvEventDestinationSettingsValueEventArgs),
			typeof(Events.ConfigureEventDestinationValueEventArgs),
			typeof(Events.ConfigureEventSourceValueEventArgs),
			typeof(Events.CueEventDestinationSettingsValueEventArgs),
			typeof(Events.CueEventSourceSettingsValueEventArgs),
			typeof(Events.DeleteEventDestinationValueEventArgs),
			typeof(Events.DeleteEventSourceValueEventArgs),
			typeof(Events.DeleteEventValueEventArgs),
			typeof(Events.DuplicateEventValueEventArgs),
			typeof(Events.EventCmdValueEventArgs),
			typeof(Events.EventCueActionListValueEventArgs),
			typeof(Events.EventCueActionValueEventArgs),
			typeof(Events.EventDestinationCmdValueEventArgs),
			typeof(Events.EventDestinationStateValueEventArgs),
			typeof(Events.EventDestinationValueEventArgs),
			typeof(Events.EventLinkableEventArgs),
			typeof(Events.EventListValueEventArgs),
			typeof(Events.EventModulePathListValueEventArgs),
			typeof(Events.EventModulePathValueEventArgs),
			typeof(Events.EventSourceCmdValueEventArgs),
			typeof(Events.EventSourceStateValueEventArgs),
			typeof(Events.EventSourceValueEventArgs),
			typeof(Events.EventStateListValueEventArgs),
			typeof(Events.EventStateValueEventArgs),
			typeof(Events.EventValueEventArgs),
			typeof(Events.FaderEventDestinationSettingsValueEventArgs),
			typeof(Events.FaderEventSourceSettingsValueEventArgs),
			typeof(Events.FaderStartEventSourceSettingsValueEventArgs),
			typeof(Events.FunctionEventDestinationSettingsValueEventArgs),
			typeof(Events.FunctionEventSourceSettingsValueEventArgs),
			typeof(Events.GpiEventDestinationSettingsValueEventArgs),
			typeof(Events.GpiEventSourceSettingsValueEventArgs),
			typeof(Events.MidiEventDestinationSettingsValueEventArgs),
			typeof(Events.MidiEventSourceSettingsValueEventArgs),
			typeof(Events.PathControlEventSourceSettingsValueEventArgs),
			typeof(Events.SelectEventDestinationValueEventArgs),
			typeof(Events.SelectEventSourceValueEventArgs),
			typeof(Events.SelectEventValueEventArgs),
			typeof(Events.SetEventDestinationTypeValueEventArgs),
			typeof(Events.SetEventEnabledValueEventArgs),
			typeof(Events.SetEventNameValueEventArgs),
			typeof(Events.SetEventSourceTypeValueEventArgs),
			typeof(Events.SetEventTallySourceIdValueEventArgs),
			typeof(Events.SetEventTriggerTypeValueEventArgs),
			typeof(Events.SetEventTypeValueEventArgs),
			typeof(Events.TestEventDestinationValueEventArgs),
			typeof(Events.TestEventSourceValueEventArgs),
			typeof(Events.UserKeyEventSourceSettingsValueEventArgs),
			typeof(FftOverlayControllerRegRegTypeValueEventArgs),
			typeof(FileAssignerArgs.Commands.FileOperationRequestValueEventArgs),
			typeof(FileAssignerArgs.Display.FileSystemEntryListValueEventArgs),
			typeof(FileCmdAssignerArgs),
			typeof(FileNavigatorAssignerArgs),
			typeof(FireCueValueEventArgs),
			typeof(FormatIdListValueEventArgs),
			typeof(FormatIdValueEventArgs),
			typeof(FormatInfoListValueEventArgs),
			typeof(FunctionIdValueEventArgs),
			typeof(FunctionLabelStringListValueEventArgs),
			typeof(GenericValueEventArgs),
			typeof(GpiStatesListValueEventArgs),
			typeof(GpioCollectionValueEventArgs),
			typeof(GpoSetStatesValueEventArgs),
			typeof(GpoStatesListValueEventArgs),
			typeof(IODevice.ClassificationsValueEventArgs),
			typeof(IODevice.DanteDeviceListValueEventArgs),
			typeof(IODevice.DeviceConflictValueEventArgs),
			typeof(IODevice.DeviceIOSettingsValueEventArgs),
			typeof(IODevice.DevicesSettingsValueEventArgs),
			typeof(IODevice.PortLockValueEventArgs),
			typeof(IODevice.RedundancyValueEventArgs),
			typeof(IODevice.SdpDeviceListValueEventArgs),
			typeof(InputActionCmdEventArgs),
			typeof(InputActionsListValueEventArgs),
			typeof(InputRealValueEventArgs),
			typeof(Int64ValueEventArgs),
			typeof(IntFloatDictionaryValueEventArgs),
			typeof(IntHashSetValueEventArgs),
			typeof(IntListValueEventArgs),
			typeof(IntValueEventArgs),
			typeof(InverseTileBitmapDisplayValueEventArgs),
			typeof(IpSettingsListValueEventArgs),
			typeof(IpSettingsValueEventArgs),
			typeof(JellyfishSelectedLegsValueEventArgs),
			typeof(KeyCommandValueEventArgs),
			typeof(KvmCardListValueEventArgs),
			typeof(KvmCardProxyListValueEventArgs),
			typeof(KvmCardProxyValueEventArgs),
			typeof(KvmCardValueEventArgs),
			typeof(LayerBankEventArgs),
			typeof(LayerCueEventArgs),
			typeof(LayerMetadataValueEventArgs),
			typeof(LayerPositionValueEventArgs),
			typeof(LedValueEventArgs),
			typeof(LoadDataValueEventArgs),
			typeof(LogitonixAssignerArgs.AutomationActionEventArgs),
			typeof(LogitonixAssignerArgs.KeyCommandValueEventArgs),
			typeof(LogitonixAssignerArgs.LayerOptionsValueEventArgs),
			typeof(LogitonixAssignerArgs.MeterConfigurationValueEventArgs),
			typeof(LogitonixAssignerArgs.NucleusXPageSelectionValueEventArgs),
			typeof(LogitonixAssignerArgs.PluginInformationListValueEventArgs),
			typeof(LogitonixAssignerArgs.PluginInstanceValueEventArgs),
			typeof(LogitonixAssignerArgs.PluginPositionChangeValueEventArgs),
			typeof(LogitonixTileValueEventArgs),
			typeof(LongNameSetValueEventArgs),
			typeof(LoudnessMeterSettingsValueEventArgs),
			typeof(MatrixBankValueEventArgs),
			typeof(MatrixCrosspointValueEventArgs),
			typeof(MatrixInputValueEventArgs),
			typeof(MeterBridgeConfig.MbBayConfigValueEventArgs),
			typeof(MeterBridgeConfig.MbConfigValueEventArgs),
			typeof(MixPassIdAndNameValueEventArgs),
			typeof(MixPassIdNameAndDateValueEventArgs),
			typeof(ModifyCueSceneFilterValueEventArgs),
			typeof(MoveCueValueEventArgs),
			typeof(MsgValueEventArgs),
			typeof(NameDisplayValueEventArgs),
			typeof(NameValueEventArgs),
			typeof(NullableIntValueEventArgs),
			typeof(OSC.OscDevicesIpSettingsValueEventArgs),
			typeof(OSC.OscParameterValueEventArgs),
			typeof(OfflineConfig.ExportValueEventArgs),
			typeof(OfflineConfig.ImportValueEventArgs),
			typeof(OfflineConfig.OfflineConfigBrowserEventArgs),
			typeof(OutputActionCmdEventArgs),
			typeof(OutputActionsListValueEventArgs),
			typeof(PatchRoutingArgs.PatchRoutingFileNavigatorAssignerArgs),
			typeof(PatchRoutingArgs.PatchRoutingValueEventArgs),
			typeof(PathDisplayNumMapValueEventArgs),
			typeof(PathListValueEventArgs),
			typeof(PresetCmdAssignerArgs),
			typeof(PresetPathFiltersValueEventArgs),
			typeof(ProcessingOrderDisplayValueEventArgs),
			typeof(ProcessingOrderValueEventArgs),
			typeof(ProgressPopupValueEventArgs),
			typeof(Project.Commands.ServerCommandInfoListValueEventArgs),
			typeof(ProjectCmdAssignerArgs),
			typeof(ProjectNavigatorAssignerArgs),
			typeof(ProjectSaveStatusEventArgs),
			typeof(ProjectUIStatusEventArgs),
			typeof(ProtectFilterValueEventArgs),
			typeof(RealValueEventArgs),
			typeof(RecallProtectFilterValueEventArgs),
			typeof(RegularAndRegularityListValueEventArgs),
			typeof(RegularValueEventArgs),
			typeof(RegularityIntListValueEventArgs),
			typeof(RegularityListValueEventArgs),
			typeof(RegularityRegularValueEventArgs),
			typeof(RemoteMachineCommandValueEventArgs),
			typeof(RemoteMachineListValueEventArgs),
			typeof(ResetValueEventArgs),
			typeof(SceneFilterValueEventArgs),
			typeof(ScrollValueEventArgs),
			typeof(SelectCueValueEventArgs),
			typeof(SelectableItemListValueEventArgs),
			typeof(ServerConnectionChangeValueEventArgs),
			typeof(SetCrossfadeBypassValueEventArgs),
			typeof(SetCrossfadeFilterValueEventArgs),
			typeof(SetCueGroupValueEventArgs),
			typeof(SetCueLockedValueEventArgs),
			typeof(SetCueNameValueEventArgs),
			typeof(SetCueNotesValueEventArgs),
			typeof(SetCueNumberValueEventArgs),
			typeof(SetCueSkipValueEventArgs),
			typeof(SetCueTransitionTimeValueEventArgs),
			typeof(SetEffectsRackSlotValueEventArgs),
			typeof(SetFormatValueEventArgs),
			typeof(SetGlobalFilterValueEventArgs),
			typeof(SetGlobalRecallValueEventArgs),
			typeof(SetGlobalStoreValueEventArgs),
			typeof(SetGoBypassValueEventArgs),
			typeof(SetGroupEditAllValueEventArgs),
			typeof(SetGroupEditBypassValueEventArgs),
			typeof(SetLockModeValueEventArgs),
			typeof(SetOutputActionFirePointValueEventArgs),
			typeof(SetSceneFilterValueEventArgs),
			typeof(SetSceneIdBypassValueEventArgs),
			typeof(SetSceneRecallValueEventArgs),
			typeof(SetSceneStoreValueEventArgs),
			typeof(SetSkipAllValueEventArgs),
			typeof(SetSkipBypassValueEventArgs),
			typeof(SetSkipInputActionColumnEventArgs),
			typeof(SetSkipOutputActionColumnEventArgs),
			typeof(SetTransitionBypassValueEventArgs),
			typeof(SlimlineCrossfadeFilterValueEventArgs),
			typeof(SnapshotFilterValueEventArgs),
			typeof(SoftKeyRenameFunctionSlotValueEventArgs),
			typeof(SoftKeyReplaceFunctionValueEventArgs),
			typeof(SoftKeysAssignerArgs.SoftKeyFunctionAssignmentsValueEventArgs),
			typeof(SoftKeysAssignerArgs.SoftKeyRequestRenameValueEventArgs),
			typeof(SoftKeysAssignerArgs.SoftKeyRequestSwapValueEventArgs),
			typeof(StringListValueEventArgs),
			typeof(SubnetValidationValueEventArgs),
			typeof(SwitchValueEventArgs),
			typeof(TabletBridge.TabletCommandValueEventArgs),
			typeof(TabletBridge.TabletDataValueEventArgs),
			typeof(TempTextValueEventArgs),
			typeof(TestHarnessArgs.TestHarnessDanteHcConfigValueEventArgs),
			typeof(TestHarnessArgs.TestHarnessDscopeReadingValueEventArgs),
			typeof(TestHarnessArgs.TestHarnessForceLicenceExpiryValueEventArgs),
			typeof(TestHarnessArgs.TestHarnessLicenceFileNamesValueEventArgs),
			typeof(TestHarnessArgs.TestHarnessLicenceKeysValueEventArgs),
			typeof(TextValueEventArgs),
			typeof(TileDeleteContainerValueEventArgs),
			typeof(TileLayerEventArgs),
			typeof(TileListValueEventArgs),
			typeof(TileNamesValueEventArgs),
			typeof(TileSwitchValueEventArgs),
			typeof(TileValueEventArgs),
			typeof(TimecodeLib.TimecodeSourceValueEventArgs),
			typeof(TimecodeLib.TimecodeValueEventArgs),
			typeof(TouchValueEventArgs),
			typeof(VersionListValueEventArgs),
			typeof(EnumValueEventArgs<DelayMode>),
			typeof(EnumValueEventArgs<SampleRate>),
			typeof(EnumValueEventArgs<UnitsSystem>),
			typeof(EnumValueEventArgs<LedColourType>),
			typeof(EnumValueEventArgs<TimecodeLib.eFrameRate>),
			typeof(EnumValueEventArgs<AnalogueInputMode>),
			typeof(EnumValueEventArgs<ChannelSource>),
			typeof(EnumValueEventArgs<ConnectivityMode>),
			typeof(EnumValueEventArgs<Enums.NoteValue>),
			typeof(EnumValueEventArgs<PathMainSoloFeedPoint>),
			typeof(EnumValueEventArgs<PhaseScopeLeqIntegration>),
			typeof(EnumValueEventArgs<PhaseScopeMeterType>),
			typeof(EnumValueEventArgs<PhaseScopePeakHoldTime>),
			typeof(EnumValueEventArgs<ReverbHallERType>),
			typeof(EnumValueEventArgs<SoloBusToFeed>),
			typeof(EnumValueEventArgs<SyncSource>),
			typeof(EnumValueEventArgs<CueManagerMode>),
			typeof(EnumValueEventArgs<AutomationSceneRecallMode>),
			typeof(EnumValueEventArgs<BacklightColour>),
			typeof(EnumValueEventArgs<Model>),
			typeof(EnumValueEventArgs<BusCompAttack>),
			typeof(EnumValueEventArgs<BusCompRelease>),
			typeof(EnumValueEventArgs<BusCompRatio>),
			typeof(EnumValueEventArgs<MasterTileMuteUserMode>),
			typeof(EnumValueEventArgs<Enums.PannerDownmix>),
			typeof(EnumValueEventArgs<PathLabelLcd>),
			typeof(EnumValueEventArgs<PhysicalModel>),
			typeof(EnumValueEventArgs<Enums.StereoChannelMonoMode>),
			typeof(EnumValueEventArgs<Enums.SoloChannelDirectInput>),
			typeof(EnumValueEventArgs<QueryMode>),
			typeof(EnumValueEventArgs<ShowMode>),
			typeof(EnumValueEventArgs<StereoMonitoringLegChoice>),
			typeof(EnumValueEventArgs<BassManagementFilterOrder>),
			typeof(EnumValueEventArgs<FormatMonitoringMuteSoloMode>),
			typeof(EnumValueEventArgs<AutoBpmSignalType>),
			typeof(EnumValueEventArgs<DynamicsFilterType>),
			typeof(EnumValueEventArgs<StereoIdentType>),
			typeof(EnumValueEventArgs<StereoIdentGainOption>),
			typeof(EnumValueEventArgs<GeneratorFunction>),
			typeof(EnumValueEventArgs<AudioProcessingAssignerArgs.StudioMonitorSoloSource>),
			typeof(EnumValueEventArgs<AudioProcessingAssignerArgs.StudioMonitorMonitorSource>),
			typeof(EnumValueEventArgs<AudioProcessingAssignerArgs.MonitorSectionMainMonitorMode>),
			typeof(EnumValueEventArgs<AudioProcessingAssignerArgs.MonitorSectionMainMonitorSource>),
			typeof(EnumValueEventArgs<AudioProcessingAssignerArgs.MonitorSectionAFLSource>),
			typeof(EnumValueEventArgs<AudioProcessingAssignerArgs.MonitorSectionPFLSource>),
			typeof(EnumValueEventArgs<Enums.MiscLevelMode>),
			typeof(EnumValueEventArgs<DownMixerAttenuation>),
			typeof(EnumValueEventArgs<Enums.PathFaderType>),
			typeof(EnumValueEventArgs<Redundancy.RedundancyRank>),
			typeof(EnumValueEventArgs<MultiBandCompSoloSource>),
			typeof(EnumValueEventArgs<LoudnessMeterMode>),
			typeof(EnumValueEventArgs<SwapMode>),
			typeof(EnumValueEventArgs<LoudnessDisplayMode>),
			typeof(EnumValueEventArgs<LoudnessUnitsStyle>),
			typeof(EnumValueEventArgs<LoudnessMeterScaleMax>),
			typeof(EnumValueEventArgs<Enums.FaderFeelMode>),
			typeof(EnumValueEventArgs<Enums.KvmDisplayConnections>),
			typeof(EnumValueEventArgs<Enums.MonitorSectionId>),
			typeof(EnumValueEventArgs<Enums.PathProcessingLocation>),
			typeof(EnumValueEventArgs<Enums.PathLinkMode>),
			typeof(EnumValueEventArgs<Enums.PathNumberingScheme>),
			typeof(EnumValueEventArgs<VideoFormat>),
			typeof(EnumValueEventArgs<TransmissionMode>),
			typeof(EnumValueEventArgs<DawType>),
			typeof(EnumValueEventArgs<AmbisonicsMultiSpeakerDecoderType>),
			typeof(EnumValueEventArgs<AmbisonicsDecoderOutputTarget>),
			typeof(EnumValueEventArgs<AmbisonicsBinauralVirtualSpeakerArray>),
			typeof(EnumValueEventArgs<AmbisonicsBinauralHrtfData>),
			typeof(EnumValueEventArgs<AmbisonicsRegularArrayShelfFreq>),
			typeof(EnumValueEventArgs<AmbisonicsComponentOrdering>),
			typeof(EnumValueEventArgs<AmbisonicsNormalisation>),
			typeof(EnumValueEventArgs<IODevice.BlacklightPortMode>),
			typeof(EnumValueEventArgs<DawAutoMode>),
			typeof(EnumValueEventArgs<HibernationState>),
			typeof(EnumValueEventArgs<HibernationSource>),
			typeof(EnumValueEventArgs<AmbisonicsDecoderMultiSpeakerFormat>),
			typeof(EnumValueEventArgs<AmbisonicsOrder>),
			typeof(EnumValueEventArgs<AmbisonicsDecoderMode>),
			typeof(EnumValueEventArgs<Enums.PathSelectMode>),
			typeof(EnumValueEventArgs<AutoPanLfoShape>),
			typeof(EnumValueEventArgs<TfAnalyserFftLength>),
			typeof(EnumValueEventArgs<TfAnalyserIrDisplayMode>),
			typeof(EnumValueEventArgs<TfAnalyserAveragingMode>),
			typeof(EnumValueEventArgs<TfAnalyserGraph>),
			typeof(EnumValueEventArgs<AudioProcessingAssignerArgs.MonitorSectionFormatComponentSwitchMode>),
			typeof(EnumValueEventArgs<AutomationMode>),
			typeof(EnumValueEventArgs<AmbisonicsTranscoderInputFormat>),
			typeof(EnumValueEventArgs<AmbisonicsDecoderSpeakerPairWidth>),
			typeof(EnumValueEventArgs<IODevice.PhysicalPortMode>),
			typeof(EnumValueEventArgs<SnmpPrivacyProtocol>),
			typeof(EnumValueEventArgs<SnmpAuthenticationProtocol>),
			typeof(EnumValueEventArgs<MasterTileMuteOrMuteUserMode>),
			typeof(EnumValueEventArgs<ScreenID>),
			typeof(EnumValueEventArgs<Enums.DeviceListSortingType>),
			typeof(EnumValueEventArgs<DynamicEqTriggerMode>),
			typeof(EnumValueEventArgs<FftOverlayPathFeedPoint>),
			typeof(EnumValueEventArgs<FftOverlayControllerType>),
			typeof(EnumValueEventArgs<FftOverlaySectionFeedPoint>),
			typeof(EnumValueEventArgs<BlitzerNominalRatio>),
			typeof(EnumValueEventArgs<OSC.OscDeviceType>),
			typeof(EnumValueEventArgs<SoftKeyFunctionType>),
			typeof(EnumValueEventArgs<NcGraphicsLowZoneMode>),
			typeof(EnumValueEventArgs<NcGraphicsTopMode>),
			typeof(EnumValueEventArgs<DawAutoStatus>),
			typeof(EnumValueEventArgs<NcGraphicsHuiLayoutSubMode>),
			typeof(EnumValueEventArgs<NcGraphicsMcuLayoutSubMode>),
			typeof(EnumValueEventArgs<PrimarySourceExpanderTimeConstant>),
			typeof(EnumValueEventArgs<PrimarySourceExpanderDetectorMode>),
			typeof(EnumValueEventArgs<Enums.NcUc1GraphicsMode>),
			typeof(EnumValueEventArgs<AudioProcessingPack>),
			typeof(EnumValueEventArgs<TileScreenSaverState>),
			typeof(EnumValueEventArgs<DigitalAudioProtocol>),
			typeof(EnumValueEventArgs<Prirora12LoopbackSource>),
			typeof(EnumValueEventArgs<UserKeyAssignment>),
			typeof(EnumValueEventArgs<HeadphoneGainMode>),
			typeof(EnumValueEventArgs<OSC.DbSoundscapeMappingArea>),
			typeof(EnumValueEventArgs<OSC.DbSoundscapeAxis>),
			typeof(EnumValueEventArgs<OSC.DbSoundscapeDelay>),
			typeof(EnumValueEventArgs<BusFeedPoint>),
		};

		// The name must match the string in the KnownType attribute on the class.
		public static IEnumerable<Type> GetKnownTypes()
		{
			// DataContractSerializer calls this by reflection when it builds the contract for
			// ValueEventArgs, so it must stay static and parameterless and return
			// IEnumerable<Type>. It hands back the same set on every call. A subtype missing from
			// the set is not expected by the serializer, which throws SerializationException when
			// such an object is written or read where ValueEventArgs is the declared type, as in
			// Program.
			return s_knownTypes;
		}

		// Leaves SurfaceId at its default. protobuf-net creates instances through a parameterless
		// constructor when reading, so subclasses keep one too, as the event source settings
		// classes do.
		public ValueEventArgs()
		{
		}

		// For values tied to one surface. The id is stored in the base's SurfaceId and nothing
		// else is set.
		public ValueEventArgs(short surfaceId)
		{
			SurfaceId = surfaceId;
		}

		/// <summary>
		/// Text of the value for a display; subclasses give their value, the base none.
		/// </summary>
		public virtual string ToDisplayString()
		{
			// An empty string rather than null, so callers can concatenate it directly. Program's
			// Describe shows "" for a subtype that does not override this.
			return string.Empty;
		}
	}
}
