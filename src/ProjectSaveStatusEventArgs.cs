/*
 * Event data carrying a project's save status, serializable by protobuf and data contract.
 * Equality and hashing use that status alone.
 */
namespace PRIRORA.NetworkTypes {
  using System;
  using System.Runtime.Serialization;
  using ProtoBuf;

  [ProtoContract, DataContract]
  public class ProjectSaveStatusEventArgs : ValueEventArgs {
    public ProjectSaveStatusEventArgs(SaveStatus saveStatus) {
      this.CurrentSaveStatus = saveStatus;
    }

    public ProjectSaveStatusEventArgs() {
    }

    /// <summary>
    /// Copies the only property, so the copy equals the source.
    /// </summary>
    public ProjectSaveStatusEventArgs(ProjectSaveStatusEventArgs other) {
      this.CurrentSaveStatus = other.CurrentSaveStatus;
    }

    //-------------------------------------------------------------- CurrentSaveStatus  -----//
    [DataMember, ProtoMember(1)]
    public SaveStatus CurrentSaveStatus {
      get;
      set;
    }

    public override bool Equals(object obj) {
      return this.Equals(obj as ProjectSaveStatusEventArgs);
    }

    public bool Equals(ProjectSaveStatusEventArgs other) {
      if (other == null) {
        return false;
      }

      if (object.ReferenceEquals(this, other)) {
        return true;
      }

      // Requires an exact type match, so a derived instance never equals this type.
      if (other.GetType() != this.GetType()) {
        return false;
      }

      return this.CurrentSaveStatus.Equals(other.CurrentSaveStatus);
    }

    public override int GetHashCode() {
      // Hashes the same single field that Equals compares, so equal instances hash alike.
      return CurrentSaveStatus.GetHashCode();
    }

    public override string ToString() {
      // Prefixed with the base text.
      return base.ToString() + string.Format(" Save status={0} ", this.CurrentSaveStatus);
    }
  }
}
