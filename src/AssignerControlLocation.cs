namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// The numbers differ from AssignerFunctionLocation for the same names. For example, FrontPanel
    /// is 3 here but 5 there, so never cast one enum to the other.
    /// </summary>
    public enum AssignerControlLocation
    {
        Unknown = 0,           ///<summary>
                               /// Unknown
                               ///</summary>
        Here = 1,              ///<summary>
                               /// The local application
                               ///</summary>
        AudioServer = 2,       ///<summary>
                               /// The audio server
                               ///</summary>
        FrontPanel = 3,        ///<summary>
                               /// The front panel
                               ///</summary>
        OverviewScreen = 4,    ///<summary>
                               /// The overview screen
                               ///</summary>
        ControlSurface = 5,    ///<summary>
                               /// A control surface
                               ///</summary>
        ChannelView1 = 6,      ///<summary>
                               /// The channel view on the left hand side monitor
                               ///</summary>
        ChannelView2 = 7,      ///<summary>
                               /// The channel view on the right hand side monitor
                               ///</summary>
        SetupMenu = 8,         ///<summary>
                               /// The setup menu
                               ///</summary>        
        AutomationMenu = 9,    ///<summary>
                               /// The automatio menu
                               ///</summary>    
        EffectsMenu = 10,      ///<summary>
                               /// The Effects menu
                               ///</summary>    
    }
}
