// Stand-in for the product's marketplace entities: one value of a price list line.
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public class BusinessItemLineValue : BaseEntity
    {
        public BusinessItemLineValue()
        {
        }

        /// <summary>The line's answer to an extra requirement of its price list, keyed by the requirement.</summary>
        public BusinessItemLineValue(PriceListRequirement requirement)
        {
            this.Key = requirement.Identifier;
        }

        /// <summary>The name of the configuration property or requirement the value answers.</summary>
        public string Key { get; set; }

        public string Value { get; set; }

        public BusinessItemLineValuePropertyTypeEnum PropertyType { get; set; }

        public BusinessItemLineValueTypeEnum Type { get; set; }

        public decimal? NumericValue { get; set; }
    }
}
