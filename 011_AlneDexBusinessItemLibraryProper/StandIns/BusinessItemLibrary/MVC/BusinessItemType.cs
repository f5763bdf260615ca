// Stand-in for the product's own code (the business item library's business item, in no part): an item's property types by name
// and, for an alternative item, the base item it stands for; here beside the schema's property type it holds.
namespace AlneDex.BusinessItemLibrary.MVC
{
    using System;
    using System.Collections.Generic;
    using AlneDex.BusinessItemLibraryProperties;

    [Serializable]
    public class BusinessItemType
    {
        public BusinessItemType BasicItem { get; set; }

        public Dictionary<string, PropertyTypeBase> PropertyTypes { get; set; } = new Dictionary<string, PropertyTypeBase>();
    }
}
