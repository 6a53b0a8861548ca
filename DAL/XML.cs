using System.IO;
using System.Xml.Serialization;

namespace DalsaBex.DAL
{
    /// <summary>
    /// XmlSerializer files: user preferences and the data version stamp.
    /// </summary>
    public static class XML
    {
        /// <summary>
        /// False when the file cannot be written.
        /// </summary>
        public static bool WriteToXmlFile<T>(string filePath, T objectToWrite)
        {
            try
            {
                using (StreamWriter writer = new StreamWriter(filePath))
                    new XmlSerializer(typeof(T)).Serialize(writer, objectToWrite);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Throws when the file is missing or is not a T.
        /// </summary>
        public static T ReadFromXmlFile<T>(string filePath)
        {
            using (StreamReader reader = new StreamReader(filePath))
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
        }

        public static bool DoesXmlFileExist(string filePath)
        {
            return File.Exists(filePath);
        }
    }
}
