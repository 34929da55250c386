using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;
using PRIRORA.UtilsLib;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Used to convey the selected layer and a list of layer names
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class LayerCueEventArgs : ValueEventArgs
    {
        /// <summary>
        /// The list is stored as passed, not copied. LayerNames must not be null, because Clone and
        /// ToString read it.
        /// </summary>
        public LayerCueEventArgs(List<string> layerNames, int selectedLayer)
        {
            LayerNames = layerNames;
            SelectedLayer = selectedLayer;
        }

        /// <summary>
        /// Used for proto buffers only
        /// </summary>
        public LayerCueEventArgs()
        {
            LayerNames = new List<string>();
        }

        /// <summary>
        /// Gets or sets the  layer names.
        /// </summary>
        [DataMember]
        [ProtoMember(1)]
        public List<string> LayerNames { get; set; }

        /// <summary>
        /// Gets or sets the index of the selected layer.
        /// </summary>
        [DataMember]
        [ProtoMember(2)]
        public int SelectedLayer { get; set; }


        /// <summary>
        /// Gives the clone its own list so that adding or removing names on one copy leaves the
        /// other unchanged. The strings themselves can be shared because they are immutable.
        /// </summary>
        public override object Clone()
        {
            var newResult = base.Clone() as LayerCueEventArgs;
            newResult.LayerNames = new List<string>(LayerNames.Count);
            LayerNames.ForEach(delegate(string item)
                                   {
                                       newResult.LayerNames.Add(item);
                                   });
            return newResult;
        }
        public override string ToString()
        {
            return base.ToString() + " " +
                   SelectedLayer.ToString() + " " + LayerNames.AsString(false, true, " ", null, null);
        }
    }
}
