/*
 * Event args carrying a LoadData snapshot together with a LoadDataRequest value, with value
 * equality and a deep Clone.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
  [ProtoContract]
  [DataContract]
  public class LoadDataValueEventArgs : ValueEventArgs
  {
    /// <summary>
    /// The request defaults to LoadDataRequest.None when omitted; loadData may be null.
    /// </summary>
    public LoadDataValueEventArgs(LoadData loadData, LoadDataRequest request = LoadDataRequest.None)
    {
      LoadData = loadData;
      LoadDataRequest = request;
    }

    public LoadDataValueEventArgs()
    {
    }

    [DataMember]
    [ProtoMember(1)]
    public LoadData LoadData { get; private set; }

    [DataMember]
    [ProtoMember(2)]
    public LoadDataRequest LoadDataRequest { get; private set; }

    public bool Equals(LoadDataValueEventArgs other)
    {
      if (other == null)
      {
        return false;
      }

      if (other == this)
      {
        return true;
      }

      if (other.GetType() != GetType())
      {
        return false;
      }

      // Static object.Equals handles a null LoadData on either side before calling LoadData's own
      // Equals.
      return Equals(LoadData, other.LoadData) && LoadDataRequest == other.LoadDataRequest;
    }

    /// <summary>Equality implementation</summary>
    public override bool Equals(object obj)
    {
      return Equals(obj as LoadDataValueEventArgs);
    }

    public override object Clone()
    {
      // Copies LoadData through its deep Clone and keeps a null LoadData as null.
      return new LoadDataValueEventArgs(LoadData == null ? null : LoadData.Clone() as LoadData, LoadDataRequest);
    }

    /// <summary>Equality implementation</summary>
    public override int GetHashCode()
    {
      unchecked
      {
        // A null LoadData hashes as 0 before the request value is XOR-ed in.
        var result = ((LoadData != null ? LoadData.GetHashCode() : 0) * 397);
        result = result ^ ((int) LoadDataRequest);

        return result;
      }
    }
  }
}
