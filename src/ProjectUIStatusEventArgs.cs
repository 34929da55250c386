/*
 * Event data for UI progress: a percentage, an info text, and whether a user popup is needed. It
 * carries data-contract tags only, with no protobuf tags.
 */
namespace PRIRORA.NetworkTypes {
  using System.Runtime.Serialization;

  //-------------------------------------------- ProjectUIStatusEventArgs ----------------//
  [DataContract]
  public class ProjectUIStatusEventArgs : ValueEventArgs {
    public ProjectUIStatusEventArgs () {
      // Starts at empty text rather than null; ProgressPercent begins at 0 and UserPopupNeeded at
      // false.
      this.InfoString = "";
    }

    //-------------------------------------------------------------- ProgressPercent -----//
    [DataMember]
    public int ProgressPercent {
      get;
      set;
    }

    //-------------------------------------------------------------- InfoString   -----//
    [DataMember]
    public string InfoString {
      get;
      set;
    }

    //-------------------------------------------------------------- UserPopupNeeded  -----//
    [DataMember]
    public bool UserPopupNeeded {
      get;
      set;
    }

    public override string ToString () {
      // Unlike the other event args here, this does not include base.ToString().
      return string.Format ("InfoStr={0} Prog={1} Popup={2}", this.InfoString, this.ProgressPercent, this.UserPopupNeeded);
    }
  }
}
