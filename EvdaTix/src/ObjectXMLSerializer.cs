/*
 * Reads and writes an object of type T to a file, as XML by default or in binary form on request;
 * the shorter overloads pass SerializedFormat.Document. Load opens an existing file for reading,
 * so a missing path throws, and casts the result to T. Save creates the file or truncates one that
 * exists. Each stream is closed by its using block even when serialization throws.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

namespace EvdaTix
{
    /// <summary>
    /// Loads and saves an object as an XML document (XmlSerializer) or in binary form (BinaryFormatter).
    /// </summary>
    public static class ObjectXMLSerializer<T> where T : class
    {
        public static T Load(string path)
        {
            return Load(path, SerializedFormat.Document);
        }

        public static T Load(string path, SerializedFormat format)
        {
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                if (format == SerializedFormat.Binary)
                    return (T)new BinaryFormatter().Deserialize(stream);
                // XmlSerializer needs T to be public with a parameterless constructor, and a
                // document whose root does not match T throws InvalidOperationException.
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }

        public static void Save(T serializableObject, string path)
        {
            Save(serializableObject, path, SerializedFormat.Document);
        }

        public static void Save(T serializableObject, string path, SerializedFormat format)
        {
            using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                if (format == SerializedFormat.Binary)
                    new BinaryFormatter().Serialize(stream, serializableObject);
                else
                    new XmlSerializer(typeof(T)).Serialize(stream, serializableObject);
            }
        }
    }
}
