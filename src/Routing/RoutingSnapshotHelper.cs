/*
 * Holds two string arguments that tune how a routing snapshot is loaded.
 */
namespace PRIRORA.NetworkTypes.Routing
{
    public static class RoutingSnapshotHelper
    {
        public const string LoadWithoutDanteRoutesArg = "WithoutDanteRoutes";

        public const string LoadWithOwnershipOverride = "WithOwnershipOverride";
    }
}
