/*
 * Abstract base for four output action commands: delete, set, set enabled and set one-shot. Each
 * subtype must appear both in ProtoInclude (tags 100–103, which must stay fixed) and in KnownType,
 * or it cannot be serialised through this base.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.OutputActionLib
{
    [DataContract]
    [ProtoContract]
    [ProtoInclude(100, typeof(OutputActionCmdDataSet))]
    [ProtoInclude(101, typeof(OutputActionCmdDataDelete))]
    [ProtoInclude(102, typeof(OutputActionCmdDataSetEnabled))]
    [ProtoInclude(103, typeof(OutputActionCmdDataSetOneShot))]
    [KnownType(typeof(OutputActionCmdDataDelete))]
    [KnownType(typeof(OutputActionCmdDataSet))]
    [KnownType(typeof(OutputActionCmdDataSetOneShot))]
    [KnownType(typeof(OutputActionCmdDataSetEnabled))]
    public abstract class OutputActionCmdData
    {
        protected OutputActionCmdData()
        {
        }
    }
}
