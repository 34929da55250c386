/*
 * Defines the serializable message types used for file browsing and file commands. These are a
 * command object carrying up to three argument sets, directory and drive entries built from
 * System.IO info objects, two-pane navigator snapshots, and file metadata with subclasses for CSV,
 * HTML, preset and offline-config files. Every class carries both DataContract and ProtoContract
 * attributes, so the ProtoMember numbers and ProtoInclude tags form the protobuf wire contract,
 * and KnownType lists the metadata subtypes for the data-contract serializer. DirItem objects are
 * built from FileInfo or DirectoryInfo, can have their UI path reshaped by UpdateBrowseLimit, and
 * are grouped per pane in FileNavigatorAssignerArgs. CSV content lives in CsvDataArray, which pads
 * rows to a common width and accumulates a position-weighted hash.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using PRIRORA.NetworkTypes.FileAssignerArgs.Display.Metadata;
using PRIRORA.NetworkTypes.OfflineConfig;
using PRIRORA.NetworkTypes.PatchRoutingArgs;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    #region FileCmdAssignerArgs

    /// <summary>
    /// Carries a FileCommand plus up to three arguments. The constructor used decides which of
    /// FirstArgument, SecondArgument, ThirdArgument and Attributes get set. Any it skips stay null
    /// for the lists and string, and zero for Attributes. The parameterless constructor is the
    /// exception, since it starts both lists empty.
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class FileCmdAssignerArgs : ValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private readonly FileCommand m_fileCommand;

        [DataMember]
        [ProtoMember(2)]
        private readonly List<string> m_firstArgument;

        [DataMember]
        [ProtoMember(3)]
        private readonly string m_secondArgument;

        [DataMember]
        [ProtoMember(4)]
        private readonly List<string> m_thirdArgument;

        [DataMember]
        [ProtoMember(5)]
        private readonly FileAttributes m_attributes;

        [DataMember]
        [ProtoMember(6)]
        public BrowserPaneType PaneType { get; set; }

        public FileCmdAssignerArgs(FileCommand cmd)
        {
            m_fileCommand = cmd;
        }

        public FileCmdAssignerArgs(FileCommand cmd, string firstArg)
        {
            m_fileCommand = cmd;
            // A single string is wrapped in a one-element list, so readers see the same list shape
            // as from the list overloads.
            m_firstArgument = new List<string> {firstArg};
        }

        public FileCmdAssignerArgs(FileCommand cmd, List<string> firstArg)
        {
            m_fileCommand = cmd;
            // The caller's list is stored by reference, not copied, so later changes the caller
            // makes to it show through FirstArgument.
            m_firstArgument = firstArg;
        }

        public FileCmdAssignerArgs(FileCommand cmd, List<string> firstArg, FileAttributes attributes)
        {
            m_fileCommand = cmd;
            m_firstArgument = firstArg;
            m_attributes = attributes;
        }


        public FileCmdAssignerArgs(FileCommand cmd, string firstArg, string secondArg)
        {
            m_fileCommand = cmd;
            m_firstArgument = new List<string> {firstArg};
            m_secondArgument = secondArg;
        }

        public FileCmdAssignerArgs(FileCommand cmd, List<string> firstArg, string secondArg)
        {
            m_fileCommand = cmd;
            m_firstArgument = firstArg;
            m_secondArgument = secondArg;
        }

        public FileCmdAssignerArgs(FileCommand cmd, List<string> firstArg, string secondArg, string thirdArg)
        {
            m_fileCommand = cmd;
            m_firstArgument = firstArg;
            m_secondArgument = secondArg;
            // The single third argument is wrapped in a one-element list, mirroring how the first
            // argument is handled.
            m_thirdArgument = new List<string> {thirdArg};
        }

        public FileCmdAssignerArgs(FileCommand cmd, List<string> firstArg, string secondArg,
            List<string> thirdArg)
        {
            m_fileCommand = cmd;
            m_firstArgument = firstArg;
            m_secondArgument = secondArg;
            m_thirdArgument = thirdArg;
        }

        /// <summary>
        ///     Used for <see cref="ProtoBuf" /> serialization
        /// </summary>
        public FileCmdAssignerArgs()
        {
            // Both lists start empty rather than null, while SecondArgument stays null and
            // Attributes stays zero.
            m_firstArgument = new List<string>();
            m_thirdArgument = new List<string>();
        }

        public FileCommand FileCmd
        {
            get { return m_fileCommand; }
        }

        public List<string> FirstArgument
        {
            get { return m_firstArgument; }
        }

        public string SecondArgument
        {
            get { return m_secondArgument; }
        }

        public List<string> ThirdArgument
        {
            get { return m_thirdArgument; }
        }

        public FileAttributes Attributes
        {
            get { return m_attributes; }
        }

        /// <summary>
        /// A FirstArgument or ThirdArgument that no constructor set shows as empty.
        /// </summary>
        public override string ToDisplayString()
        {
            // Concatenating a null SecondArgument yields nothing, so arguments [a,b], null and an
            // unset third list print as "arg1=a,b: arg2=: arg3=".
            return "Cmd= " + m_fileCommand + ": " +
                   "arg1=" + String.Join(",", m_firstArgument ?? new List<string>()) + ": " +
                   "arg2=" + m_secondArgument + ": " +
                   "arg3=" + String.Join(",", m_thirdArgument ?? new List<string>());
        }
    }

    #endregion

    #region DirItem Classes

    /// <summary>
    /// KnownType lets the data-contract serializer accept the six subclasses wherever FileMetadata
    /// is declared. Each ProtoInclude number identifies one subclass on the protobuf wire, so these
    /// numbers must not change or be reused. They also must not clash with the ProtoMember numbers
    /// 1 to 10 below.
    /// </summary>
    [DataContract]
    [ProtoContract]
    [KnownType(typeof(CsvFileMetadata))]
    [KnownType(typeof(PathPresetFileMetadata))]
    [KnownType(typeof(FxSlotPresetFileMetadata))]
    [KnownType(typeof(FxRackSlotPresetFileMetadata))]
    [KnownType(typeof(HtmlFileMetadata))]
    [KnownType(typeof(OfflineConfigFileMetadata))]
    [ProtoInclude(100, typeof(PathPresetFileMetadata))]
    [ProtoInclude(101, typeof(FxSlotPresetFileMetadata))]
    [ProtoInclude(102, typeof(FxRackSlotPresetFileMetadata))]
    [ProtoInclude(103, typeof(CsvFileMetadata))]
    [ProtoInclude(104, typeof(HtmlFileMetadata))]
    [ProtoInclude(105, typeof(OfflineConfigFileMetadata))]
    /// <summary>
    ///     Container for file meta-data, e.g. the display name, version info etc.
    ///     Note that all the public properties are sent via ProtoBuf or WCF, so must remain public getters and setters.
    /// </summary>
    public class FileMetadata
    {
        public FileMetadata()
        {
            // Strings start empty rather than null, so Equals, GetHashCode and ToString all work
            // on a fresh instance. GetHashCode in particular dereferences DisplayName.
            DisplayName = "";
            Notes = "";
            Product = ProductFamily.Unknown;
            ModelStr = "";
            SampleRateStr = "";
            ModTime = "";
            SystemInfo = "";
            DataVersionInfo = "";
            SystemVersionInfo = "";
        }

        [DataMember]
        [ProtoMember(1)]
        public String DisplayName { get; set; }

        [DataMember]
        [ProtoMember(2)]
        public ProductFamily Product { get; set; }

        [DataMember]
        [ProtoMember(3)]
        public String Notes { get; set; }

        [DataMember]
        [ProtoMember(4)]
        public String ModelStr { get; set; }

        [DataMember]
        [ProtoMember(5)]
        public String SampleRateStr { get; set; }

        [DataMember]
        [ProtoMember(6)]
        public String ModTime { get; set; }

        [DataMember]
        [ProtoMember(7)]
        public String SystemInfo { get; set; }

        [DataMember]
        [ProtoMember(8)]
        public String DataVersionInfo { get; set; }

        [DataMember]
        [ProtoMember(9)]
        public String SystemVersionInfo { get; set; }

        [DataMember]
        [ProtoMember(10)]
        public bool IsSystemTemplateItem { get; set; }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            // Requires the exact same runtime type, so a plain FileMetadata never equals a
            // CsvFileMetadata, even when every base field matches.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((FileMetadata)obj);
        }

        public bool Equals(FileMetadata other)
        {
            // Compares only the fields declared in this class, using ordinal (case-sensitive)
            // string comparison. Subclasses do not override it, so two instances of the same
            // subclass that differ only in their own fields, such as InfoStr, compare equal.
            if (String.Equals(DisplayName, other.DisplayName, StringComparison.Ordinal))
            {
                if (Product.Equals(other.Product)
                    &&
                    String.Equals(Notes, other.Notes, StringComparison.Ordinal)
                    &&
                    String.Equals(ModelStr, other.ModelStr, StringComparison.Ordinal)
                    &&
                    String.Equals(SampleRateStr, other.SampleRateStr, StringComparison.Ordinal)
                    &&
                    String.Equals(ModTime, other.ModTime, StringComparison.Ordinal)
                    &&
                    String.Equals(SystemInfo, other.SystemInfo, StringComparison.Ordinal)
                    &&
                    String.Equals(DataVersionInfo, other.DataVersionInfo, StringComparison.Ordinal)
                    &&
                    String.Equals(SystemVersionInfo, other.SystemVersionInfo, StringComparison.Ordinal))
                {
                    return Equals(IsSystemTemplateItem, other.IsSystemTemplateItem);
                }
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Hashing only DisplayName stays consistent with Equals, because equal instances must
            // have ordinally equal names. Instances that share a name but differ elsewhere simply
            // collide.
            return DisplayName.GetHashCode();
        }

        public override string ToString()
        {
            return String.Format("Product:{0}, Info:{1}, System:{2},  Data:{3}, Write time:{4}", Product, SystemInfo,
                SystemVersionInfo, DataVersionInfo, ModTime);
        }

        /// <summary>
        /// Unknown is 0, which is the enum's default value and the value the constructor assigns.
        /// </summary>
        public enum ProductFamily
        {
            Unknown = 0,
            Live = 1,
            Broadcast = 2
        }
    }

    [DataContract]
    [ProtoContract]
    public class DirItem
    {
        /// <summary>
        ///     Constructor which takes a .NET DirectoryInfo. FileInfo and DirectoryInfo both inherit from FileSystemInfo.
        ///     See Init method for more detail regarding which of parent values of full name etc are populated.
        /// </summary>
        /// <param name="d"></param>
        public DirItem(DirectoryInfo d)
        {
            // ItemRoot must be set before Init, because Init copies it into BrowseLimit. A
            // directory with no parent, such as a drive root, uses its root as its parent.
            ItemRoot = d.Root.FullName;
            ItemParent = d.Parent != null ? d.Parent.FullName : ItemRoot;
            Init(d);
        }
        public DirItem(FileInfo f)
        {
            // A FileInfo with no Directory falls back to the file's own full path for both root
            // and parent.
            ItemRoot = f.Directory != null ? f.Directory.Root.FullName : f.FullName;
            ItemParent = f.Directory != null ? f.Directory.FullName : f.FullName;
            Init(f);
        }

        /// <summary>
        /// Leaves every property at its default, including a null ItemMetaData, which ItemNotes
        /// reads through.
        /// </summary>
        public DirItem()
        {

        }

        private void Init(FileSystemInfo fsInfo)
        {
            Attributes = fsInfo.Attributes;
            ItemName = fsInfo.Name;
            ItemNameWithoutExtension = Path.GetFileNameWithoutExtension(fsInfo.FullName);
            ItemFullPath = fsInfo.FullName;
            // UIPath starts as the full path; UpdateBrowseLimit can later rewrite it relative to a
            // limit.
            UIPath = fsInfo.FullName;
            ModificationTime = fsInfo.LastWriteTime;
            // BrowseLimit defaults to the root that the calling constructor stored in ItemRoot.
            BrowseLimit = ItemRoot;
            // Fresh metadata gives ItemNotes an object to read and write; its strings start empty.
            ItemMetaData = new FileMetadata();
        }

        public bool IsDirectoryType
        {
            // Tests only the Directory flag bit, so other bits such as ReadOnly or Hidden don't
            // affect the result.
            get { return ((Attributes & FileAttributes.Directory) > 0); }
        }

        [DataMember]
        [ProtoMember(1)]
        public FileAttributes Attributes { get; set; }

        [DataMember]
        [ProtoMember(2)]
        public string ItemName { get; set; }

        [DataMember]
        [ProtoMember(3)]
        public string ItemNameWithoutExtension { get; set; }

        [DataMember]
        [ProtoMember(4)]
        public string UIName { get; set; }

        [DataMember]
        [ProtoMember(5)]
        public string ItemFullPath { get; set; }

        [DataMember]
        [ProtoMember(6)]
        public string UIPath { get; set; }

        [DataMember]
        [ProtoMember(7)]
        public string UIDriveName { get; set; }

        [DataMember]
        [ProtoMember(8)]
        public string ItemRoot { get; set; }

        [DataMember]
        [ProtoMember(9)]
        public string ItemParent { get; set; }

       
        /// <summary>
        /// Not a data member itself: it forwards to ItemMetaData.Notes, which travels inside member
        /// 11, so ItemMetaData must be non-null before use.
        /// </summary>
        public string ItemNotes
        {
            get { return ItemMetaData.Notes; }
            set { ItemMetaData.Notes = value; }
        }

        [DataMember]
        [ProtoMember(11)]
        public FileMetadata ItemMetaData { get; set; }

        [DataMember]
        [ProtoMember(12)]
        public string BrowseLimit { get; private set; }

        [DataMember]
        [ProtoMember(13)]
        public DateTime ModificationTime { get; set; }

        [DataMember]
        [ProtoMember(14)]
        public string FileExtension { get; set; }

        [DataMember]
        [ProtoMember(15)]
        public bool IsServerHighlighted { get; set; }

        /// <summary>
        /// Keeps the limit's last path component and everything below it. For limit
        /// "C:\Presets\User", the last backslash is at index 10. For full path
        /// "C:\Presets\User\a.txt", that gives UIDriveName + "\User\a.txt".
        /// </summary>
        public void UpdateBrowseLimit(string limit)
        {
            try
            {
                BrowseLimit = limit;
                // LastIndexOf returns -1 when the limit has no backslash, and Substring(-1) then
                // throws ArgumentOutOfRangeException. The same exception is thrown when the index
                // lies past the end of a shorter full path.
                UIPath = UIDriveName + ItemFullPath.Substring(BrowseLimit.LastIndexOf('\\'));
            }
            catch (ArgumentOutOfRangeException)
            {
                // On fallback, BrowseLimit still holds the new limit, because it was assigned
                // before the substring step.
                UIPath = ItemFullPath;
            }
        }

        public override string ToString()
        {
            return String.Format("path={0} name={1} root={2} isdir={3} parent={4} UIpath={5}",
                ItemFullPath, ItemName, ItemRoot, IsDirectoryType, ItemParent, UIPath);
        }
    }

    /// <summary>
    /// The private fields carry the serialization attributes, and the public properties only wrap
    /// them. Renaming a field therefore changes its data-contract name.
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class DriveItem
    {
        [DataMember]
        [ProtoMember(1)]
        private DriveType m_type;

        [DataMember]
        [ProtoMember(2)]
        private bool m_isReady;

        [DataMember]
        [ProtoMember(3)]
        private string m_systemName;

        [DataMember]
        [ProtoMember(4)]
        private string m_volumeName;

        [DataMember]
        [ProtoMember(5)]
        private string m_userName;

        [DataMember]
        [ProtoMember(6)]
        private long m_availableFreeSpace;

        [DataMember]
        [ProtoMember(7)]
        private long m_totalFreeSpace;

        /// <summary>
        /// DriveInfo has no selection state, so this starts false in both constructors until a
        /// caller sets IsSelected.
        /// </summary>
        [DataMember]
        [ProtoMember(8)]
        private bool m_isSelected;


        public DriveItem()
        {
        }

        public DriveItem(DriveInfo d)
        {
            m_type = d.DriveType;
            m_isReady = d.IsReady;
            m_systemName = d.Name;
            m_volumeName = d.VolumeLabel;
            m_availableFreeSpace = d.AvailableFreeSpace;
            m_totalFreeSpace = d.TotalFreeSpace;
            // UserName is the first character of the drive name, so "C:\" gives "C", and the
            // invariant-culture conversion keeps the result culture-independent.
            m_userName = m_systemName[0].ToString(CultureInfo.InvariantCulture);
        }

        public DriveType Type
        {
            get { return m_type; }
            set { m_type = value; }
        }

        public bool IsReady
        {
            get { return m_isReady; }
            set { m_isReady = value; }
        }

        public string SystemName
        {
            get { return m_systemName; }
            set { m_systemName = value; }
        }

        public string VolumeName
        {
            get { return m_volumeName; }
            set { m_volumeName = value; }
        }

        public string UserName
        {
            get { return m_userName; }
            set { m_userName = value; }
        }

        public long AvailableFreeSpace
        {
            get { return m_availableFreeSpace; }
            set { m_availableFreeSpace = value; }
        }

        public long TotalFreeSpace
        {
            get { return m_totalFreeSpace; }
            set { m_totalFreeSpace = value; }
        }

        public bool IsSelected
        {
            get { return m_isSelected; }
            set { m_isSelected = value; }
        }

        public override string ToString()
        {
            return String.Format("type:{0} name: {1} username: {2} selected: {3}",
                m_type, m_systemName, m_userName, m_isSelected);
        }
    }

    /// <summary>
    /// Wraps a list of per-drive capacity and free-space entries for transport as one event value.
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class DriveSpaceInfoValueEventArgs : ValueEventArgs
    {
        public DriveSpaceInfoValueEventArgs(List<DriveSpaceInfo> infos)
        {
            // Stores the caller's list by reference, so a null argument stays null, unlike the
            // parameterless constructor, which creates an empty list.
            DriveSpaceInfos = infos;
        }

        public DriveSpaceInfoValueEventArgs()
        {
            DriveSpaceInfos = new List<DriveSpaceInfo>();
        }

        [DataMember]
        [ProtoMember(1)]
        public List<DriveSpaceInfo> DriveSpaceInfos { get; private set; }

        [DataContract]
        [ProtoContract]
        public class DriveSpaceInfo
        {

            public DriveSpaceInfo()
            {
            }

            [DataMember]
            [ProtoMember(1)]
            public string DriveName { get; set; }

            [DataMember]
            [ProtoMember(2)]
            public long DriveCapacity { get; set; }

            [DataMember]
            [ProtoMember(3)]
            public long DriveAvailableSpace { get; set; }
        }
    }

    #endregion

    #region File Assigners

    /// <summary>
    /// Snapshot of a two-pane browser: each side has its current directory, its entries and the
    /// drives it can offer. ProtoInclude tags 100, 238 and 239 identify the three subclasses on the
    /// protobuf wire and must stay stable.
    /// </summary>
    [DataContract]
    [ProtoContract]
    [ProtoInclude(100, typeof(OfflineConfigBrowserEventArgs))]
    [ProtoInclude(238, typeof(ProjectNavigatorAssignerArgs))]
    [ProtoInclude(239, typeof(PatchRoutingFileNavigatorAssignerArgs))]
    public class FileNavigatorAssignerArgs : ValueEventArgs
    {
        public FileNavigatorAssignerArgs()
        {
            // The lists start empty, but their setters are public, so readers such as Show still
            // check for null.
            LhsDirItems = new List<DirItem>();
            RhsDirItems = new List<DirItem>();
            AvailableLhsDrives = new List<DriveItem>();
            AvailableRhsDrives = new List<DriveItem>();
        }

        [DataMember]
        [ProtoMember(1)]
        public bool BrowserIsEnabled { get; set; }

        [DataMember]
        [ProtoMember(2)]
        public DirItem LhsBrowseDir { get; set; }

        [DataMember]
        [ProtoMember(3)]
        public List<DirItem> LhsDirItems { get; set; }

        /// <summary>
        /// Still serialized as member 4. Per-item highlighting now travels in each DirItem's
        /// IsServerHighlighted flag, which Show marks with an asterisk.
        /// </summary>
        [DataMember]
        [Obsolete("Superseded by IsServerHighlighted in DirItem.")]
        [ProtoMember(4)]
        public DirItem HighlightedLhsDirItem { get; set; }

        [DataMember]
        [ProtoMember(5)]
        public DirItem RhsBrowseDir { get; set; }

        [DataMember]
        [ProtoMember(6)]
        public List<DirItem> RhsDirItems { get; set; }

        [DataMember]
        [ProtoMember(7)]
        public List<DriveItem> AvailableLhsDrives { get; set; }

        [DataMember]
        [ProtoMember(8)]
        public List<DriveItem> AvailableRhsDrives { get; set; }

        public override string ToDisplayString()
        {
            return ToString();
        }

        public override string ToString()
        {
            var sb = new StringBuilder();
            // An unset browse directory prints as the text null instead of dereferencing a missing
            // DirItem.
            sb.AppendFormat(CultureInfo.InvariantCulture, "LhsDir={0},",
                LhsBrowseDir != null ? LhsBrowseDir.ItemFullPath : "null");
            sb.AppendFormat(CultureInfo.InvariantCulture, "RhstDir={0},",
                RhsBrowseDir != null ? RhsBrowseDir.ItemFullPath : "null");
            sb.AppendFormat(CultureInfo.InvariantCulture, "UIEnabled={0} ", BrowserIsEnabled);
            return sb.ToString();
        }

        /// <summary>
        /// Writes each pane's directory and entries to the console, prefixing each line with the
        /// preamble, indenting entries, and marking server-highlighted entries with an asterisk.
        /// </summary>
        public void Show(string preamble)
        {
            Console.WriteLine("{0}Browser enabled: {1}", preamble, BrowserIsEnabled);
            Console.WriteLine("{0}Lhs Browse Dir: {1}", preamble, LhsBrowseDir);
            Console.WriteLine("{0}Lhs Dir Items:", preamble);
            if(LhsDirItems != null)
            {
                foreach (var di in LhsDirItems)
                {
                    Console.WriteLine("  {0}{1} {2}", preamble, di, di.IsServerHighlighted ? "*" :"");
                }
            }
            else
            {
                // A null list prints "No items.", while an empty list prints nothing under its
                // heading.
                Console.WriteLine("  {0}No items.",preamble);
            }
            Console.WriteLine("{0}Rhs Browse Dir: {1}", preamble, RhsBrowseDir);
            Console.WriteLine("{0}Rhs Dir Items:", preamble);
            if(RhsDirItems != null)
            {
                foreach (var di in RhsDirItems)
                {
                    Console.WriteLine("  {0}{1} {2}", preamble, di, di.IsServerHighlighted ? "*" : "");
                }
            }
            else
            {
                Console.WriteLine("  {0}No items.", preamble);
            }
        }
    }

    [DataContract]
    [ProtoContract]
    public class HtmlFileMetadata : FileMetadata
    {
        public HtmlFileMetadata()
        {
        }

        /// <summary>
        /// Unlike the base strings, InfoStr is not initialised, so it starts null.
        /// </summary>
        [DataMember]
        [ProtoMember(1)]
        public String InfoStr { get; set; }
    }

    [DataContract]
    [ProtoContract]
    public class CsvFileMetadata : FileMetadata
    {
        public CsvFileMetadata()
        {
        }

        [DataMember]
        [ProtoMember(1)]
        public string FullPath { get; set; }

        [DataMember]
        [ProtoMember(2)]
        public CsvDataArray CsvData { get; set; }

        [DataMember]
        [ProtoMember(3)]
        public string UserInfoStr { get; set; }

        /// <summary>
        /// True whenever CsvData is non-null, even if it holds no rows.
        /// </summary>
        public bool DataValid
        {
            get { return (CsvData != null); }
        }
    }

    /// <summary>
    /// Holds CSV rows padded to the width of the widest row, each wrapped in an ArrayContainer with
    /// its own hash. HashId combines the row hashes, weighted by row position, and is serialized
    /// alongside the data.
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class CsvDataArray
    {
        /// <summary>
        /// Holds one row and a hash that weights each cell's hash by its 1-based column position.
        /// </summary>
        [DataContract]
        [ProtoContract]
        private class ArrayContainer
        {
            public ArrayContainer(string[] array)
            {
                TheArray = array;
                int hashId = 0;
                if (TheArray != null)
                {
                    for (int i = 0; i < TheArray.Length; i++)
                    {
                        // Row ["a","b"] hashes to hash(a)*1 + hash(b)*2, so swapping cells usually
                        // changes the result. Overflow wraps silently in the default unchecked
                        // context.
                        hashId += TheArray[i].GetHashCode() * (i + 1);
                    }
                }
                HashId = hashId;

            }

            /// <summary>
            /// An empty row with HashId 0.
            /// </summary>
            public ArrayContainer()
                : this(new string[0])
            {

            }

            [DataMember]
            [ProtoMember(1)]
            public string[] TheArray { get; private set; }

            [DataMember]
            [ProtoMember(2)]
            public int HashId { get; set; }

            public override int GetHashCode()
            {
                return HashId;
            }
        }

        [DataMember]
        [ProtoMember(1)]
        private int m_hashId;

        [DataMember]
        [ProtoMember(2)]
        private readonly List<ArrayContainer> m_rows = new List<ArrayContainer>();

        public CsvDataArray(List<string[]> rowData)
        {
            // NumColumns is the widest row, so lengths 2, 3 and 1 give 3. Enumerable.Max throws
            // InvalidOperationException on an empty sequence, so rowData needs at least one row.
            NumColumns = rowData.Select(d => d.Length).Max();

            int index = 1;
            foreach (var row in rowData)
            {
                // Post-increment weights rows 1, 2, 3 and so on, so two rows give 1*h1 + 2*h2.
                // NumColumns must be set before this loop, because AddRowData pads against it.
                m_hashId += (index++ * AddRowData(row));
            }
        }

        /// <summary>
        /// Used by the serializers; the rows list starts empty and NumColumns starts at zero.
        /// </summary>
        private CsvDataArray()
        {
            m_rows = new List<ArrayContainer>();
        }

        public int HashId
        {
            get { return m_hashId; }
        }

        public string[][] Data
        {
            // Builds a new outer array on each call, but the inner arrays are the stored rows.
            // Editing a cell changes the stored data without updating any HashId.
            get { return m_rows.Select(r => r.TheArray).ToArray(); }
        }

        public int NumRows
        {
            get { return m_rows.Count; }
        }

        [DataMember]
        [ProtoMember(3)]
        public int NumColumns { get; private set; }

        private int AddRowData(string[] rowData)
        {
            var len = rowData.Length;
            // Short rows are padded with empty strings, so with NumColumns 3 the row ["x"] becomes
            // ["x","",""]. The padding is in place before the hash is computed, so it counts in
            // the hash.
            if (len < NumColumns)
            {
                // Array.Resize allocates a new array, so a padded row never alters the caller's
                // array. A full-width row is stored by reference.
                Array.Resize(ref rowData, NumColumns);
                for (int i = len; i < NumColumns; i++)
                {
                    rowData[i] = "";
                }
            }
            var newRow = new ArrayContainer(rowData);
            m_rows.Add(newRow);
            return newRow.HashId;
        }

        public override int GetHashCode()
        {
            return HashId;
        }

        public override string ToString()
        {
            var sb = new StringBuilder();
            foreach (var row in m_rows)
            {
                foreach (var cell in row.TheArray)
                {
                    // Each cell is wrapped in dashes, so row ["a",""] prints as "-a---".
                    sb.Append("-" + cell + "-");
                }
                sb.AppendLine();
            }
            return sb.ToString();
        }
    }

    [DataContract]
    [ProtoContract]
    public class FxSlotPresetFileMetadata : FileMetadata
    {
        public FxSlotPresetFileMetadata()
        {
        }

        [DataMember]
        [ProtoMember(1)]
        public EffectsRackType SavedEffectsRackSlotType { get; set; }

        public override string ToString()
        {
            return base.ToString() + " " + SavedEffectsRackSlotType.ToString();
        }
    }

    [DataContract]
    [ProtoContract]
    public class FxRackSlotPresetFileMetadata : FileMetadata
    {
        public FxRackSlotPresetFileMetadata()
        {
        }

        [DataMember]
        [ProtoMember(1)]
        public int NumSavedRackPresets { get; set; }

        [DataMember]
        [ProtoMember(2)]
        public int NumSavedSlotPresets { get; set; }

        public override string ToString()
        {
            // Appends the rack preset count, then the slot preset count, to the base description.
            return string.Format("{0} {1} {2}", base.ToString(), NumSavedRackPresets, NumSavedSlotPresets);
        }
    }

    [DataContract]
    [ProtoContract]
    public class PathPresetFileMetadata : FileMetadata
    {
        public PathPresetFileMetadata()
        {
            // The list starts empty so the add methods can use Contains straight away; its setter
            // is private, so the add methods are the only way in from outside.
            SavedPresetUISectionList = new List<PresetUISection>();
        }

        [Obsolete("Superseded by SavedPresetUISectionList")]
        [DataMember]
        [ProtoMember(1)]
        public PresetUISection SavedPresetUISection { get; set; }

        [DataMember]
        [ProtoMember(2)]
        public AssignerRegularity SavedPresetPathRegularity { get; set; }

        [DataMember]
        [ProtoMember(3)]
        public List<PresetUISection> SavedPresetUISectionList { get; private set; }

        public void AddPresetUISectionToList(PresetUISection sectionToAdd)
        {
            // Duplicate detection uses PresetUISection's own equality through List.Contains.
            if (SavedPresetUISectionList.Contains(sectionToAdd)) // Check explicitly for duplicates
            {
                return;
            }
            SavedPresetUISectionList.Add(sectionToAdd);
        }

        public void AddPresetUISectionsToList(IEnumerable<PresetUISection> sectionsToAdd)
        {
            // Each item goes through the single-item add, so duplicates inside the input are
            // dropped as well as those already stored.
            foreach (var s in sectionsToAdd)
            {
                AddPresetUISectionToList(s);
            }
        }

        public override string ToString()
        {
            // Sections are joined with commas after the base text and the regularity value.
            return string.Format("{0} {1} {2}", base.ToString(), SavedPresetPathRegularity,
                string.Join(",", SavedPresetUISectionList));
        }
    }

    #endregion
}
