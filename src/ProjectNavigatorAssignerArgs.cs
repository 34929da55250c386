/*
 * Extends file navigator data with the current project entry, plus flags saying whether that entry
 * is valid and whether it is a template.
 */
namespace PRIRORA.NetworkTypes {
  using System.Runtime.Serialization;
  using ProtoBuf;


  [ProtoContract, DataContract]
  public class ProjectNavigatorAssignerArgs : FileNavigatorAssignerArgs {
    public ProjectNavigatorAssignerArgs()
      : base() {

    }

    [DataMember, ProtoMember(1)]
    public DirItem CurrentProject {
      get;
      set;
    }
    

    [DataMember, ProtoMember(2)]
    public bool CurrentProjectValid {
      get;
      set;
    }

    [DataMember, ProtoMember(3)]
    public bool CurrentProjectIsTemplate {
      get;
      set;
    }


    public override string ToString() {
      // A null CurrentProject prints as empty quotes, and the template flag is not included.
      return base.ToString() + " CurProject='" + this.CurrentProject?.ToString() +
        "' CurProjectValid=" + this.CurrentProjectValid;
    }

  }
}
