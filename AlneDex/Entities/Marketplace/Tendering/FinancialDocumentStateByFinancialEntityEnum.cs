// Stand-in for the product's marketplace entities: the states of a financial document as its financial entity sees them, those the guaranting code names.
namespace AlneDex.Entities.Marketplace.Tendering
{
    public enum FinancialDocumentStateByFinancialEntityEnum
    {
        ACCEPTED = 1,
        Anticipating = 2,
        AnticipationAvailable = 3,
        Payed = 4,
        Restored = 5,
        ACCEPTED_WITH_SUCCESS = 6,
    }
}
