/*
 * Maps each effects rack type to the file extension used for it and back again. It also derives a
 * type's control group name and control name prefix from its enum name. The suffix table feeds
 * both directions: GetFileExt reads it directly and MakeReverseLookupDictionary inverts it. A type
 * missing from the table gets an empty extension and a trace warning, and it cannot be found by
 * extension. The control naming helpers do not use the table, so they work for any type.
 */
using System.Collections.Generic;
using System.Diagnostics;

using PRIRORA.UtilsLib;

namespace PRIRORA.NetworkTypes
{
   public static class EffectsRackTypeEx
   {
      /// <summary>
      /// Trace source named after the class, used only to report lookups of types that are absent
      /// from the suffix table.
      /// </summary>
      private static readonly Severity.SeverityTraceSource s_trace = new Severity.SeverityTraceSource( "EffectsRackTypeEx" );

      /// <summary>
      /// Keys are rack types and values are extensions that include the leading dot. A duplicate
      /// key would make the collection initializer throw when the class is first used. The
      /// non-empty values are all distinct, so inverting the table gives one type per extension.
      /// NoType maps to an empty string, which is the same result an unknown type gets.
      /// </summary>
      private static readonly Dictionary<EffectsRackType, string> s_suffixByKey = new Dictionary<EffectsRackType, string>
      {
         { EffectsRackType.NoType              , "" },
         { EffectsRackType.GraphicEQ           , ".grapheq" },
         { EffectsRackType.Reverb              , ".leverb" },
         { EffectsRackType.DeEsser             , ".desser" },
         { EffectsRackType.ParametricEQ        , ".parameq" },
         { EffectsRackType.Parametric6EQ       , ".param6eq" },
         { EffectsRackType.BusComp             , ".buscomp" },
         { EffectsRackType.SimpleDelay         , ".simdelay" },
         { EffectsRackType.ShortSimpleDelay    , ".shsimdelay" },
         { EffectsRackType.MultiTapDelay       , ".mtdelay" },
         { EffectsRackType.Multi4TapDelay      , ".m4tdelay" },
         { EffectsRackType.Multi2TapDelay      , ".m2tdelay" },
         { EffectsRackType.DynamicEQ           , ".dyneq" },
         { EffectsRackType.DynamicEQ2          , ".dyneq2" },
         { EffectsRackType.DynamicEQ1          , ".dyneq1" },
         { EffectsRackType.FuncGen             , ".funcgen" },
         { EffectsRackType.ChorusVocal         , ".vchorus" },
         { EffectsRackType.ChorusGuitar        , ".gchorus" },
         { EffectsRackType.ChorusStereo        , ".stchorus" },
         { EffectsRackType.ChorusBandSplit     , ".bspchorus" },
         { EffectsRackType.DeNoiser            , ".denoise" },
         { EffectsRackType.PhaserClassic       , ".clphaser" },
         { EffectsRackType.FlangerClassic      , ".claflang" },
         { EffectsRackType.FlangerEnvelope     , ".envflang" },
         { EffectsRackType.FlangerBandsplit    , ".bspflang" },
         { EffectsRackType.FlangerPanning      , ".panflang" },
         { EffectsRackType.ListenMicComp       , ".lmcompr" },
         { EffectsRackType.PitchShifter        , ".pitshift" },
         { EffectsRackType.VHD                 , ".vhdsat" },
         { EffectsRackType.TransientShaper     , ".trshaper" },
         { EffectsRackType.Enhancer            , ".enhancr" },
         { EffectsRackType.RTA                 , ".rtanalzr" },
         { EffectsRackType.FFTAnalyser         , ".fftanlzr" },
         { EffectsRackType.ReverbGated         , ".gateverb" },
         { EffectsRackType.ReverbHall          , ".hallverb" },
         { EffectsRackType.ReverbHallRecordingRoom , ".rrverb" },
         { EffectsRackType.ReverbHallStadium   , ".stverb" },
         { EffectsRackType.ReverbHallCathedral , ".caverb" },
         { EffectsRackType.ReverbHallTight      , ".tiverb" },
         { EffectsRackType.ReverbHallAmbient   , ".amverb" },
         { EffectsRackType.ReverbPlate         , ".platverb" },
         { EffectsRackType.SPLMeter            , ".splmeter" },
         { EffectsRackType.AutoGain4           , ".automix4" },
         { EffectsRackType.AutoGain8           , ".automix8" },
         { EffectsRackType.AutoGain12          , ".automix12" },
         { EffectsRackType.AutoGain16          , ".automix16" },
         { EffectsRackType.AutoGain24          , ".automix24" },
         { EffectsRackType.DrawEQ              , ".grapheq2" },
         { EffectsRackType.MultiBandComp       , ".mbandeq" },
         { EffectsRackType.RackGate            , ".gate" },
         { EffectsRackType.ReverbDegen         , ".dgverb" },
         { EffectsRackType.LissajousPhaseScope , ".lphscope" },
         { EffectsRackType.JellyfishPhaseScope , ".jphscope" },
         { EffectsRackType.AmpCab              , ".ampcab" },
         { EffectsRackType.BassAmp             , ".bassamp" },
         { EffectsRackType.TapeEcho            , ".techo" },
         { EffectsRackType.MEQ8                , ".meq8" },
         { EffectsRackType.MEQ16               , ".meq16" },
         { EffectsRackType.MEQ24               , ".meq24" },
         { EffectsRackType.PingPongDelay       , ".pngdly" },
         { EffectsRackType.StereoMonitoring    , ".smon" },
         { EffectsRackType.MultiFormatMonitoring    , ".mfmon" },
         { EffectsRackType.Blank               , ".blank" },
         { EffectsRackType.AutoBpm             , ".abpm" },
         { EffectsRackType.AllPass             , ".allpass" },
         { EffectsRackType.FuncGenPlus         , ".funcgenpl" },
         { EffectsRackType.BlitsGenerator      , ".blits" },
         { EffectsRackType.StereoIdentGenerator , ".stig" },
         { EffectsRackType.UpMixer             , ".umix" },
         { EffectsRackType.DownMixerMono       , ".dmxmo" },
         { EffectsRackType.DownMixerStereo     , ".dmxst" },
         { EffectsRackType.ShortBasicDelay     , ".shbdly" },
         { EffectsRackType.LongBasicDelay      , ".lobdly" },
         { EffectsRackType.LoudnessMeter       , ".lmtr" },
         { EffectsRackType.TruePeakMeter       , ".tpm" },
         { EffectsRackType.Summer              , ".summer" },
         { EffectsRackType.SubSynth            , ".sub" },
         { EffectsRackType.AmbisonicsEncoder   , ".ambienc" },
         { EffectsRackType.AmbisonicsDecoder   , ".ambidec" },
         { EffectsRackType.AmbisonicsDecoder2  , ".ambidec2" },
         { EffectsRackType.AutoPan             , ".apan" },
         { EffectsRackType.TransferFunctionAnalyser  , ".tfa" },
         { EffectsRackType.AmbisonicsTranscoder, ".ambitrans" },
         { EffectsRackType.SignalDetector      , ".sigdet" },
         { EffectsRackType.BbcPpm              , ".bbcppm" },
         { EffectsRackType.BinauralRendererSmall,   ".binrens" },
         { EffectsRackType.BinauralRendererMedium,  ".binrenm" },
         { EffectsRackType.BinauralRendererLarge,   ".binrenl" },
         { EffectsRackType.MatrixMixerSmall    , ".mtxs" },
         { EffectsRackType.MatrixMixerLarge    , ".mtxl" },
         { EffectsRackType.Blitzer             , ".bltz" },
         { EffectsRackType.PrimarySourceExpander    , ".pse" },
         { EffectsRackType.LtRtDownMixer       , ".ltrt" },
         { EffectsRackType.LtRtDecoder         , ".ltrtdec" },
      };

      public static string GetFileExt( this EffectsRackType fxRackType )
      {
         // For example, Reverb gives ".leverb" and MultiBandComp gives ".mbandeq".
         if( s_suffixByKey.TryGetValue( fxRackType, out string retVal ) )
         {
            return retVal;
         }
         else
         {
            // An unknown type logs a warning instead of throwing. It then returns the same empty
            // string as NoType, so the caller gets no extension rather than an exception.
            s_trace.TraceEvent( TraceEventType.Warning, 0, "EffectsRackTypeEx.GetFileExt(): Warning, unknown EffectsRackType {0}", fxRackType );
            return "";
         } 
      }

      public static Dictionary<string, EffectsRackType> MakeReverseLookupDictionary()
      {
         // Inverts the suffix table through the library helper each time this is called, so
         // ".gate" maps back to RackGate.
         return s_suffixByKey.MakeReverseLookup( false );
      }

      public static string GetEffectsRackTypeControlNamePrefix( this EffectsRackType type )
      {
         // The prefix is the group name plus a dot. GraphicEQ gives "FxGraphicEQ.", so full
         // control names read as group.control.
         return type.GetEffectsRackTypeControlGroupName() + ".";
      }

      public static string GetEffectsRackTypeControlGroupName( this EffectsRackType type )
      {
         // The group name comes from the enum name, not the suffix table, so every type has one,
         // including types absent from the table. Renaming an enum member changes this name.
         return "Fx" + type.ToString();
      }
   }
}
