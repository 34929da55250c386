/*
 * Records one data slot of a given component type: its tag name and index, which client is
 * currently assigned, and which machine name was saved for it. The identity fields are fixed at
 * construction, while the assignment fields can be set freely. AssignedToClient, UiName and
 * ToString are all derived from these fields.
 */
namespace PRIRORA.NetworkTypes {
  using System;
  using System.Runtime.Serialization;

  using PRIRORA.UtilsLib;

  [DataContract]
  public class DataSlotAssignment {
    public const int MaxUiNameLen = 16;

    public DataSlotAssignment(string tagPrefix, ComponentType appType, int slotIndex) {
      this.AppType = appType;
      // For example, prefix "Slot", a component named X and index 3 give "SlotX3".
      this.TagName = tagPrefix + appType.ToString() + slotIndex.ToString();
      this.SlotIndex = slotIndex;
    }

    /// <summary>
    /// Copies all seven properties; the Guid is a value and strings are immutable, so the copy is
    /// independent.
    /// </summary>
    public DataSlotAssignment(DataSlotAssignment other) {
      AppType = other.AppType;
      TagName = other.TagName;
      this.SlotIndex = other.SlotIndex;
      this.AssignedClientGuid = other.AssignedClientGuid;
      this.AssignedClientMachineName = other.AssignedClientMachineName;
      this.AssignedClientIpAddress = other.AssignedClientIpAddress;
      this.SavedClientMachineName = other.SavedClientMachineName;
    }

    [DataMember]
    public ComponentType AppType {
      get;
      private set;
    }

    [DataMember]
    public String TagName {
      get;
      private set;
    }

    [DataMember]
    public int SlotIndex {
      get;
      private set;
    }

    [DataMember]
    public Guid AssignedClientGuid {
      get;
      set;
    }

    [DataMember]
    public string AssignedClientMachineName {
      get;
      set;
    }

    [DataMember]
    public string AssignedClientIpAddress {
      get;
      set;
    }

    [DataMember]
    public string SavedClientMachineName {
      get;
      set;
    }

    public string UiName {
      get {
        if(string.IsNullOrEmpty(this.SavedClientMachineName)) {
          return "Empty";
        } else {
          int nameLength = this.SavedClientMachineName.Length;
          // Truncates to MaxUiNameLen, so an 18-character name shows its first 16 characters;
          // shorter names are returned whole.
          return this.SavedClientMachineName.Substring(0, nameLength > MaxUiNameLen ? MaxUiNameLen : nameLength);
        }
      }
    }

    public bool AssignedToClient {
      get {
        // Assignment is judged by the IP address alone, so a set machine name or Guid with a blank
        // IP still counts as unassigned.
        return !string.IsNullOrWhiteSpace(this.AssignedClientIpAddress);
      }
    }

    /// <summary>
    /// The saved machine name is printed only when a client is assigned, and the Guid only when
    /// none is.
    /// </summary>
    public override string ToString() {
      return this.TagName + ": AssignedClient='" +
        (this.AssignedToClient ? this.AssignedClientMachineName : "none") + ":" +
        (this.AssignedToClient ? this.AssignedClientIpAddress : "none") +
        "' SavedClient='" +
        (!this.AssignedToClient ? "none" : this.SavedClientMachineName) + "' " +
        (this.AssignedToClient ? "" : ("AssignedClientGUID=" + this.AssignedClientGuid.ToString()));
    }
  }

}
