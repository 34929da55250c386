/*
 * Holds a drawn EQ curve as band numbers mapped to a gain and a pending flag, wrapped in a value
 * event args that can be serialized by DataContract or protobuf. DrawEQState keeps its nodes in a
 * SortedDictionary, so ascending band order drives enumeration, equality and hashing. Cloning the
 * event args deep-copies the state and every node. Callers can leave out nodes flagged pending
 * when reading bands or gains, and ClearPendingNodes resets every flag in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [ProtoContract]
    [DataContract]
    public class DrawEQStateValueEventArgs : ValueEventArgs
    {
        [DataMember,ProtoMember(1)]
        public readonly DrawEQState State;

        /// <summary>
        /// Parameterless constructor kept private for the serializers; State stays null until
        /// deserialization fills it.
        /// </summary>
        private DrawEQStateValueEventArgs()
        {
        }

        public DrawEQStateValueEventArgs(DrawEQState state)
        {
            State = state;
        }

        public override object Clone()
        {
            // Deep copy: DrawEQState.Clone builds new node objects, so changing the clone's gains
            // or flags leaves this instance untouched.
            return new DrawEQStateValueEventArgs((DrawEQState)State.Clone());
        }

        public bool Equals(DrawEQStateValueEventArgs other)
        {
            if (other == null)
                return false;
            if (ReferenceEquals(other, this))
                return true;
            if (other.GetType() != GetType())
                return false;
            return State.Equals(other.State);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as DrawEQStateValueEventArgs);
        }

        public override int GetHashCode()
        {
            return State == null ? 0 : State.GetHashCode();
        }
    }

    [ProtoContract]
    [DataContract]
    public class DrawEQState : ICloneable
    {
        [DataMember,ProtoMember(1)]
        public readonly SortedDictionary<int,DrawEQNodeInfo> Nodes;


        public DrawEQState(SortedDictionary<int, DrawEQNodeInfo> nodes)
        {
            Nodes = nodes;
        }


        public DrawEQState()
            :this(new SortedDictionary<int, DrawEQNodeInfo>())
        {
        }

        public bool ContainsNode(int band)
        {
            return Nodes.ContainsKey(band);
        }

        public void AddNode(int band, DrawEQNodeInfo nodeInfo)
        {
            // Dictionary.Add throws if the band is already present, whereas RemoveNode on a
            // missing band does nothing.
            Nodes.Add(band, nodeInfo);
        }

        public void RemoveNode(int band)
        {
            Nodes.Remove(band);
        }

        public void ClearPendingNodes()
        {
            foreach (var node in Nodes.Values)
            {
                node.Pending = false;
            }
        }

        /// <summary>
        /// Bands come in ascending order, and GetNodeGains uses the same order and filter, so for
        /// the same includePendingNodes value the two lists line up index by index.
        /// </summary>
        public List<int> GetNodeBandNums(bool includePendingNodes = true)
        {
            return Nodes.Keys.Where((band) => includePendingNodes || !Nodes[band].Pending).ToList();
        }

        public List<double> GetNodeGains(bool includePendingNodes = true)
        {
            return Nodes.Values.Where(nodeInfo => includePendingNodes || !nodeInfo.Pending).Select((nodeInfo) => nodeInfo.Gain).ToList();
        }

        public bool Equals(DrawEQState other)
        {
            if (other == null)
                return false;
            if (ReferenceEquals(other,this))
                return true;
            if (other.GetType() != GetType())
                return false;
            if (other.Nodes.Count != Nodes.Count)
                return false;
            // Both dictionaries are sorted by band, so the i-th entries are compared pairwise by
            // key and node value.
            for (int i = 0; i < Nodes.Count; i++)
            {
                var theirNode = other.Nodes.ElementAt(i);
                var myNode = Nodes.ElementAt(i);
                if (theirNode.Key != myNode.Key || !theirNode.Value.Equals(myNode.Value))
                    return false;
            }
            return true;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as DrawEQState);
        }

        public override int GetHashCode()
        {
            // Folds nodes in band order: one node with key 2 and value hash h gives (0*397)^2^h =
            // 2^h; a second node multiplies that by 397 before xoring in its own key and hash.
            return Nodes == null ? 0 : Nodes.Aggregate(0, (hash, node) => unchecked((hash * 397) ^ node.Key ^ (node.Value == null ? 0 : node.Value.GetHashCode())));
        }

        public object Clone()
        {
            var newState = new DrawEQState();
            foreach (var kvp in Nodes)
            {
                // New DrawEQNodeInfo objects keep the copy from sharing mutable nodes with this
                // state.
                newState.AddNode(kvp.Key, new DrawEQNodeInfo(kvp.Value.Gain, kvp.Value.Pending));
            }

            return newState;
        }
    }

    [ProtoContract]
    [DataContract]
    public class DrawEQNodeInfo
    {
        public DrawEQNodeInfo(double gain, bool pending)
        {
            Gain = gain;
            Pending = pending;
        }


        public DrawEQNodeInfo()
            : this(gain: 0, pending: true)
        {

        }

        [DataMember,ProtoMember(1)]
        public double Gain { get; set; }
        /// <summary>
        /// IsRequired makes protobuf-net always write Pending; otherwise a false value could be
        /// skipped as the default, and the true set by the parameterless constructor would survive
        /// deserialization.
        /// </summary>
        [DataMember,ProtoMember(2, IsRequired = true)]
        public bool Pending { get; set; }

        public bool Equals(DrawEQNodeInfo other)
        {
            if (other == null)
                return false;
            if (ReferenceEquals(other, this))
                return true;
            if (other.GetType() != GetType())
                return false;
            return Gain.Equals(other.Gain) && Pending.Equals(other.Pending);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as DrawEQNodeInfo);
        }

        public override int GetHashCode()
        {
            return Gain.GetHashCode() * 397 ^ Pending.GetHashCode();
        }
    }
}
