// Stand-in for the product's own code (the business item library's MVC part, in no part): a line property of a business item
// configuration: its name (the key of a line's value), what it holds, its labels, its meta model type and its options list.
namespace AlneDex.BusinessItemLibrary.MVC
{
    using System;

    [Serializable]
    public class PropertyTypeBase
    {
        public string Name { get; set; }

        public PropertyTypeEnum PropertyType { get; set; }

        public PropertyLabels Labels { get; set; }

        // The name of the meta model's type of the property (e.g. BusinessItemMetaModel.BusinessItemTypeUnitOfMeasure).
        public string MetaModelPropertyType { get; set; }

        public PropertyOptionsListTypeGenerated OptionsList { get; set; }
    }
}
