/*
 * Wraps one project item's saved state for transfer: its name, file name, unsaved flag, and a
 * polymorphic ProjectMemento with major and minor version. SetProjectMemento is the single place
 * that replaces the memento, and it issues a fresh random MementoId each time. The constructor
 * goes through SetProjectMemento as well.
 */
using System;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes {
  using ProtoBuf;

  /// <summary>
  /// Lets data-contract serialization accept MonitorModeMemento where the abstract ProjectMemento
  /// field is declared.
  /// </summary>
  [KnownType(typeof(ProjectItemMemento))]
  [KnownType(typeof(MonitorModeMemento))]
  [ProtoContract, DataContract]
  public class ProjectItemMemento {
    [DataMember, ProtoMember(1)]
    private string m_name;
    [DataMember, ProtoMember(2)]
    private string m_fileName;
    [DataMember, ProtoMember(3)]
    private bool m_unsavedData;
    /// <summary>
    /// Declared as the abstract base; protobuf relies on the ProtoInclude on ProjectMemento to
    /// carry the subtype.
    /// </summary>
    [DataMember, ProtoMember(4)]
    private ProjectMemento m_memento;
    [DataMember, ProtoMember(5)]
    private int m_mementoVersion;
    [DataMember, ProtoMember(6)]
    private int m_mementoMajorVersion;

    /// <summary>
    /// Private and parameterless, leaving all fields at their defaults.
    /// </summary>
    ProjectItemMemento() {
    }

    public ProjectItemMemento(ProjectMemento memento, string name, string filename, int majorVersion, int minorVersion, bool unsaved) {
      m_name = name;
      m_fileName = filename;
      m_unsavedData = unsaved;
      this.SetProjectMemento(memento, majorVersion, minorVersion);
    }

    public string Name {
      get { return m_name; }
    }

    public string Filename {
      get { return m_fileName; }
    }

    public bool UnsavedData {
      get { return m_unsavedData; }
    }

    public ProjectMemento Memento {
      get { return m_memento; }
    }

    public int MementoMinorVersion {
      get { return m_mementoVersion; }
    }

    public int MementoMajorVersion {
      get { return m_mementoMajorVersion; }
    }

    [DataMember, ProtoMember(7)]
    public int MementoId {
      get;
      private set;
    }


    /// <summary>
    /// One generator shared by all instances.
    /// </summary>
    static readonly Random s_rand = new Random();

    public void SetProjectMemento(ProjectMemento newMemento, int mementoMajorVersion, int mementoMinorVersion) {
      // Random.Next returns 0 up to int.MaxValue - 1. A null memento always gets 0, but a real one
      // can also draw 0.
      this.MementoId = newMemento != null ? s_rand.Next() : 0;
      m_memento = newMemento;
      m_mementoMajorVersion = mementoMajorVersion;
      m_mementoVersion = mementoMinorVersion;
    }

    /// <summary>
    /// Changes only the flag; the memento and its id are kept.
    /// </summary>
    public void SetUnsavedStatus(bool newStatus) {
      m_unsavedData = newStatus;
    }

    public override string ToString() {
      return string.Format("{0}: Unsaved={1}  DataVersion={2}.{3} Filename={4} MementoType={5} Id={6}",
        Name ,
        UnsavedData,
        MementoMajorVersion, MementoMinorVersion,
        Filename,
        Memento != null ? Memento.GetType().ToString() : "null", MementoId);
    }
  }
}
