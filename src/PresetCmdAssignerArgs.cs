/*
 * Defines the serializable messages for preset commands. PresetCmdAssignerArgs carries a command
 * with a path, a text argument, an optional PresetCommandArg, and a stamp of which process made it
 * and when. PresetCommandArg says which data, section, rack slots and regularity the command
 * targets, and can print itself as one line or as console output. PresetPathFiltersValueEventArgs
 * carries two section-to-flag maps, one for store filters and one for recall filters. Every
 * serialized property has both a DataMember and a numbered ProtoMember, so DataContract
 * serialization and protobuf-net can both carry these types.
 */
using ProtoBuf;
using PRIRORA.UtilsLib;
using System;
using System.Runtime.Serialization;


namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class PresetCmdAssignerArgs : ValueEventArgs
    {
        /// <summary>
        /// Stamps OriginInfoStr with the running executable's info string and the local creation
        /// time in parentheses, so a receiver can tell which process issued the command. stringArg
        /// defaults to an empty string.
        /// </summary>
        public PresetCmdAssignerArgs(PresetCommand cmd, string filepath, PresetCommandArg presetCommand, string stringArg = "" )
        {
            PresetCmd = cmd;
            PathArgument = filepath;
            CommandArg = presetCommand;
            StringArgument = stringArg;
            OriginInfoStr = $"{ProcessUtil.ExecutableInfoString} ({DateTime.Now})";
        }

        /// <summary>
        /// Works like the constructor above but never assigns CommandArg, so it stays null and
        /// readers of CommandArg must allow for that.
        /// </summary>
        public PresetCmdAssignerArgs( PresetCommand cmd, string filePath , string stringArg )
        {
            PresetCmd = cmd;
            PathArgument = filePath;
            StringArgument = stringArg;
            OriginInfoStr = $"{ProcessUtil.ExecutableInfoString} ({DateTime.Now})";
        }

        /// <summary>
        /// Leaves every property at its default (null strings, null CommandArg, default PresetCmd)
        /// for the caller or a deserializer to fill in.
        /// </summary>
        public PresetCmdAssignerArgs( )
        {
            
        }

        /// <summary>
        /// ProtoMember numbers 1 to 5 are the protobuf field tags on the wire. Renumbering any of
        /// them would stop data written with the old numbers from mapping back to the same
        /// properties.
        /// </summary>
        [DataMember]
        [ProtoMember(1)]
        public PresetCommand PresetCmd { get; set; }

        [ProtoMember(2)]
        [DataMember]
        public string PathArgument { get; set; }

        [ProtoMember(3)]
        [DataMember]
        public string StringArgument { get; set; }
        
        [DataMember]
        [ProtoMember(4)]
        public PresetCommandArg CommandArg { get; set; }

        [ProtoMember(5)]
        [DataMember]
        public string OriginInfoStr { get; set; }

    }



    
    [ProtoContract]
    [DataContract]
    public class PresetCommandArg
    {

        /// <summary>
        /// Starts both index lists empty rather than null, so adding entries needs no null check.
        /// The setters can still replace them with null, which the formatting helpers below accept.
        /// </summary>
        public PresetCommandArg( )
        {
            FxRackRegulars = new System.Collections.Generic.List<int>( );
            FxRackSlotRegulars = new System.Collections.Generic.List<int>( ) ;
        }


        [ProtoMember(1)]
        [DataMember]
        public PresetDataType DataType { get; set; }
        [ProtoMember(2)]
        [DataMember]
        public PresetUISection PathSectionType { get; set; }
        [ProtoMember(3)]
        [DataMember]
        public EffectsRackType FxRackEffectType { get; set; }
        [ProtoMember(4)]
        [DataMember]
        public AssignerRegularity PresetRegularity { get; set; }
        [ProtoMember(5)]
        [DataMember]
        public int PresetRegular { get; set; }
        [ProtoMember(6)]
        [DataMember]
        public System.Collections.Generic.List<int> FxRackSlotRegulars { get; set; }
        [DataMember]
        [ProtoMember(7)]
        public System.Collections.Generic.List<int> FxRackRegulars { get; set; }
        [ProtoMember(8)]
        [DataMember]
        public bool TransformPreset { get; set; }

        /// <summary>
        /// Renders the slot list in brackets with a space after every entry. For example, [3, 5]
        /// gives "[3 5 ]", and an empty or null list gives "[]".
        /// </summary>
        private string FxRackSlotRegularsString( )
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder( );
            sb.Append( "[" );
            if ( FxRackSlotRegulars != null )
            {
                foreach( int r in FxRackSlotRegulars )
                {
                    sb.Append( r ).Append( " " );
                }
            }
            sb.Append( "]" );
            return sb.ToString( );
        }

        /// <summary>
        /// Uses the same bracketed format as FxRackSlotRegularsString, applied to FxRackRegulars.
        /// </summary>
        private string FxRackRegularsString( )
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder( );
            sb.Append( "[" );
            if ( FxRackRegulars != null )
            {
                foreach ( int r in FxRackRegulars )
                {
                    sb.Append( r ).Append( " " );
                }
            }
            sb.Append( "]" );
            return sb.ToString( );
        }


        /// <summary>
        /// Builds a one-line summary of every property, with the two index lists in the bracketed
        /// form from the helpers.
        /// </summary>
        public override string ToString( )
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder( );
            builder.Append( "DataType:" ).Append( DataType );
            builder.Append( " PathSectionType:" ).Append( PathSectionType );
            builder.Append( " PresetRegularity " ).Append( PresetRegularity );
            builder.Append( " PresetRegular " ).Append( PresetRegular );
            builder.Append( " FxRackEffectType: " ).Append( FxRackEffectType );
            builder.Append( " FxRackSlotRegulars: " ).Append( FxRackSlotRegularsString( ) );
            builder.Append( " FxRackRegulars: " ).Append( FxRackRegularsString( ) );
            builder.Append( " TransformPreset").Append( TransformPreset);
            return builder.ToString( );
        }

        /// <summary>
        /// Writes one console line per property, each prefixed with preamble so callers can indent
        /// nested output.
        /// </summary>
        public void Show( string preamble )
        {
            System.Console.WriteLine( $"{preamble}Data Type: {DataType}" );
            System.Console.WriteLine( $"{preamble}Path Section Type: {PathSectionType}" );
            System.Console.WriteLine( $"{preamble}Preset Regularity: {PresetRegularity}" );
            System.Console.WriteLine( $"{preamble}Preset Regular: {PresetRegular}" );
            System.Console.WriteLine( $"{preamble}FX Rack Type: {FxRackEffectType}" );
            System.Console.WriteLine( preamble + "Fx Rack Slot Regulars: " + FxRackSlotRegularsString( ) );
            System.Console.WriteLine( preamble + "Fx Rack Regulars: " + FxRackRegularsString( ) );
            System.Console.WriteLine( $"{preamble}Transform Preset: {TransformPreset}" );
        }

    }

    [DataContract]
    [ProtoContract]
    public class PresetPathFiltersValueEventArgs: ValueEventArgs
    {

        /// <summary>
        /// Stores the given dictionaries as they are, without copying; null arguments stay null.
        /// </summary>
        public PresetPathFiltersValueEventArgs( System.Collections.Generic.Dictionary<PresetUISection, bool> storeFilters , System.Collections.Generic.Dictionary<PresetUISection, bool> recallFilters )
        {
            PresetPathStoreFilters = storeFilters;
            PresetPathRecallFilters = recallFilters;
        }

        /// <summary>
        /// Starts both filter maps empty rather than null.
        /// </summary>
        private PresetPathFiltersValueEventArgs() { PresetPathStoreFilters = new System.Collections.Generic.Dictionary<PresetUISection, bool>( ) ;
            PresetPathRecallFilters = new System.Collections.Generic.Dictionary<PresetUISection, bool>( ) ;
        }

        [ProtoMember(1)]
        [DataMember]
        public System.Collections.Generic.Dictionary<PresetUISection, bool> PresetPathStoreFilters { get; set; }

        [ProtoMember(2)]
        [DataMember]
        public System.Collections.Generic.Dictionary<PresetUISection, bool> PresetPathRecallFilters { get; set; }

        /// <summary>
        /// Appends the type name directly after the base text with no separator. The contents of
        /// the two filter maps are not included.
        /// </summary>
        public override string ToDisplayString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.Append(base.ToDisplayString());
            sb.Append("PresetPathFiltersValueEventArgs");
            return sb.ToString();
        }
    }
}
