// Stand-in for the product's marketplace entities: the name filter of BuyerGuarantingContractRepository.CompanyRefsSearchHasGuaranting.
namespace AlneDex.Entities.Marketplace.Guaranting
{
    public class CompanyRefsSearchHasGuarantingQueryParameters
    {
        /// <summary>Part of the companies' names (any case); none matches every company.</summary>
        public string CompanyName { get; set; }
    }
}
