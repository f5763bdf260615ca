// Stand-in for the maker's framework: XML serialization of any serializable object to a string.
namespace Fenlalio.CommonLibrary.SOA
{
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;

    public static class SerializationExtensions
    {
        /// <summary>
        /// The object as an XML document written in the given encoding, returned as text: a data
        /// contract by its DataContractSerializer names, any other type by XmlSerializer.
        /// </summary>
        public static string SerializeToXml<T>(this T value, Encoding encoding)
        {
            using (var stream = new MemoryStream())
            {
                using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = encoding }))
                {
                    if (value.GetType().IsDefined(typeof(DataContractAttribute), false))
                        new DataContractSerializer(value.GetType()).WriteObject(writer, value);
                    else
                        new XmlSerializer(value.GetType()).Serialize(writer, value);
                }
                byte[] bytes = stream.ToArray();
                byte[] preamble = encoding.GetPreamble();
                int start = bytes.Take(preamble.Length).SequenceEqual(preamble) ? preamble.Length : 0;
                return encoding.GetString(bytes, start, bytes.Length - start);
            }
        }
    }
}
