/*
 * Holds one client's identity and status as a serializable record: MAC address, name, model,
 * process id, client type, a status string and lists of project items and memento type names. The
 * first constructor fills the identity and starts the status at "Unset". The copy constructor
 * duplicates a record so that its lists can be changed on their own. ClientKeyStr joins MAC
 * address and model into one key string, and ToString gives a one-line summary for logs.
 */
namespace PRIRORA.NetworkTypes {
  using System;
  using System.Collections.Generic;
  using System.Globalization;
  using System.Text;
  using System.Runtime.Serialization;

  [Serializable]
  [DataContract()]
  public class ClientInfo {

    #region Members

    [DataMember]
    private string m_clientName;

    [DataMember]
    private string m_clientMacAddr;

    [DataMember]
    private int m_model;

    /// <summary>
    /// [NonSerialized] keeps the process id out of serializers driven by [Serializable], while
    /// [DataMember] governs the data-contract path.
    /// </summary>
    [NonSerialized]
    [DataMember]
    private int m_processId;

    [DataMember]
    private ProjectClientType m_type;

    [DataMember]
    private string m_statusString;

    [DataMember]
    private List<string> m_projectItems;

    /// <summary>
    /// With no [DataMember], this list is left out of data-contract serialization. [OptionalField]
    /// lets binary deserialization accept streams without it, leaving it null, so readers should
    /// allow for null even though the first constructor sets an empty list.
    /// </summary>
    [OptionalField]
    private List<string> m_mementoTypes;

    #endregion // Members

    /// <summary>
    /// Model, process id and project items stay at their defaults (0, 0, null) until they are set
    /// through the properties.
    /// </summary>
    public ClientInfo(string macAddr, string name, ProjectClientType type) {
      m_clientMacAddr = macAddr;
      ClientName = name;
      m_type = type;
      StatusString = "Unset";
      this.MementoTypes = new List<string>();
    }

    public ClientInfo(ClientInfo i) {
      m_clientName = i.m_clientName;
      m_clientMacAddr = i.m_clientMacAddr;
      m_model = i.m_model;
      m_processId = i.m_processId;
      m_type = i.m_type;
      m_statusString = i.m_statusString;
      // New lists are made so that edits to the copy's lists leave the source's lists untouched; a
      // null list stays null.
      m_projectItems = i.m_projectItems != null ? new List<string>(i.m_projectItems) : null;
      m_mementoTypes = i.m_mementoTypes != null ? new List<string>(i.m_mementoTypes) : null;
    }

    public string ClientName {
      get { return m_clientName; }
      set { m_clientName = value; }
    }

    public string ClientKeyStr {
      // Plain concatenation with no separator, so MAC "00-1A" and model 7 give "00-1A7".
      get { return m_clientMacAddr + m_model.ToString(); }
    }

    public string ClientMacAddr {
      get { return m_clientMacAddr; }
      set { m_clientMacAddr = value; }
    }

    public int Model {
      get { return m_model; }
      set { m_model = value; }
    }

    public int ProcessID {
      get { return m_processId; }
      set { m_processId = value; }
    }

    /// <summary>
    /// Read-only; the type is fixed by a constructor.
    /// </summary>
    public ProjectClientType ClientType {
      get { return m_type; }
    }

    public string StatusString {
      get { return m_statusString; }
      set { m_statusString = value; }
    }

    public List<string> ProjectItems {
      get { return m_projectItems; }
      set { m_projectItems = value; }
    }

    public List<string> MementoTypes {
      get { return this.m_mementoTypes; }
      set { this.m_mementoTypes = value; }
    }

    public override string ToString () {
      StringBuilder stringBuilder = new StringBuilder ();

      stringBuilder.Append (String.Format (
        "Type={0}, Name='{1}', Id={2}, Errstr={3} ProcId={4}, ItemsCount={5}",
        this.ClientType, this.ClientName ?? "null", this.ClientKeyStr ?? "null", this.StatusString ?? "null", this.ProcessID,
        this.ProjectItems != null ? this.ProjectItems.Count.ToString (CultureInfo.InvariantCulture) : "null"
      ));

      return stringBuilder.ToString ();
    }
  } // ClientInfo

}
