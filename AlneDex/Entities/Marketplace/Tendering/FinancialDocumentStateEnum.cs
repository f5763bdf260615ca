// Stand-in for the product's marketplace entities: the states of a financial document, those the guaranting transactions name.
namespace AlneDex.Entities.Marketplace.Tendering
{
    public enum FinancialDocumentStateEnum
    {
        Accepted = 1,
        Consumed = 2,
        Financed = 3,
        Rejected = 4,
        Signed = 5,
        CLAIMED = 6,
        CLAIMED_BY_COMPANY = 7,
    }
}
