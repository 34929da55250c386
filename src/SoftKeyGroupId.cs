/*
 * Identifies a group of soft keys; NotSet is 0 and so the default before assignment.
 */
namespace PRIRORA.NetworkTypes
{
    public enum SoftKeyGroupId
    {
        NotSet,
        MuteUser,
        Menu,
        ControlUser,
        MasterUser,
        SmallScreen,
        Ts300UserA,
        Ts300UserB,
        Ts300UserC,
        ChannelViewUserKeys
    }
}
