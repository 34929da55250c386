/*
 * Carries an equaliser graph as a list of biquad parameter sets, with a sample rate and an
 * in-circuit flag, for protobuf and data-contract serialisation. Each EQBiquadParams is a struct
 * of five coefficients and a frequency, exposed through getters only and compared field by field.
 * The outer event args compares its biquads in order with SequenceEqual, which uses the struct's
 * Equals, and then compares the two scalars.
 */
using System.Collections.Generic;
using System.Linq;
using PRIRORA.UtilsLib;

namespace PRIRORA.NetworkTypes
{
  [ProtoBuf.ProtoContract]
  [System.Runtime.Serialization.DataContract]
  public class EQGraphValueEventArgs : ValueEventArgs
  {
    [ProtoBuf.ProtoContract]
    [System.Runtime.Serialization.DataContract]
    public struct EQBiquadParams : System.IEquatable<EQBiquadParams>
    {
      [System.Runtime.Serialization.DataMember]
      [ProtoBuf.ProtoMember(1)] private double m_coeffA;

      [System.Runtime.Serialization.DataMember]
      [ProtoBuf.ProtoMember(2)] private double m_coeffB;

      [System.Runtime.Serialization.DataMember]
      [ProtoBuf.ProtoMember(3)] private double m_coeffC;

      [System.Runtime.Serialization.DataMember]
      [ProtoBuf.ProtoMember(4)] private double m_coeffD;

      [System.Runtime.Serialization.DataMember]
      [ProtoBuf.ProtoMember(5)] private double m_coeffE;

      [System.Runtime.Serialization.DataMember]
      [ProtoBuf.ProtoMember(6)] private double m_frequency;

      /// <summary>
      /// Arguments map one-to-one onto the six stored fields in order; nothing is validated.
      /// </summary>
      public EQBiquadParams(double coeffA, double coeffB, double coeffC, double coeffD, double coeffE, double frequency)
      {
        m_coeffA = coeffA;
        m_coeffB = coeffB;
        m_coeffC = coeffC;
        m_coeffD = coeffD;
        m_coeffE = coeffE;
        m_frequency = frequency;
      }

      #region Accessors

      public double CoeffA
      {
        get { return m_coeffA; }
      }

      public double CoeffB
      {
        get { return m_coeffB; }
      }

      public double CoeffC
      {
        get { return m_coeffC; }
      }

      public double CoeffD
      {
        get { return m_coeffD; }
      }

      public double CoeffE
      {
        get { return m_coeffE; }
      }

      public double Frequency
      {
        get { return m_frequency; }
      }

      #endregion

      #region Operators

      public static bool operator ==(EQBiquadParams left, EQBiquadParams right)
      {
        return left.Equals(right);
      }

      public static bool operator !=(EQBiquadParams left, EQBiquadParams right)
      {
        return !left.Equals(right);
      }

      #endregion

      #region Generics

      public bool Equals(EQBiquadParams other)
      {
        // Uses == on doubles, so a field holding NaN makes a value unequal even to itself, while
        // 0.0 and -0.0 compare equal.
        return m_coeffA == other.m_coeffA
               && m_coeffB == other.m_coeffB
               && m_coeffC == other.m_coeffC
               && m_coeffD == other.m_coeffD
               && m_coeffE == other.m_coeffE
               && m_frequency == other.m_frequency;
      }

      public override bool Equals(object obj)
      {
        if (obj == null)
        {
          return false;
        }

        // Only a boxed EQBiquadParams can match; any other type yields false.
        if (obj is EQBiquadParams)
        {
          var other = (EQBiquadParams)obj;
          return Equals(other);
        }

        return false;
      }

      public override int GetHashCode()
      {
        // XOR of the six field hashes: equal values give equal hashes, and swapping two fields'
        // values, e.g. CoeffA 1 and CoeffB 2 against CoeffA 2 and CoeffB 1, leaves the hash
        // unchanged.
        return m_coeffA.GetHashCode()
               ^ m_coeffB.GetHashCode()
               ^ m_coeffC.GetHashCode()
               ^ m_coeffD.GetHashCode()
               ^ m_coeffE.GetHashCode()
               ^ m_frequency.GetHashCode();
      }

      #endregion Generics
    }

    #region Fields

    [System.Runtime.Serialization.DataMember]
    [ProtoBuf.ProtoMember(1)]
    private readonly List<EQBiquadParams> m_biquads;

    [ProtoBuf.ProtoMember(2)]
    [System.Runtime.Serialization.DataMember]
    private readonly double m_sampleRate;

    [ProtoBuf.ProtoMember(3)]
    [System.Runtime.Serialization.DataMember]
    private readonly bool m_inCircuit;

    #endregion

    /// <summary>
    /// Stores the caller's list reference, not a copy, so later changes to that list show through
    /// Biquads.
    /// </summary>
    public EQGraphValueEventArgs(List<EQBiquadParams> biquads, double sampleRate, bool inCircuit)
    {
      m_biquads = biquads;
      m_sampleRate = sampleRate;
      m_inCircuit = inCircuit;
    }

    /// <summary>Protobuf contructor</summary>
    public EQGraphValueEventArgs()
    {
      // Starts with an empty list so Biquads, ToString, Equals and GetHashCode have a list to work
      // on for an instance built without arguments.
      m_biquads = new List<EQBiquadParams>();
    }

    #region Accessors

    public List<EQBiquadParams> Biquads
    {
      get { return m_biquads; }
    }

    public double SampleRate
    {
      get { return m_sampleRate; }
    }

    public bool InCircuit
    {
      get { return m_inCircuit; }
    }

    public override string ToString()
    {
      return base.ToString() + " " + m_biquads.AsString(sorted: false);
    }

    #endregion Accessors

    public bool Equals(EQGraphValueEventArgs other)
    {
      if (other == null)
      {
        return false;
      }

      if (other == this)
      {
        return true;
      }

      // Requires the exact same runtime type, so a subclass instance never matches.
      if (other.GetType() != GetType())
      {
        return false;
      }

      // Biquads must match in count and order; the same biquads in another order are unequal.
      return m_biquads.SequenceEqual(other.m_biquads)
             && m_sampleRate == other.m_sampleRate
             && m_inCircuit == other.m_inCircuit;
    }

    /// <summary>Equality implementation</summary>
    public override bool Equals(object obj)
    {
      return Equals(obj as EQGraphValueEventArgs);
    }

    /// <summary>Equality implementation</summary>
    public override int GetHashCode()
    {
      // Starts from the two scalars and folds in each biquad by XOR, so the hash ignores biquad
      // order; equal objects still hash alike, since Equals demands the same elements.
      var result = m_sampleRate.GetHashCode() ^ m_inCircuit.GetHashCode();

      foreach (var biquad in m_biquads)
      {
        result ^= biquad.GetHashCode();
      }

      return result;
    }
  }
}
