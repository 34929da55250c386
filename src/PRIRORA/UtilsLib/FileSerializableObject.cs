using System.Runtime.Serialization;

namespace PRIRORA.UtilsLib
{
    /// <summary>
    /// Base of objects that are also kept in XML files. A data contract, so that its subclasses
    /// can still be sent through DataContractSerializer.
    /// </summary>
    [DataContract]
    public abstract class FileSerializableObject<T>
    {
    }
}
