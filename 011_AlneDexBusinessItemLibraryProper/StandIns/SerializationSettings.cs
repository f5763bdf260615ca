// Stand-in for the business item configuration schema type "SerializationSettings" that part 011 names and ships
// nowhere: the properties a document's item, chapter or summary lines leave out when serialized.
using System.Collections.Generic;

namespace AlneDex.BusinessItemLibraryProperties
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/businessItemConfigurationModel")]
    public class SerializationSettings
    {
        [System.Xml.Serialization.XmlElementAttribute("Skip")]
        public virtual List<PropertySerializationSetting> Skip { get; set; }

        /// <summary>
        /// The settings that apply when a document specification gives none. The configuration model holds no
        /// defaults of its own, so there are none: every property is serialized (null).
        /// </summary>
        public static SerializationSettings GetDefaultSettings(DocumentsType docType, DocumentDisplayModeType itemType)
        {
            return null;
        }
    }
}
