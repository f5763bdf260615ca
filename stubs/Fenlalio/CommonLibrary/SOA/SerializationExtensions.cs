// Stand-in for the maker's framework: XML serialization of any serializable object to a string.
namespace Fenlalio.CommonLibrary.SOA
{
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;

    public static class SerializationExtensions
    {
        /// <summary>The object as an XML document (XmlSerializer), written in the given encoding and returned as text.</summary>
        public static string SerializeToXml<T>(this T value, Encoding encoding)
        {
            var serializer = new XmlSerializer(value.GetType());
            using (var stream = new MemoryStream())
            {
                using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = encoding }))
                {
                    serializer.Serialize(writer, value);
                }
                byte[] bytes = stream.ToArray();
                byte[] preamble = encoding.GetPreamble();
                int start = bytes.Take(preamble.Length).SequenceEqual(preamble) ? preamble.Length : 0;
                return encoding.GetString(bytes, start, bytes.Length - start);
            }
        }
    }
}
