// Stand-in for the product's own code (the business item library's MVC part, in no part): a business item configuration (the cache
// holds it by its unique name) with its item properties and its screen configurations.
namespace AlneDex.BusinessItemLibrary.MVC
{
    using System;

    [Serializable]
    public class BusinessItemConfiguration
    {
        public ConfigurationItemsPropertiesType Properties { get; set; } = new ConfigurationItemsPropertiesType();

        // Its screen configurations, by name (which columns a screen's documents show).
        public DisplayOptionsType ScreenConfigurations { get; set; } = new DisplayOptionsType();
    }
}
