using PRIRORA.Options;

namespace PRIRORA.NetworkTypes
{
   public static class ModelExtensions
   {
      /// <summary>
      /// Is this a model compatible with the [mix|apollo|system-t]-family
      /// </summary>
      public static bool IsInLiveFamily( this Model model )
      {
         // Any model not listed, including every broadcast model, falls through to false.
         switch( model )
         {
            case Model.L100:
            case Model.L100Plus:
            case Model.L200:
            case Model.L200Plus:
            case Model.L300:
            case Model.L350:
            case Model.L350Plus:
            case Model.L450:
            case Model.L500:
            case Model.L500Plus:
            case Model.L550:
            case Model.L550Plus:
            case Model.L650:
               return true;
         }
         return false;
      }

      /// <summary>
      /// Returns true if the model is a member of the S300, S500 or TCR broadcast family.
      /// </summary>
      public static bool IsInBroadcastFamily( this Model model )
      {
         return model.IsS300() ||
                model.IsS500() ||
                model.IsTcr();
      }

      public static bool IsInCurrentSystemFamily( this Model model )
      {
         // Depends on global options, not on the model alone. If neither family flag is set, every
         // model gives false.
         if( Options.Options.IsLiveFamily )
         {
            return model.IsInLiveFamily();
         }
         else if( Options.Options.IsBroadcastFamily )
         {
            return model.IsInBroadcastFamily();
         }

         return false;
      }

      /// <summary>
      /// Returns true if the model is a member of the S500 broadcast family.
      /// </summary>
      public static bool IsS500( this Model model )
      {
         return model == Model.T500 ||
                model == Model.T500_T25 ||
                model == Model.T500_TE1 ||
                model == Model.T500_TE2;
      }

      /// <summary>
      /// Returns true if the model is a member of the S300 broadcast family.
      /// </summary>
      public static bool IsS300( this Model model )
      {
         return model == Model.T300_T25 ||
                model == Model.T300_T80 ||
                model == Model.T300_TE1 ||
                model == Model.T300_TE2;
      }

      /// <summary>
      /// Returns true if the model is a member of the TCR broadcast family.
      /// </summary>
      public static bool IsTcr( this Model model )
      {
         return model == Model.TCR_T25 ||
                model == Model.TCR_T80 ||
                model == Model.TCR_TE1 ||
                model == Model.TCR_TE2;
      }

      /// <summary>
      /// DUA
      /// </summary>
      public static bool TargetsT80( this Model model )
      {
         // The T500 with no suffix counts as a T80 target, unlike the other T500 variants.
         switch( model )
         {
            case Model.T500:
            case Model.T300_T80:
            case Model.TCR_T80:
               return true;

            default:
               return false;
         }
      }

      /// <summary>
      /// Mono Blue
      /// </summary>
      public static bool TargetsT25( this Model model )
      {
         return model == Model.T500_T25 || model == Model.T300_T25 || model == Model.TCR_T25;
      }

      /// <summary>
      /// Silver
      /// </summary>
      public static bool TargetsTE1( this Model model )
      {
         switch( model )
         {
            case Model.T500_TE1:
            case Model.T300_TE1:
            case Model.TCR_TE1:
               return true;

            default:
               return false;
         }
      }

      /// <summary>
      /// Gold
      /// </summary>
      public static bool TargetsTE2( this Model model )
      {
         switch( model )
         {
            case Model.T500_TE2:
            case Model.T300_TE2:
            case Model.TCR_TE2:
               return true;

            default:
               return false;
         }
      }

      /// <summary>
      /// Is x-light supported in the current model. xlight LEDs are full-colour LEDs engraved
      /// with the collar of the knob. They are controllable via the network.
      /// </summary>
      public static bool IsXLightSupported( this Model model )
      {
         // True for every model except these three, including broadcast models.
         return model != Model.L300 &&
                model != Model.L500 &&
                model != Model.L500Plus;
      }

      /// <summary>
      /// Returns true if XLights are present on a given model on a given port.
      /// Port 0 is the one on the front of the unit. Port 1 is the one on the back.
      /// </summary>
      public static bool IsXLightPortFitted( this Model model, int portNumber )
      {
         // The rear port (1) is absent on L450, L550 and L650. The front port, and any other port
         // number, is treated as fitted on every model.
         return model != Model.L450 && model != Model.L550 && model != Model.L650 || portNumber != 1;
      }

      /// <summary>
      /// This function is appropriate when we don't know the model of the large format
      /// system that the client is connected to, e.g. when we preload the app while
      /// displaying the connection wizard. Once we know the model of the system, to be
      /// absolutely sure of supported pro packs, we should use GetSupportedProPacks
      /// instead.
      /// </summary>
      public static AudioProcessingPack[] GetSupportedAudioProcessingPacks( this Model model )
      {
         // The order of these checks matters, because the live family is tested first. A model
         // that matches no group falls back to Live.
         if( model.IsInLiveFamily() )
         {
            return new AudioProcessingPack[] { AudioProcessingPack.Live };
         }
         else if( model.TargetsT25() || model.TargetsT80() )
         {
            return new AudioProcessingPack[] { AudioProcessingPack.MonoColours };
         }
         else if( model.TargetsTE1() )
         {
            // TE1 and TE2 lists start with None, so running with no pack is a valid choice there.
            // The T25, T80 and live lists don't include it.
            return new AudioProcessingPack[]
            {
               AudioProcessingPack.None,
               AudioProcessingPack.Pack1,
               AudioProcessingPack.Pack2
            };
         }
         else if( model.TargetsTE2() )
         {
            return new AudioProcessingPack[]
            {
               AudioProcessingPack.None,
               AudioProcessingPack.Pack1,
               AudioProcessingPack.Pack2,
               AudioProcessingPack.Pack3,
               AudioProcessingPack.Pack4,
               AudioProcessingPack.Pack5
            };
         }

         return new AudioProcessingPack[] { AudioProcessingPack.Live };
      }


      public static bool RequiresLicence( this Model model )
      {
         return model == Model.L100Plus ||
                model == Model.L200Plus ||
                model == Model.L350Plus ||
                model == Model.L550Plus;
      }

      /// <summary>
      /// This is the non-Plus counterpart of RequiresLicence. The two model lists are disjoint.
      /// </summary>
      public static bool ShouldDisplayGrayPlusPack( this Model model )
      {
         return model == Model.L100 ||
                model == Model.L200 ||
                model == Model.L350 ||
                model == Model.L550;

      }

      public static bool ShouldDisplayGreenPlusPack( this Model model )
      {
         return model == Model.L100Plus ||
                model == Model.L200Plus ||
                model == Model.L350Plus ||
                model == Model.L550Plus;
      }

   }

}
