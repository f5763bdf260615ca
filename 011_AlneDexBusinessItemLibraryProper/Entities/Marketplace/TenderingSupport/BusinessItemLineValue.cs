// Stand-in for the product's marketplace entities: one value of a price list line.
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public class BusinessItemLineValue : BaseEntity
    {
        public BusinessItemLineValuePropertyTypeEnum PropertyType { get; set; }

        public BusinessItemLineValueTypeEnum Type { get; set; }

        public decimal? NumericValue { get; set; }
    }
}
