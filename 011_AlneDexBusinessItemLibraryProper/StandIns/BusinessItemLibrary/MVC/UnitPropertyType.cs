// Stand-in for the product's own code (the business item library's unit property, part 011 has none): a line property holding a
// unit (of measure or of packing), with its symbol, the item it belongs to and the meta model names of the packing's properties;
// here beside the schema's property type it extends.
namespace AlneDex.BusinessItemLibrary.MVC
{
    using System;
    using AlneDex.BusinessItemLibraryProperties;

    [Serializable]
    public class UnitPropertyType : PropertyTypeBase
    {
        public const string BusinessItemTypePackingQuantity = "PackingQuantity";
        public const string BusinessItemTypePackagingStructure = "PackagingStructure";
        public const string BusinessItemTypePackingUnit = "PackingUnit";
        public const string BusinessItemTypePackingSymbol = "PackingSymbol";
        public const string BusinessItemTypePackagingType = "PackagingType";

        public string UnitSymbol { get; set; }

        public bool IsPacking { get; set; }

        // The name the property has among its item's property types (the base item's same property has it too).
        public string PropertyTypeName { get; set; }

        public BusinessItemType BusinessItem { get; set; }
    }
}
