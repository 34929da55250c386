using System.Collections.Generic;
using System.Linq;

namespace PRIRORA.NetworkTypes
{
   public static class LayerOptionEx
   {
      /// <summary>
      /// Each LayerOption may be associated with a DawType. This mapping maps from LayerOption to
      /// DawType. If a LayerOption does not have a DawType counterpart (i.e. it does not support a
      /// DAW protocol), it maps to DawType.None.
      /// </summary>
      private static readonly Dictionary<LayerOption, DawType> s_layerToProtocolMap = new Dictionary<LayerOption, DawType>
      {
         // "null" layer option not associated with a DAW.
         { LayerOption.None,         DawType.None },

         // If we don't have a layer option, we don't have a protocol and the client can't deal
         // anyway, so use DawType.None in this case too.
         { LayerOption.Unknown,      DawType.None },

         // Hui-based layer option.
         { LayerOption.ProToolsHui,  DawType.Hui },

         // MCU-based layer options.
         { LayerOption.LogicProMcu,  DawType.McuLogicPro },
         { LayerOption.CubaseMcu,  DawType.McuCubase },
         { LayerOption.AbletonLiveMcu,  DawType.McuAbletonLive  },
         { LayerOption.StudioOneMcu,  DawType.McuStudioOne  },
         { LayerOption.LunaMcu,  DawType.McuLuna },
         { LayerOption.PyramixMcu,  DawType.McuPyramix },

         // Layer option not associated with a DAW.
         { LayerOption.PluginMixer,  DawType.None }
      };

      /// <summary>
      /// Must match the options whose map entry is Hui or an MCU type. IsDawBased uses this set,
      /// not the map.
      /// </summary>
      private static readonly HashSet<LayerOption> s_dawBasedLayerOptions = new HashSet<LayerOption>
      {
         // Hui-based layer option.
         LayerOption.ProToolsHui,

         // MCU-based layer options.
         LayerOption.LogicProMcu,
         LayerOption.CubaseMcu,
         LayerOption.AbletonLiveMcu,
         LayerOption.StudioOneMcu,
         LayerOption.LunaMcu,
         LayerOption.PyramixMcu
      };

      /// <summary>
      /// Unknown is left out, even though the map handles it.
      /// </summary>
      public static readonly LayerOption[] AllValidOptions = new LayerOption[]
      {
         LayerOption.None,
         LayerOption.ProToolsHui,
         LayerOption.LogicProMcu,
         LayerOption.CubaseMcu,
         LayerOption.AbletonLiveMcu,
         LayerOption.StudioOneMcu,
         LayerOption.LunaMcu,
         LayerOption.PyramixMcu,
         LayerOption.PluginMixer
      };

      /// <summary>
      /// Declared after AllValidOptions and s_dawBasedLayerOptions because static initialisers run
      /// in text order. If it moved above them, it would read null fields.
      /// </summary>
      private static readonly LayerOption [] s_allValidDawBasedLayerOptions = AllValidOptions.Where( curLayerOption => curLayerOption.IsDawBased() ).ToArray();


      public static IReadOnlyList<LayerOption> AllValidDawBasedLayerOptions
      {
         get
         {
            // Returns the shared array itself. A caller that casts it back to an array could
            // change it.
            return s_allValidDawBasedLayerOptions;
         }
      }


      /// <summary>
      /// With dual DAW operation, we can get the DawType for a given
      /// validLayerOption from this function.
      /// </summary>
      public static DawType GetDawTypeForLayerOption( this LayerOption option )
      {
         // For example, PluginMixer and Unknown give DawType.None, CubaseMcu gives McuCubase, and
         // an unmapped option throws.
         if( s_layerToProtocolMap.TryGetValue( option, out DawType result ) )
         {
            return result;
         }
         else
         {
            throw new System.InvalidOperationException( $"Unknown layer option {option}" );
         }
      }

      /// <summary>
      /// Returns true if the layer option relates to an external DAW
      /// </summary>
      public static bool IsDawBased( this LayerOption layerOption )
      {
         return s_dawBasedLayerOptions.Contains( layerOption );
      }

      /// <summary>
      /// Returns true if the layer option is based on a DAW with a HUI protocol
      /// </summary>
      public static bool IsHuiBased( this LayerOption type )
      {
         // Throws for an option missing from s_layerToProtocolMap, instead of returning false.
         return DawTypeEx.IsHuiProtocolBased( LayerOptionEx.GetDawTypeForLayerOption( type ) );
      }

      /// <summary>
      /// Returns true if the layer option is based on a DAW with an MCU protocol
      /// </summary>
      public static bool IsMcuBased( this LayerOption type )
      {
         return DawTypeEx.IsMcuProtocolBased( LayerOptionEx.GetDawTypeForLayerOption( type ) );
      }
   }
}
