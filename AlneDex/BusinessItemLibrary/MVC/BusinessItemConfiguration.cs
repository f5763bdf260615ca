// Stand-in for the product's own code (the business item library's MVC part, in no part): a business item configuration, by its
// unique name, with its item properties.
namespace AlneDex.BusinessItemLibrary.MVC
{
    using System;

    [Serializable]
    public class BusinessItemConfiguration
    {
        public string UniqueName { get; set; }

        public ConfigurationItemsPropertiesType Properties { get; set; } = new ConfigurationItemsPropertiesType();
    }
}
