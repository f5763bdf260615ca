// Stand-in for the product's own code (the business item library's MVC part, in no part): a list of properties of a business item
// configuration.
namespace AlneDex.BusinessItemLibrary.MVC
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class PropertiesType
    {
        public List<PropertyTypeBase> Items { get; set; } = new List<PropertyTypeBase>();
    }
}
