// Stand-in for the product's own code (the business item library's MVC part, in no part): the item properties of a business item
// configuration; its lines' properties, its grand totals, its analysis totals' information and its chapters' properties.
namespace AlneDex.BusinessItemLibrary.MVC
{
    using System;

    [Serializable]
    public class ConfigurationItemsPropertiesType
    {
        public PropertiesType LineProperties { get; set; } = new PropertiesType();

        public PropertiesType GrandTotals { get; set; } = new PropertiesType();

        public PropertiesType AnalysisTotalInformation { get; set; } = new PropertiesType();

        public PropertiesType ChapterProperties { get; set; } = new PropertiesType();
    }
}
