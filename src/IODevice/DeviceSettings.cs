/*
 * Base settings for an I/O device: classification, name, ID, index and several nullable status
 * flags, where null means the value is not given. Subclasses are registered for protobuf-net
 * through ProtoInclude tags, and for DataContract through GetKnownTypes, which reads a
 * lock-guarded static set that AddKnownTypes can extend at run time. Equality, hashing and
 * ToString all cover the same eight base members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using ProtoBuf;
using PRIRORA.NetworkTypes.IODevice.StageBox;
using PRIRORA.UtilsLib;

namespace PRIRORA.NetworkTypes.IODevice
{
    /// <summary>
    /// Each ProtoInclude tag marks its subtype on the wire, so a tag must not change once data is
    /// stored; tags from 100 up stay clear of the base's own members, 1 to 8.
    /// </summary>
    [DataContract]
    [KnownType("GetKnownTypes")]
    [ProtoContract]
    [ProtoInclude(100, typeof(GenericMadiDeviceSettings))]
    [ProtoInclude(101, typeof(LiveRecorderSettings))]
    [ProtoInclude(102, typeof(StageBoxSettingsBase))]
    [ProtoInclude(103, typeof(InternalIOSettings))]
    public class DeviceSettings : IEquatable<DeviceSettings>
    {
        public DeviceSettings()
        {
            // Needed for Serialization
        }

        /// <summary>
        /// Classification is assigned by reference, so the copy and the source share one
        /// Classification object.
        /// </summary>
        public DeviceSettings(DeviceSettings other)
        {
            Classification = other.Classification;
            Name = other.Name;
            Id = other.Id;
            Index = other.Index;
            IsOnline = other.IsOnline;
            WasAutodetected = other.WasAutodetected;
            HostHasTx = other.HostHasTx;
            HostHasRx = other.HostHasRx;
        }

        /// <summary>
        /// Types added here become visible to DataContract serialization on the next GetKnownTypes
        /// call; being a set, it keeps each type once.
        /// </summary>
        public static void AddKnownTypes(params Type[] types)
        {
            lock (s_knownTypes)
            {
                s_knownTypes.AddRange(types);
            }
        }

        /// <summary>
        /// The KnownType("GetKnownTypes") attribute makes DataContract serialization call this
        /// static method by name, so renaming it breaks that lookup.
        /// </summary>
        public static IEnumerable<Type> GetKnownTypes()
        {
            lock (s_knownTypes)
            {
                return s_knownTypes;
            }
        }

        private static readonly HashSet<Type> s_knownTypes = new HashSet<Type>()
        {
            typeof(GenericMadiDeviceSettings)
            , typeof(LiveRecorderSettings)
            , typeof(StageBoxSettingsBase)
            , typeof(D3232Settings)
            , typeof(Ml3232Settings)
            , typeof(MlI32Settings)
            , typeof(MlO32Settings)
            , typeof(InternalIOSettings)
        };

        /// <summary>
        /// Classification and Name are serialized through their backing fields as tags 1 and 2,
        /// while the remaining properties carry their own tags 3 to 8.
        /// </summary>
        public Classification Classification
        {
            get { return m_classification; }
            set { m_classification = value; }
        }

        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        [DataMember, ProtoMember(3)]
        public string Id { get; set; }

        [DataMember, ProtoMember(4)]
        public int? Index { get; set; }

        [DataMember, ProtoMember(5)]
        public bool? IsOnline { get; set; }

        [DataMember, ProtoMember(6)]
        public bool? WasAutodetected { get; set; }

        [DataMember, ProtoMember(7)]
        public bool? HostHasTx { get; set; }

        [DataMember, ProtoMember(8)]
        public bool? HostHasRx { get; set; }

        /// <summary>
        /// Example: if the client asks to clear the Name property, it's clear that
        /// we want to set the DefaultName
        /// </summary>
        public static readonly string DefaultNameToken = string.Empty;

        /// <summary>
        /// Virtual, so subclasses may widen the comparison; this version compares the eight base
        /// members, using ordinal comparison for the strings.
        /// </summary>
        public virtual bool Equals(DeviceSettings other)
        {
            if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            // A null Classification equals only a null Classification.
            if (Classification != null)
            {
                if (other.Classification != null)
                {
                    if (Classification.Equals(other.Classification) == false)
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else if (other.Classification != null)
            {
                return false;
            }

            // Nullable members use lifted equality: null equals only null, so an Index of null
            // differs from an Index of 0.
            return string.Equals(Name, other.Name, StringComparison.Ordinal) &&
                   string.Equals(Id, other.Id, StringComparison.Ordinal) && Index == other.Index &&
                   IsOnline == other.IsOnline && WasAutodetected == other.WasAutodetected &&
                   HostHasTx == other.HostHasTx && HostHasRx == other.HostHasRx;
        }

        /// <summary>
        /// A null Classification, Name or Id hashes as 0, as Equals accepts nulls.
        /// </summary>
        public override int GetHashCode()
        {
            // A nullable with no value also hashes as 0, so an instance with every member null
            // hashes to 0.
            return (Classification?.GetHashCode() ?? 0)
                   ^ (Name?.GetHashCode() ?? 0)
                   ^ (Id?.GetHashCode() ?? 0)
                   ^ Index.GetHashCode()
                   ^ IsOnline.GetHashCode()
                   ^ WasAutodetected.GetHashCode()
                   ^ HostHasTx.GetHashCode()
                   ^ HostHasRx.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            var objAsDeviceSettings = obj as DeviceSettings;
            if (objAsDeviceSettings == null)
                return false;

            return Equals(objAsDeviceSettings);
        }

        public override string ToString()
        {
            // For example, Classification "None", Name "Desk" and Index 2 give "None [Name:
            // Desk][Index: 2]"; members that are null are left out entirely.
            var sb = new StringBuilder();
            if (Classification != null)
                sb.Append(Classification).Append(" ");
            else
                sb.Append("Unspecified classification ");

            if (Name != null)
                sb.Append("[Name: ").Append(Name).Append("]");

            if (Id != null)
                sb.Append("[ID: ").Append(Id).Append("]");

            if (Index.HasValue)
                sb.Append("[Index: ").Append(Index).Append("]");

            if (IsOnline.HasValue)
                sb.Append("[Online: ").Append(IsOnline).Append("]");

            if (WasAutodetected.HasValue)
                sb.Append("[Auto-detected: ").Append(WasAutodetected).Append("]");

            if (HostHasTx.HasValue)
                sb.Append("[TX: ").Append(HostHasTx).Append("]");

            if (HostHasRx.HasValue)
                sb.Append("[RX: ").Append(HostHasRx).Append("]");

            return sb.ToString();
        }

        [DataMember, ProtoMember(1)]
        private Classification m_classification;

        [ProtoMember(2), DataMember]
        private string m_name;
    }
}
