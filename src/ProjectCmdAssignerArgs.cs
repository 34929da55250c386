/*
 * Event data asking for a project command to be carried out. It carries a path argument, an
 * optional string argument, and an origin string naming the sending executable and the time of
 * creation.
 */
namespace PRIRORA.NetworkTypes {
  using System;

  using System.Runtime.Serialization;
  using System.Xml.Serialization;
  using ProtoBuf;

  using PRIRORA.UtilsLib;

  [ProtoContract, DataContract]
  public class ProjectCmdAssignerArgs : ValueEventArgs {
    public ProjectCmdAssignerArgs(ProjectCommand cmd, string pathArg)
      : base() {
      this.ProjCmd = cmd;
      this.PathArgument = pathArg;
      // Stamped at construction with the local time, formatted in the current culture. The
      // three-argument constructor chains here, so it gets the stamp too.
      this.OriginInfoStr = string.Format("{0} ({1})", ProcessUtil.ExecutableInfoString, System.DateTime.Now);
    }

    public ProjectCmdAssignerArgs(ProjectCommand cmd, string pathArg, string stringArg) 
      : this(cmd, pathArg) {
      this.StringArgument = stringArg;
    }

    /// <summary>
    /// Leaves every property at its default, including OriginInfoStr, for callers or serializers to
    /// fill in.
    /// </summary>
    public ProjectCmdAssignerArgs() : base() {

    }

    [DataMember, ProtoMember(1)]
    public ProjectCommand ProjCmd {
      get;
      set;
    }

    [DataMember, ProtoMember(2)]
    public string PathArgument {
      get;
      set;
    }

    [DataMember, ProtoMember(3)]
    public string StringArgument {
      get;
      set;
    }

    [DataMember, ProtoMember(4)]
    public string OriginInfoStr {
      get;
      set;
    }

    public override string ToString() {
      // StringArgument is not included in the text.
      return base.ToString() + string.Format(" Cmd:{0} Path:\"{1}\" Origin:\"{2}\"", ProjCmd, PathArgument, OriginInfoStr);
    }
  }
}
