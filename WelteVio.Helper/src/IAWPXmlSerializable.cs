namespace WelteVio.Helper
{
    /// <summary>
    /// sender is typed object, so implementers must cast it and handle null themselves.
    /// </summary>
    public interface IAWPXmlSerializable
    {
        ///<summary>
        /// Notifies the object that it is about to be serialized to its XML representation.
        ///</summary>
        void OnXmlSerializing(object sender);

        ///<summary>
        /// Notifies the object that its underlying XML representation has been read and is about to be deserialized.
        ///</summary>
        void OnXmlDeserializing(object sender);
    }
}
