namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Keep the numbers stable. ControlSurface is 6 here but 5 in AssignerControlLocation, so never
    /// cast between the two.
    /// </summary>
    public enum AssignerFunctionLocation
    {
        Unknown = 0,                   ///<summary>
                                       /// Unknown
                                       ///</summary>
        Here = 1,                      ///<summary>
                                       /// The local application
                                       ///</summary>
        AudioServer = 2,               ///<summary>
                                       /// The audio server
                                       ///</summary>
        PreviewServer = 3,             ///<summary>
                                       /// The preview audio server
                                       ///</summary>
        CurrentServer = 4,             ///<summary>
                                       /// The current audio server
                                       ///</summary>
        FrontPanel = 5,                ///<summary>
                                       /// The front panel
                                       ///</summary>
        ControlSurface = 6,            ///<summary>
                                       /// A control surface
                                       ///</summary>
        OverviewScreen = 7,            ///<summary>
                                       /// The overview screen
                                       ///</summary>
        SmallScreen = 8,               ///<summary>
                                       /// The screen by the Master section
                                       ///</summary>
        MeterBridge = 9,               ///<summary>
                                       /// The meter bridge
                                       ///</summary>
        TabletBridge = 10,             ///<summary>
                                       /// The tablet bridge
                                       ///</summary>
        DscopeManager = 11,            ///<summary>
                                       /// The DScope Manager GUI
                                       ///</summary>
        ChannelView1 = 12,             ///<summary>
                                       /// The channel view on the left hand side monitor
                                       ///</summary>
        ChannelView2 = 13,             ///<summary>
                                       /// The channel view on the right hand side monitor
                                       ///</summary>
        SetupMenu = 14,                ///<summary>
                                       /// The setup menu
                                       ///</summary>
        EffectsMenu = 15,              ///<summary>
                                       /// The effects menu in SC
                                       ///</summary>
        AutomationMenu = 16,           ///<summary>
                                       /// The automation menu in SC
                                       ///</summary>
        UseFunctionAtControlLocation = 17,       ///<summary>
                                                 /// Use the function stored in the assigner corresponding to the source location
                                                 ///</summary>
    }
}
