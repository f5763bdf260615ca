// Stand-in for the product's own code (the business item library's MVC part, in no part): a business item configuration (the cache
// holds it by its unique name) with its item properties.
namespace AlneDex.BusinessItemLibrary.MVC
{
    using System;

    [Serializable]
    public class BusinessItemConfiguration
    {
        public ConfigurationItemsPropertiesType Properties { get; set; } = new ConfigurationItemsPropertiesType();
    }
}
