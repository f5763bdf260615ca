// Stand-in for the maker's framework: an entity class's serialization type code and XML element name.
namespace Fenlalio.CommonLibrary.Entities
{
    using System;

    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class BaseEntityMetaDataAttribute : Attribute
    {
        public int TypeCode { get; set; }

        public string XmlElementName { get; set; }
    }
}
