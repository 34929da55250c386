/*
 * Gathers select records for several applications into one message, and AddToSelectList keeps one
 * record per application name by replacing older ones. Unlike the display list, this list property
 * has a public setter, so a caller can swap out the whole list.
 */
namespace PRIRORA.NetworkTypes.ApplicationViewControllerArgs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using ProtoBuf;

    [DataContract]
    [ProtoContract]
    public class ApplicationViewSelectListValueEventArgs : ValueEventArgs
    {
        public ApplicationViewSelectListValueEventArgs()
        {
            // The capacity is the number of ScreenViewMenuRootItem values, which is the most
            // entries AddToSelectList can leave when it is used for every addition.
            this.ApplicationViewSelectList
                = new List<ApplicationViewSelectValueEventArgs>(Enum.GetValues(typeof(ScreenViewMenuRootItem)).Length);
        }

        [DataMember]
        [ProtoMember(1)]
        public List<ApplicationViewSelectValueEventArgs> ApplicationViewSelectList { get; set; }

        /// <summary>
        /// Removes the first entry with the same ApplicationName and then appends the new one, so
        /// the newest record for an application is always last.
        /// </summary>
        public void AddToSelectList(ApplicationViewSelectValueEventArgs displayValue)
        {
            for (int i = 0; i < this.ApplicationViewSelectList.Count; ++i)
            {
                // if the application already has an entry in list, removes it so
                // the most recent display information is the entry that stays
                if (displayValue.ApplicationName == this.ApplicationViewSelectList[i].ApplicationName)
                {
                    this.ApplicationViewSelectList.RemoveAt(i);
                    break;
                }
            }
            this.ApplicationViewSelectList.Add(displayValue);
        }
    }
}
