/*
 * Plain holder pairing a client name and project item name with the item's type and modification
 * status.
 */
namespace PRIRORA.NetworkTypes {
  //--------------------------------------------------------------- ItemStatusData -----//
  public class ItemStatusData {
    public ItemStatusData() {
    }

    public string ClientName { get; set; }
    public string ItemName { get; set; }
    public ProjectItemType ItemType { get; set; }
    public ModificationStatus ModStatus { get; set; }
  }
}
