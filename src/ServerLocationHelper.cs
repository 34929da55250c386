/*
 * Extension methods that shorten ServerLocation names and convert between ServerLocation and the
 * two assigner location enums. Each conversion is a switch with a try-style bool result: it
 * returns true with the matching value for a mapped input, and false with a fallback value
 * otherwise, so callers must test the result rather than the out value. Control locations cover
 * nine server locations, and function locations cover those nine plus five more; both round trips
 * give back the input on their mapped sets.
 */
using System;
using System.Text.RegularExpressions;

namespace PRIRORA.NetworkTypes
{
    public static class ServerLocationHelper
    {
        /// <summary>
        /// Deletes every lowercase ASCII letter from the enum name and keeps capitals and digits:
        /// ControlSurface gives "CS", ChannelView1 gives "CV1" and MeterBridgeController gives
        /// "MBC". A value with no named member prints as a number, which passes through unchanged.
        /// </summary>
        public static string ShortEnumName(this ServerLocation location)
        {
            return Regex.Replace(location.ToString(), "[a-z]", string.Empty);
        }

        /// <summary>
        /// Maps the nine server locations that also exist as control locations one to one.
        /// PreviewServer, SmallScreen, MeterBridgeController, TabletBridge, DscopeManager,
        /// TestHarness and any other value fall to Unknown with false.
        /// </summary>
        public static bool ToAssignerControlLocation(this ServerLocation serverLocation, out AssignerControlLocation assConLocation)
        {
            // A new ServerLocation member falls into default until a case is added here and in the
            // matching reverse switch, which keeps the round trip intact.
            switch (serverLocation)
            {
                case ServerLocation.AudioServer:
                    assConLocation = AssignerControlLocation.AudioServer;
                    return true;
                case ServerLocation.ControlSurface:
                    assConLocation = AssignerControlLocation.ControlSurface;
                    return true;
                case ServerLocation.FrontPanel:
                    assConLocation = AssignerControlLocation.FrontPanel;
                    return true;
                case ServerLocation.OverviewScreen:
                    assConLocation = AssignerControlLocation.OverviewScreen;
                    return true;
                // Channel views map by number, ChannelView1 to ChannelView1 and ChannelView2 to
                // ChannelView2; AssignerControlLocationHelper gives these application indexes 1
                // and 2.
                case ServerLocation.ChannelView1:
                    assConLocation = AssignerControlLocation.ChannelView1;
                    return true;
                case ServerLocation.ChannelView2:
                    assConLocation = AssignerControlLocation.ChannelView2;
                    return true;
                case ServerLocation.AutomationMenu:
                    assConLocation = AssignerControlLocation.AutomationMenu;
                    return true;
                case ServerLocation.EffectsMenu:
                    assConLocation = AssignerControlLocation.EffectsMenu;
                    return true;
                case ServerLocation.SetupMenu:
                    assConLocation = AssignerControlLocation.SetupMenu;
                    return true;
                // The out parameter must be assigned on every path, so the failure case still
                // writes Unknown.
                default:
                    assConLocation = AssignerControlLocation.Unknown;
                    return false;
            }
        }

        /// <summary>
        /// ToServerLocation returns false for locations that have no server location mapped.
        /// </summary>
        public static bool ToServerLocation(this AssignerControlLocation assContLocation, out ServerLocation serverLocation)
        {
            // Inverse of ToAssignerControlLocation for the same nine values, so a mapped server
            // location converted there and back returns the original, for example ChannelView2 to
            // ChannelView2.
            switch (assContLocation)
            {
                case AssignerControlLocation.AudioServer:
                    serverLocation = ServerLocation.AudioServer;
                    return true;
                case AssignerControlLocation.ControlSurface:
                    serverLocation = ServerLocation.ControlSurface;
                    return true;
                case AssignerControlLocation.FrontPanel:
                    serverLocation = ServerLocation.FrontPanel;
                    return true;
                case AssignerControlLocation.OverviewScreen:
                    serverLocation = ServerLocation.OverviewScreen;
                    return true;
                case AssignerControlLocation.ChannelView1:
                    serverLocation = ServerLocation.ChannelView1;
                    return true;
                case AssignerControlLocation.ChannelView2:
                    serverLocation = ServerLocation.ChannelView2;
                    return true;
                case AssignerControlLocation.SetupMenu:
                    serverLocation = ServerLocation.SetupMenu;
                    return true;
                case AssignerControlLocation.AutomationMenu:
                    serverLocation = ServerLocation.AutomationMenu;
                    return true;
                case AssignerControlLocation.EffectsMenu:
                    serverLocation = ServerLocation.EffectsMenu;
                    return true;
                // TestHarness here only fills the out parameter; with a false result it does not
                // mean the input belongs to the test harness, and AssignerControlLocation.Unknown
                // lands here too.
                default:
                    serverLocation = ServerLocation.TestHarness;
                    return false;
            }
        }

        /// <summary>
        /// Covers fourteen server locations: the nine that have control locations plus
        /// PreviewServer, SmallScreen, MeterBridgeController, TabletBridge and DscopeManager, which
        /// have a function location but no control location.
        /// </summary>
        public static bool ToAssignerFunctionLocation(this ServerLocation serverLocation, out AssignerFunctionLocation assFuncLocation)
        {
            // Like the control conversion, this never throws; every input ends in a case or in the
            // default.
            switch (serverLocation)
            {
                case ServerLocation.AudioServer:
                    assFuncLocation = AssignerFunctionLocation.AudioServer;
                    return true;
                case ServerLocation.ControlSurface:
                    assFuncLocation = AssignerFunctionLocation.ControlSurface;
                    return true;
                case ServerLocation.FrontPanel:
                    assFuncLocation = AssignerFunctionLocation.FrontPanel;
                    return true;
                case ServerLocation.OverviewScreen:
                    assFuncLocation = AssignerFunctionLocation.OverviewScreen;
                    return true;
                case ServerLocation.PreviewServer:
                    assFuncLocation = AssignerFunctionLocation.PreviewServer;
                    return true;
                case ServerLocation.SmallScreen:
                    assFuncLocation = AssignerFunctionLocation.SmallScreen;
                    return true;
                // This is the only pair whose names differ: MeterBridgeController becomes
                // MeterBridge, and the reverse ToServerLocation maps it back.
                case ServerLocation.MeterBridgeController:
                    assFuncLocation = AssignerFunctionLocation.MeterBridge;
                    return true;
                case ServerLocation.TabletBridge:
                    assFuncLocation = AssignerFunctionLocation.TabletBridge;
                    return true;
                case ServerLocation.DscopeManager:
                    assFuncLocation = AssignerFunctionLocation.DscopeManager;
                    return true;
                case ServerLocation.ChannelView1:
                    assFuncLocation = AssignerFunctionLocation.ChannelView1;
                    return true;
                case ServerLocation.ChannelView2:
                    assFuncLocation = AssignerFunctionLocation.ChannelView2;
                    return true;
                case ServerLocation.AutomationMenu:
                    assFuncLocation = AssignerFunctionLocation.AutomationMenu;
                    return true;
                case ServerLocation.EffectsMenu:
                    assFuncLocation = AssignerFunctionLocation.EffectsMenu;
                    return true;
                case ServerLocation.SetupMenu:
                    assFuncLocation = AssignerFunctionLocation.SetupMenu;
                    return true;
                // TestHarness and any unlisted server location give Unknown with false.
                default:
                    assFuncLocation = AssignerFunctionLocation.Unknown;
                    return false;
            }
        }
        
        /// <summary>
        /// ToServerLocation returns false for locations that have no server location mapped.
        /// </summary>
        public static bool ToServerLocation(this AssignerFunctionLocation assFuncLocation, out ServerLocation serverLocation)
        {
            // The case order differs from ToAssignerFunctionLocation, but the pairs are the same
            // fourteen, so a mapped value survives the round trip, for example SmallScreen to
            // SmallScreen and back.
            switch (assFuncLocation)
            {
                case AssignerFunctionLocation.AudioServer:
                    serverLocation = ServerLocation.AudioServer;
                    return true;
                case AssignerFunctionLocation.ControlSurface:
                    serverLocation = ServerLocation.ControlSurface;
                    return true;
                case AssignerFunctionLocation.FrontPanel:
                    serverLocation = ServerLocation.FrontPanel;
                    return true;
                case AssignerFunctionLocation.OverviewScreen:
                    serverLocation = ServerLocation.OverviewScreen;
                    return true;
                case AssignerFunctionLocation.PreviewServer:
                    serverLocation = ServerLocation.PreviewServer;
                    return true;
                case AssignerFunctionLocation.SmallScreen:
                    serverLocation = ServerLocation.SmallScreen;
                    return true;
                case AssignerFunctionLocation.MeterBridge:
                    serverLocation = ServerLocation.MeterBridgeController;
                    return true;
                case AssignerFunctionLocation.TabletBridge:
                    serverLocation = ServerLocation.TabletBridge;
                    return true;
                case AssignerFunctionLocation.DscopeManager:
                    serverLocation = ServerLocation.DscopeManager;
                    return true;
                case AssignerFunctionLocation.ChannelView1:
                    serverLocation = ServerLocation.ChannelView1;
                    return true;
                case AssignerFunctionLocation.ChannelView2:
                    serverLocation = ServerLocation.ChannelView2;
                    return true;
                case AssignerFunctionLocation.SetupMenu:
                    serverLocation = ServerLocation.SetupMenu;
                    return true;
                case AssignerFunctionLocation.EffectsMenu:
                    serverLocation = ServerLocation.EffectsMenu;
                    return true;
                case AssignerFunctionLocation.AutomationMenu:
                    serverLocation = ServerLocation.AutomationMenu;
                    return true;
                // As in the control overload, TestHarness only fills the out parameter and callers
                // must ignore it when false comes back; AssignerFunctionLocation.Unknown reaches
                // this branch.
                default:
                    serverLocation = ServerLocation.TestHarness;
                    return false;
            }
        }
    }
}
