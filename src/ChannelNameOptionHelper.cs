/*
 * Holds the order in which channel name options are tried. It also builds the setting-control,
 * setting-function and soft-key menu names for an option by joining fixed text to the option's
 * enum name.
 */
using System.Text;

namespace PRIRORA.NetworkTypes
{
    public static class ChannelNameOptionHelper
    {
        /// <summary>
        /// When the server is generating a preferred name to display for a channel, search through
        /// those options in this order.
        /// </summary>
        public static readonly ChannelNameOption[] PriorityOrder = new ChannelNameOption[]
        {
            ChannelNameOption.UserLabel,
            ChannelNameOption.InheritedLabel,
            ChannelNameOption.IoLogicalDevice,
            ChannelNameOption.IoPhysicalDevice,
            ChannelNameOption.PathNumber
        };

        public static string GetSettingControlName(ChannelNameOption option)
        {
            // Appending an enum writes its ToString name, so UserLabel gives
            // "ChannelNameOptionUserLabelCtrl".
            StringBuilder sb = new StringBuilder("ChannelNameOption");
            sb.Append(option);
            sb.Append("Ctrl");
            return sb.ToString();
        }

        public static string GetSettingFunctionName(ChannelNameOption option)
        {
            StringBuilder sb = new StringBuilder("ChannelNameOptionSetting");
            sb.Append(option);
            return sb.ToString();
        }

        public static string GetSoftKeyFunctionMenuItemName(ChannelNameOption option)
        {
            // This is the visible menu text, for example "Channel Name: PathNumber".
            StringBuilder sb = new StringBuilder("Channel Name: ");
            sb.Append(option);
            return sb.ToString();
        }
    }
}
