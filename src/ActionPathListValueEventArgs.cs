/*
 * Carries a list of path ids together with an action telling the receiver to replace its list with
 * it, add these ids or remove them. The ids live in the base class, and this type adds only the
 * action, as serialized member 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes {
    [DataContract, ProtoContract]
    public class ActionPathListValueEventArgs : PathListValueEventArgs {

        [DataMember, ProtoMember(1)]
        private readonly ValueAction m_pathAction;

        public ActionPathListValueEventArgs(ActionPathListValueEventArgs.ValueAction pathAction, IEnumerable<PathId> pathIds) : base(pathIds) {
            m_pathAction = pathAction;
        }

        /// <summary>
        /// The parameterless form gives an empty list with Replace, so by default it describes a
        /// list replaced by nothing.
        /// </summary>
        public ActionPathListValueEventArgs() : this( ValueAction.Replace, Enumerable.Empty<PathId>()) { }

        public ValueAction PathAction {
            get { return m_pathAction; }
        }

        public override string ToString() {
            return base.ToString() + " " + m_pathAction.ToString();
        }

        public enum ValueAction {
            Replace,
            Add,
            Remove
        }
    }
}
