/*
 * Describes one editable access level: its id, name, password, editing permissions and the set of
 * enabled features. Changes made through the Name and Password setters and through AddFeature and
 * RemoveFeature raise AccessLevelChanged. The flag properties, Id and direct assignment of the
 * feature set raise no event. protobuf-net serialises name and password through their backing
 * fields, so deserialising does not pass through the setters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.AccessControlArgs
{
    /// <summary>
    ///     The access level descriptor holds the configuration values for a named access level.  For example, it will tell
    /// you the name, password and allowed features.
    /// </summary>
    [ProtoContract]
    public class AccessLevelDescriptor
    {
        [ProtoMember(2)]
        private string m_name;

        [ProtoMember(3)]
        private string m_password;

        /// <summary>
        /// Each new instance gets a fresh random Id and an empty feature set. Setting Password here
        /// raises AccessLevelChanged, but no handler can be attached yet. Name stays null until it
        /// is assigned.
        /// </summary>
        public AccessLevelDescriptor()
        {
            Id = Guid.NewGuid();
            EnabledAccessControlledFeatures = new HashSet<AccessControlledFeature>();
            Password = "";
        }

        /// <summary>
        /// Runs the parameterless constructor first, so Id, the feature set and the empty password
        /// are in place before the name is set.
        /// </summary>
        public AccessLevelDescriptor([NotNull] string name) : this()
        {
            Name = name;
        }

        [ProtoMember(1)]
        public Guid Id { get; set; }

        [NotNull]
        public string Name
        {
            [NotNull]
            get => m_name;
            // Raises AccessLevelChanged on every assignment, even when the value is unchanged.
            set
            {
                m_name = value;
                OnAccessLevelChanged();
            }
        }

        [NotNull]
        public string Password
        {
            get => m_password;
            set
            {
                m_password = value;
                OnAccessLevelChanged();
            }
        }

        [ProtoMember(4)]
        public bool CanBeDeleted { get; set; }

        [ProtoMember(5)]
        public bool CanBeRenamed { get; set; }

        [ProtoMember(6)]
        public bool CanBeReorderedInList { get; set; }

        [ProtoMember(7)]
        public bool CanChangeEnabledFeatures { get; set; }

        [NotNull]
        [ProtoMember(8)]
        public HashSet<AccessControlledFeature> EnabledAccessControlledFeatures { get; set; }

        [ProtoMember(9)]
        public bool RequiresPassword { get; set; }

        /// <summary>
        /// Does nothing, and raises no event, when CanChangeEnabledFeatures is false. Adding a
        /// feature that is already in the set leaves the set unchanged but still raises
        /// AccessLevelChanged.
        /// </summary>
        public void AddFeature(AccessControlledFeature newFeature)
        {
            if (!CanChangeEnabledFeatures)
            {
                return;
            }

            EnabledAccessControlledFeatures.Add(newFeature);
            OnAccessLevelChanged();
        }

        /// <summary>
        /// Uses the same gate as AddFeature; removing a feature that is not in the set still raises
        /// the event.
        /// </summary>
        public void RemoveFeature(AccessControlledFeature featureToRemove)
        {
            if (!CanChangeEnabledFeatures)
            {
                return;
            }

            EnabledAccessControlledFeatures.Remove(featureToRemove);
            OnAccessLevelChanged();
        }

        /// <summary>
        /// Begins with object.ToString, the type's full name, then writes one indented line per
        /// field inside brackets. Enabled features are separated by spaces and followed by a
        /// trailing space.
        /// </summary>
        [NotNull]
        public override string ToString()
        {
            string id = @"Id: " + Id.ToString() + Environment.NewLine;
            string name = @"Name: " + Name + Environment.NewLine;
            string password = @"Pswd:" + Password + Environment.NewLine;
            string canBeDeleted = @"CanBeDeleted: " + CanBeDeleted.ToString() + Environment.NewLine;
            string canBeRenamed = @"CanBeRenamed: " + CanBeRenamed.ToString() + Environment.NewLine;
            string canBeReordered = @"CanBeReorderedInList: " + CanBeReorderedInList.ToString() + Environment.NewLine;
            string canChangeFeatures = @"CanChangeEnabledFeatures: " + CanChangeEnabledFeatures.ToString() + Environment.NewLine;
            string enabledFeatures = EnabledAccessControlledFeatures.Aggregate("",
                (current, enabledFeature) => current + enabledFeature + @" ");

            enabledFeatures = "EnabledAccessControlledFeatures = {" + enabledFeatures + "}" + Environment.NewLine;

            return base.ToString()
                   + "[" + Environment.NewLine
                   + "    " + id
                   + "    " + name
                   + "    " + password
                   + "    " + canBeDeleted
                   + "    " + canBeRenamed
                   + "    " + canBeReordered
                   + "    " + canChangeFeatures
                   + "    " + enabledFeatures
                   + "]" + Environment.NewLine;
        }

        public event EventHandler AccessLevelChanged;

        /// <summary>
        /// The null-conditional call means nothing happens when no handler is attached. The sender
        /// is this and the arguments are always EventArgs.Empty.
        /// </summary>
        protected virtual void OnAccessLevelChanged()
        {
            AccessLevelChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
