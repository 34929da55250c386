namespace PRIRORA.UtilsLib
{
    /// <summary>
    /// Implemented by objects that finish their set-up after being read back from XML.
    /// </summary>
    public interface IXmlDeserializationCallback
    {
        void OnXmlDeserialization(object serializer);
    }
}
