using System;
using System.Collections.Generic;
using System.Linq;

namespace PRIRORA.NetworkTypes
{
    public static class DawTypeEx
    {
        /// <summary>
        /// Since these types are in numeric-sequence, any values in [TypeMcuLogicPro, TypeMcuPyramix]
        /// are MCU-protocol-based.
        /// </summary>
        private static readonly HashSet<DawType> s_mcuDawTypes = new HashSet<DawType>
        {
            DawType.McuLogicPro,
            DawType.McuCubase,
            DawType.McuAbletonLive,
            DawType.McuStudioOne,
            DawType.McuLuna,
            DawType.McuPyramix
        };

        // Each protocol needs a mapping from a DAW_TYPE to a LAYER_OPTION
        private static readonly Dictionary<DawType, LayerOption> s_protocolToLayerOptionMap = new Dictionary<DawType, LayerOption>
        {
            { DawType.Hui,           LayerOption.ProToolsHui },
            { DawType.McuLogicPro,   LayerOption.LogicProMcu },
            { DawType.McuCubase,     LayerOption.CubaseMcu },
            { DawType.McuAbletonLive,LayerOption.AbletonLiveMcu },
            { DawType.McuStudioOne,  LayerOption.StudioOneMcu },
            { DawType.McuLuna,       LayerOption.LunaMcu },
            { DawType.McuPyramix,    LayerOption.PyramixMcu },
            { DawType.None,          LayerOption.None }
        };

        /// <summary>
        /// OfType only recasts the array that Enum.GetValues returns. The sequence stays lazy, so
        /// it is enumerated again on each use.
        /// </summary>
        private static readonly IEnumerable<DawType> s_allDawTypes = ((DawType[])Enum.GetValues(typeof(DawType))).OfType<DawType>();

        /// <summary>
        /// Returns an IReadOnlyList of all DawTypes that are not DawType.None
        /// </summary>
        private static IReadOnlyList<DawType> AllValidDawTypes
        {
            get
            {
                // Builds a new list on each access, so callers can't change shared state through
                // it.
                return s_allDawTypes.Where(t => !t.Equals(DawType.None)).ToList();
            }
        }

        /// <summary>
        /// Returns an IReadOnlyList of all DawTypes that are MCU-based
        /// </summary>
        public static IReadOnlyList<DawType> McuProtocolDawTypes
        {
            get
            {
                // Copies the set into a new list. HashSet gives no order guarantee, so the list
                // order should not be relied on.
                return s_mcuDawTypes.ToList();
            }
        }

        /// <summary>
        /// Returns if the DAW type is one of McuLogicPro through McuPyramix
        /// </summary>
        public static bool IsMcuProtocolBased( this DawType dawType )
        {
            // Membership is decided by the set, not by a numeric range. A new MCU DAW type must be
            // added to s_mcuDawTypes to be recognised.
            return s_mcuDawTypes.Contains( dawType );
        }

        /// <summary>
        /// Returns if the DAW type is Hui
        /// </summary>
        public static bool IsHuiProtocolBased( this DawType dawType )
        {
            return dawType == DawType.Hui;
        }

        /// <summary>
        /// Throws for any DawType missing from the map, including values cast from unknown
        /// integers. None maps to LayerOption.None rather than throwing.
        /// </summary>
        public static LayerOption GetLayerOptionFromDawType( DawType dawType )
        {
            if( s_protocolToLayerOptionMap.TryGetValue( dawType, out LayerOption result ) )
            {
                return result;
            }
            else
            {
                throw new InvalidOperationException( $"Unknown daw type {dawType}" );
            }
        }
   }
}
