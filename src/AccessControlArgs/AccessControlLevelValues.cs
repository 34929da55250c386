/*
 * Holds one access control level, with its id, name, password and per-feature flags, in a form
 * serialised by protobuf-net and DataContract. Feature checks go through the private map, either
 * by enum value or by display name translated through AccessControlFeatures.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using JetBrains.Annotations;
using ProtoBuf;
using PRIRORA.UtilsLib;

namespace PRIRORA.NetworkTypes.AccessControlArgs
{
    /// <summary>
    ///     This class contains the properties for an access control level.
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class AccessControlLevelValues
    {
        public AccessControlLevelValues(Guid id, [NotNull] string name, [CanBeNull] string pwd, bool pwdRequired,
            Dictionary<AccessControlledFeature, bool> features)
        {
            Id = id;
            Name = name;
            // A null password is stored as the empty string.
            Password = pwd ?? string.Empty;
            RequiresPassword = pwdRequired;
            // The map is kept by reference, not copied.
            Features = features;
        }

        public AccessControlLevelValues()
        {
            Features = new Dictionary<AccessControlledFeature, bool>();
        }

        [ProtoMember(1)]
        [DataMember]
        public Guid Id { get; private set; }

        [ProtoMember(2)]
        [DataMember]
        [NotNull]
        public string Name { get; private set; }

        [ProtoMember(3)]
        [DataMember]
        [NotNull]
        public string Password { get; private set; }

        [ProtoMember(4)]
        [DataMember]
        public bool RequiresPassword { get; private set; }

        /// <summary>
        /// Private, yet still marked for both serialisers, so it travels with the object while
        /// outside code can only query it through IsFeatureEnabled.
        /// </summary>
        [ProtoMember(5)]
        [DataMember]
        [NotNull]
        private Dictionary<AccessControlledFeature, bool> Features { get; set; }

        public bool IsFeatureEnabled(AccessControlledFeature feature)
        {
            // Passes false as the fallback for a feature with no entry in the map.
            return Features.TryGetValueOrDefault(feature, false);
        }

        public bool IsFeatureEnabled([NotNull] string feature)
        {
            // An unknown display name short-circuits to false without reading the map. Otherwise,
            // for example, "Routing Access" resolves to RoutingAccess and that feature's flag is
            // returned.
            return AccessControlFeatures.GetAccessControlledFeature(feature, out var fppAcl) && IsFeatureEnabled(fppAcl);
        }

        public override string ToString()
        {
            var builder = new StringBuilder();
            builder.Append($"Unique ID: {Id}, ");
            // The password is replaced by a fixed placeholder, so it does not appear in text
            // output.
            builder.Append($@"Name: {Name}, Password: <Hidden>, RequiresPassword : {RequiresPassword}");

            return builder.ToString();
        }
    }
}
