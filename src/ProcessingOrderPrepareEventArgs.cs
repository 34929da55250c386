/*
 * Provides display names for processing order elements and the event args that carry processing
 * order: the valid elements a prepare step lists, and the current ordering as a value. The display
 * variant adds the set of moved elements. Value equality compares element sequences in order and
 * requires the exact same runtime type, and hashing walks the same sequence so equal orders hash
 * equally. Each Clone override copies its list so the copy does not share it.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Text;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    public static class ProcessingOrderElememtEx
    {
        /// <summary>
        /// Built once when the class is first used, so the InsertA label reflects the
        /// broadcast-family option at that moment and does not follow later changes to it.
        /// </summary>
        private static Dictionary<ProcessingOrderElement, string> s_elemNames = new Dictionary<ProcessingOrderElement, string>
        {
            {ProcessingOrderElement.AllPass, "All Pass"},
            {ProcessingOrderElement.Fader2, "Fader 2"},
            {ProcessingOrderElement.Dynamics1, "Dyn 1"},
            {ProcessingOrderElement.Dynamics2, "Dyn 2"},
            {ProcessingOrderElement.TalkbackInject, "TB Inj"},
            {ProcessingOrderElement.BusTrim, "Trim"},
            {ProcessingOrderElement.InsertA, Options.Options.IsBroadcastFamily ? "Ins" : "Ins A"},
            {ProcessingOrderElement.InsertB, "Ins B"},
            {ProcessingOrderElement.SimpleBusTrim, "Trim"},
            {ProcessingOrderElement.BusSummer, "Sum"}
        };

        /// <summary>
        /// Elements missing from the table fall back to the enum name, so new enum members still
        /// get a label.
        /// </summary>
        public static string DisplayName(this ProcessingOrderElement el)
        {
            if (s_elemNames.ContainsKey(el))
            {
                return s_elemNames[el];
            }

            return el.ToString();
        }
    }

    [DataContract]
    [ProtoContract]
    public class ProcessingOrderPrepareEventArgs : PrepareEventArgs
    {
        [ProtoMember(1)]
        [DataMember]
        private List<ProcessingOrderElement> m_validElements = new List<ProcessingOrderElement>();

        public ProcessingOrderPrepareEventArgs()
        {
        }

        /// <summary>
        /// Exposes the stored list itself, so callers can mutate it or replace it.
        /// </summary>
        public List<ProcessingOrderElement> ValidElements { get => m_validElements; set => m_validElements = value; }

        public override object Clone()
        {
            var result = (ProcessingOrderPrepareEventArgs)base.Clone();
            result.m_validElements = new List<ProcessingOrderElement>(m_validElements);
            return result;
        }

        public override string ToString()
        {
            var result = new StringBuilder().Append(base.ToString());
            foreach (var el in m_validElements)
                result.Append(" ").Append(el);

            return result.ToString();
        }
    }

    [DataContract]
    [ProtoContract]
    [ProtoInclude(100, typeof(ProcessingOrderDisplayValueEventArgs))]
    public class ProcessingOrderValueEventArgs : ValueEventArgs
    {

        [DataMember]
        [ProtoMember(1)]
        private List<ProcessingOrderElement> m_elements;
        public ProcessingOrderValueEventArgs(IEnumerable<ProcessingOrderElement> elements)
        {
            m_elements = new List<ProcessingOrderElement>(elements);
        }

        public ProcessingOrderValueEventArgs()
        {
            m_elements = new List<ProcessingOrderElement>();
        }

        /// <summary>
        /// A read-only wrapper over the stored list: callers cannot modify it, but it reflects
        /// later changes to the list.
        /// </summary>
        public ReadOnlyCollection<ProcessingOrderElement> ProcessingOrder => m_elements.AsReadOnly();

        public override object Clone()
        {
            var result = (ProcessingOrderValueEventArgs)base.Clone() ;
            result.m_elements = new List<ProcessingOrderElement>(m_elements);
            return result;
        }

        public override string ToString()
        {
            var result = new StringBuilder().Append(base.ToString());
            foreach (var el in m_elements)
                result.Append(" ").Append(el);

            return result.ToString();
        }
        
        /// <summary>
        /// Compares elements in order, so the same elements in a different order are unequal. The
        /// type check makes a base instance and a display instance unequal.
        /// </summary>
        public bool Equals(ProcessingOrderValueEventArgs other)
        {
            if (other == null)
            {
                return false;
            }

            if (other.GetType() != this.GetType())
            {
                return false;
            }

            return m_elements.SequenceEqual(other.m_elements);
        }
        
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(obj, this))
            {
                return true;
            }

            return Equals(obj as ProcessingOrderValueEventArgs);
        }

        /// <summary>
        /// Order-sensitive like Equals: each step multiplies by 17 and then adds the next element's
        /// hash. For hashes 2 then 3 the result is 2 * 17 + 3 = 37, and an empty list gives 0.
        /// </summary>
        public override int GetHashCode()
        {
            int result = 0;
            foreach (var el in m_elements)
            {
                result *= 17;
                result += el.GetHashCode();
            }

            return result;
        }
    }

    [DataContract]
    [ProtoContract]
    public class ProcessingOrderDisplayValueEventArgs : ProcessingOrderValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private readonly HashSet<ProcessingOrderElement> m_movedElements;

        public ProcessingOrderDisplayValueEventArgs(IEnumerable<ProcessingOrderElement> elements,
            IEnumerable<ProcessingOrderElement> movedElements) : base(elements)
        {
            m_movedElements = new HashSet<ProcessingOrderElement>(movedElements);
        }

        public ProcessingOrderDisplayValueEventArgs()
        {
            m_movedElements = new HashSet<ProcessingOrderElement>();
        }

        /// <summary>
        /// Returns a fresh copy on each call, so changes made by callers never reach the stored
        /// set.
        /// </summary>
        public HashSet<ProcessingOrderElement> MovedElements =>
            new HashSet<ProcessingOrderElement>(m_movedElements);
    }
}
