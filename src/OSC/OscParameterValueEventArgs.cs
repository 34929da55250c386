/*
 * Carries an array of OscDeviceParameterData as serialisable event arguments. Both constructors
 * replace a missing array with an empty one, so ParameterData is non-null on every constructed
 * instance. A passed array is stored by reference.
 */
using System;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.OSC
{
    [DataContract]
    [ProtoContract]
    public class OscParameterValueEventArgs : ValueEventArgs
    {
        public OscParameterValueEventArgs(OscDeviceParameterData[] parameterData)
        {
            ParameterData = parameterData ?? Array.Empty<OscDeviceParameterData>();
        }

        public OscParameterValueEventArgs()
        {
            ParameterData = Array.Empty<OscDeviceParameterData>();
        }

        [DataMember, ProtoMember(1)]
        public OscDeviceParameterData[] ParameterData { get; private set; }
    }
}
