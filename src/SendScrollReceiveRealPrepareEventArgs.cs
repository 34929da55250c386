/*
 * A RealPrepareEventArgs that adds no members and also implements IRequiresScrollInput.
 */
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoBuf.ProtoContract]
    public class SendScrollReceiveRealPrepareEventArgs : RealPrepareEventArgs, IRequiresScrollInput
    {
        public SendScrollReceiveRealPrepareEventArgs()
        {

        }
    }
}
