/*
 * Gathers display records for several applications into one message, and AddToDisplayList keeps at
 * most one record per application name.
 */
namespace PRIRORA.NetworkTypes.ApplicationViewControllerArgs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using ProtoBuf;

    [DataContract]
    [ProtoContract]
    public class ApplicationViewDisplayListValueEventArgs : ValueEventArgs
    {
        public ApplicationViewDisplayListValueEventArgs()
        {
            // The initial capacity is the number of ScreenViewMenuRootItem values, because each
            // name gets at most one entry here; the list can still grow beyond that.
            this.ApplicationViewDisplayList = 
                new List<ApplicationViewDisplayValueEventArgs>(Enum.GetValues(typeof(ScreenViewMenuRootItem)).Length);
        }

        [DataMember]
        [ProtoMember(1)]
        public List<ApplicationViewDisplayValueEventArgs> ApplicationViewDisplayList { get; private set; }

        /// <summary>
        /// The scan stops at the first matching name, so only one earlier entry is removed. The new
        /// value is always appended, so replacing an entry moves that application to the end: with
        /// A, B, C present, adding a new B gives A, C, B.
        /// </summary>
        public void AddToDisplayList(ApplicationViewDisplayValueEventArgs displayValue)
        {
            for (int i = 0; i < this.ApplicationViewDisplayList.Count; ++i)
            {
                // if the application already has an entry in list, removes it so
                // the most recent display information is the entry that stays
                if (displayValue.ApplicationName == this.ApplicationViewDisplayList[i].ApplicationName)
                {
                    this.ApplicationViewDisplayList.RemoveAt(i);
                    break;
                }
            }
            this.ApplicationViewDisplayList.Add(displayValue);
        }
    }
}
