// Stand-in for the product's own members of the business item library's property type that the schema does not hold: the name of
// the meta model's type of the property, which part 024's business item line map reads.
using System.Xml.Serialization;

namespace AlneDex.BusinessItemLibraryProperties
{
    public partial class PropertyTypeBase
    {
        // The name of the meta model's type of the property (e.g. BusinessItemMetaModel.BusinessItemTypeUnitOfMeasure).
        [XmlIgnore]
        public string MetaModelPropertyType { get; set; }
    }
}
