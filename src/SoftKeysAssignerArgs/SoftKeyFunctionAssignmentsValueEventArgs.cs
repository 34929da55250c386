/*
 * Carries soft key assignments across the network as a two-level dictionary from group id to slot
 * index to NetworkFunctionId, plus a separate request to rename one slot. The copying constructor
 * builds fresh outer and inner dictionaries, so the caller's dictionaries are not shared with the
 * event args. Both classes carry DataContract and protobuf-net attributes, and their parameterless
 * constructors give an instance with an empty dictionary or default fields.
 */
using ProtoBuf;

using System.Runtime.Serialization;
using System.Text;
using System.Collections.Generic;

namespace PRIRORA.NetworkTypes.SoftKeysAssignerArgs
{
    [DataContract]
    [ProtoContract]
    public class SoftKeyFunctionAssignmentsValueEventArgs : ValueEventArgs
    {
        /// <summary>
        /// Requires the argument and each inner dictionary to be non-null, since both are
        /// enumerated. Add cannot meet a duplicate key because the keys come from a source
        /// dictionary.
        /// </summary>
        public SoftKeyFunctionAssignmentsValueEventArgs(Dictionary<SoftKeyGroupId, Dictionary<int, NetworkFunctionId>> funcIdDictionary)
        {
            FunctionIdDictionary = new Dictionary<SoftKeyGroupId, Dictionary<int, NetworkFunctionId>>();
            foreach (var groupIdxToFuncIds in funcIdDictionary)
            {
                var functionIds = new Dictionary<int, NetworkFunctionId>();
                foreach (var idToFunctionId in groupIdxToFuncIds.Value)
                {
                    // Copy the NetworkFunctionId keeping only its function id and its location.
                    AssignerFunctionLocation? l = idToFunctionId.Value.Location;
                    functionIds[idToFunctionId.Key] = new NetworkFunctionId((FunctionId)idToFunctionId.Value, location: l);
                }
                FunctionIdDictionary.Add(groupIdxToFuncIds.Key, functionIds);
            }
        }

        public SoftKeyFunctionAssignmentsValueEventArgs()
        {
            FunctionIdDictionary = new Dictionary<SoftKeyGroupId, Dictionary<int, NetworkFunctionId>>();
        }
        [ProtoMember(1)]
        [DataMember()]
        public Dictionary<SoftKeyGroupId, Dictionary<int, NetworkFunctionId>> FunctionIdDictionary { get; set; }

        /// <summary>
        /// Mutates FunctionIdDictionary in place. Every null group is replaced by its own empty
        /// dictionary.
        /// </summary>
        public Dictionary<SoftKeyGroupId, Dictionary<int, NetworkFunctionId>> GetNonNullFunctionIdDictionary()
        {
            // This code replaces null inner dictionaries with empty inner dictionaries.
            // Iterates over a copy of the keys, because assigning entries while enumerating the
            // live dictionary would invalidate the enumerator.
            foreach (var key in new List<SoftKeyGroupId>(FunctionIdDictionary.Keys))
            {
                if (FunctionIdDictionary[key] == null)
                {
                    FunctionIdDictionary[key] = new Dictionary<int, NetworkFunctionId>();
                }
            }
            // Returns the same dictionary instance, not a copy, so callers that change it change
            // these args.
            return FunctionIdDictionary;
        }

        /// <summary>
        /// Writes one line per inner entry as group:index =&gt; function. Groups with no entries
        /// add nothing, and an empty dictionary gives an empty string. A null inner dictionary
        /// makes the inner loop throw, and GetNonNullFunctionIdDictionary replaces such entries.
        /// </summary>
        public override string ToString()
        {
            var stringBuilder = new StringBuilder();
            foreach (var groupIdToFunctionIds in FunctionIdDictionary)
            {

                foreach (var idxToFunctionId in FunctionIdDictionary[groupIdToFunctionIds.Key])
                {
                    stringBuilder.AppendFormat(System.Globalization.CultureInfo.InvariantCulture,(string.Format("{0}:{1} => {2}\n", groupIdToFunctionIds.Key, idxToFunctionId.Key, idxToFunctionId.Value)));
                }
            }
            return stringBuilder.ToString();
        }
    }

    [DataContract]
    [ProtoContract]
    public class SoftKeyRequestRenameValueEventArgs : ValueEventArgs
    {
        /// <summary>
        /// Names one slot by group and index, and gives the text to rename it to. Protobuf tags 1
        /// to 3 fix how the three values are numbered on the wire.
        /// </summary>
        public SoftKeyRequestRenameValueEventArgs(SoftKeyGroupId group, int index, string newName)
        {
            Group = group;
            Index = index;
            NewName = newName;
        }

        public SoftKeyRequestRenameValueEventArgs()
        {
        }

        [DataMember()]
        [ProtoMember(1)]
        public SoftKeyGroupId Group { get; set; }
        [DataMember()]
        [ProtoMember(2)]
        public int Index { get; set; }
        [DataMember()]
        [ProtoMember(3)]
        public string NewName { get; set; }
    }
}
