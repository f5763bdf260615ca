// Stand-in for the product's own code (the business item library's MVC part, in no part): the item properties of a business item
// configuration; its lines' properties.
namespace AlneDex.BusinessItemLibrary.MVC
{
    using System;

    [Serializable]
    public class ConfigurationItemsPropertiesType
    {
        public PropertiesType LineProperties { get; set; } = new PropertiesType();
    }
}
