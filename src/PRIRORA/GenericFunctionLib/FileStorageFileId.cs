/*
 * Identifies a kind of stored file; Unknown is 0, so it is the default value.
 */
namespace PRIRORA.GenericFunctionLib
{
    public enum FileStorageFileId
    {
        Unknown = 0,
        NucleusX = 1,
        PluginController = 2,
        Prirora12 = 3,
    }
}
