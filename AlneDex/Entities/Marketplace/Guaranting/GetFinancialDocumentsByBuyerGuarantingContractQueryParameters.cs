// Stand-in for the product's marketplace entities: the contract whose financial documents BuyerGuarantingContractRepository.GetFinancialDocumentsByBuyerGuarantingContract lists.
namespace AlneDex.Entities.Marketplace.Guaranting
{
    public class GetFinancialDocumentsByBuyerGuarantingContractQueryParameters
    {
        public long BuyerGuarantingContractId { get; set; }
    }
}
