namespace PRIRORA.NetworkTypes.LogitonixAssignerArgs
{
    using System;
    using System.Runtime.Serialization;

    using ProtoBuf;

    using PRIRORA.NetworkTypes.Enums.DawControl;

    /// <summary>
    /// Event Arguments for a possible Automation Action to leave the new value for an control in the Controllerbox
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class AutomationActionEventArgs : ValueEventArgs
    {
        /// <summary>
        /// Needed by the serializers. ActionType then holds the enum's zero value until it is set.
        /// </summary>
        public AutomationActionEventArgs()
        {
        }

        public AutomationActionEventArgs(AutomationActionType actionType) => this.ActionType = actionType;

        /// <summary>
        /// Get the type of the automation action.
        /// </summary>
        /// <value>The type of the automation action.</value>
        [DataMember, ProtoMember(1)]
        public AutomationActionType ActionType { get; set; }

        /// <summary>
        /// Only the action type is carried, so this is the whole message content.
        /// </summary>
        public override string ToString() =>
            string.Format("Automation Action [AutomationActionType {0}]", this.ActionType);
    }
}
