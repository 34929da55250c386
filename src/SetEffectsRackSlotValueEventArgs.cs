/*
 * Carries the value for setting an effects rack slot: the rack type, slave count, legs per slave
 * and format. It is immutable once built and serializes through both protobuf and data contracts.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
   [ProtoContract]
   [DataContract]
   public class SetEffectsRackSlotValueEventArgs : ValueEventArgs
   {
      /// <summary>
      /// Protobuf field numbers 1 to 4 identify these fields on the wire, so they must not be
      /// renumbered or reused.
      /// </summary>
      [DataMember]
      [ProtoMember( 1 )]
      private readonly EffectsRackType m_effectsRackType;

      [DataMember]
      [ProtoMember( 2 )]
      private readonly int m_numSlaves;

      [DataMember]
      [ProtoMember( 3 )]
      private readonly int m_numLegsPerSlave;

      [DataMember]
      [ProtoMember( 4 )]
      private readonly FormatId m_formatId;

      public SetEffectsRackSlotValueEventArgs
         (
            EffectsRackType effectsRackType,
            int numSlaves,
            int numLegsPerSlave,
            FormatId formatId
         )
      {
         m_effectsRackType = effectsRackType;
         m_numSlaves = numSlaves;
         m_numLegsPerSlave = numLegsPerSlave;
         m_formatId = formatId;
      }

      /// <summary>
      /// Leaves every field at its type default, such as 0 for both counts.
      /// </summary>
      public SetEffectsRackSlotValueEventArgs()
      {
      }

      public EffectsRackType EffectsRackType
      {
         get
         {
            return m_effectsRackType;
         }
      }

      public int NumSlaves
      {
         get
         {
            return m_numSlaves;
         }
      }

      public int NumLegsPerSlave
      {
         get
         {
            return m_numLegsPerSlave;
         }
      }

      public FormatId FormatId
      {
         get
         {
            return m_formatId;
         }
      }

	  public override string ToString()
	  {
         // Only the rack type and slave count are added to the base text; legs per slave and
         // format are left out.
         return base.ToString() + " " + m_effectsRackType.ToString() + " " + m_numSlaves.ToString();
	  }
   }
}
