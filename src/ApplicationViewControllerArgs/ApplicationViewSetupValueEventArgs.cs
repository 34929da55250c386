/*
 * Carries only an application name. The unique ID is 0, the screen is ScreenID.NotDefined, and
 * IsAlive is true through the three-argument base constructor.
 */
namespace PRIRORA.NetworkTypes.ApplicationViewControllerArgs
{
    using System.Runtime.Serialization;

    using ProtoBuf;

    [DataContract]
    [ProtoContract]
    public class ApplicationViewSetupValueEventArgs : ApplicationViewValueEventArgs
    {
        public ApplicationViewSetupValueEventArgs(ScreenViewMenuRootItem name) 
            : base(0, name, ScreenID.NotDefined)
        {
        }

        public ApplicationViewSetupValueEventArgs() { }
    }
}
