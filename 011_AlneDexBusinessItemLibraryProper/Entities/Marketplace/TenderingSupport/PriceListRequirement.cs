// Stand-in for the product's marketplace entities: an extra requirement that a price list asks of each of its lines.
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public class PriceListRequirement : BaseEntity
    {
        public string Identifier { get; set; }

        public PriceListRequirementTypeEnum RequirementType { get; set; }

        public PriceListRequirementObligatorinessTypeEnum Obligatoriness { get; set; }
    }
}
