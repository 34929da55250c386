using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes {
  using System.Collections.Generic;
  using System.Linq;
  using ProtoBuf;
  using PRIRORA.UtilsLib;

  /// <inheritdoc />
  /// <summary>
  /// A ValueEventArgs with an embedded list of string.
  /// </summary>
  [DataContract]
  [ProtoContract]
  [ProtoInclude(100, typeof (FunctionLabelStringListValueEventArgs))]
  [KnownType(typeof (FunctionLabelStringListValueEventArgs))]
  public class StringListValueEventArgs : ValueEventArgs {
    /// <summary>
    /// Embedded value constructor.
    /// </summary>
    public StringListValueEventArgs(List<string> stringListValue) => StringListValue = stringListValue;

    /// <summary>
    /// Default constructor.
    /// </summary>
    public StringListValueEventArgs() => StringListValue = null;

    /// <summary>
    /// Read-Write access to embedded value.
    /// </summary>
    [ProtoMember(1)]
    [DataMember]
    public List<string> StringListValue { get; set; }

    /// <summary>
    /// Computes the string with the most characters in that stored in <see cref="StringListValue"/>.
    /// </summary>
    public string LongestString() => StringNotLongerThan(int.MaxValue);

    /// <summary>
    /// Computes the string with the most characters (but not more than given maxChars) in that stored in <see cref="StringListValue"/>.
    /// </summary>
    public string StringNotLongerThan(int maxChars) {
      // A null list yields an empty string, the same as a list whose strings all exceed maxChars.
      if (StringListValue == null) { return string.Empty; }
      // Ties keep the earliest string since only a strictly longer one replaces it. With maxChars
      // 3 and "ab","abcd","xyz" the result is "ab" then "xyz". A null item throws on Length.
      return StringListValue.Aggregate(string.Empty,
                                       (longestSoFar, curLegend) =>
                                         curLegend.Length > longestSoFar.Length && curLegend.Length <= maxChars
                                           ? curLegend
                                           : longestSoFar);
    }

    /// <inheritdoc />
    public override object Clone() {
      // The base clone copies the list reference; a fresh list is built below so the clone and
      // original do not share it. The strings themselves are shared.
      var result = base.Clone() as StringListValueEventArgs;
      if (StringListValue != null) {
        result.StringListValue = new List<string>(StringListValue.Count);
        StringListValue.ForEach(item => result.StringListValue.Add(item));
      }
      return result;
    }

    /// <inheritdoc />
    public override string ToString() {
      var endString = base.ToString();
      if (StringListValue == null) { return endString + " (null list)"; }
      return endString + " " + StringListValue.AsString(false, true, " ", null, null);
    }
  }
}
