/*
 * Delegate type that picks a memento serialization scheme from a major version number.
 */
namespace PRIRORA.NetworkTypes
{
    public delegate MementoSerializationScheme SerializationSchemeDelegate(int majorVer);
}
