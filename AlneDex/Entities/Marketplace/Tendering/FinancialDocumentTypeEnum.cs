// Stand-in for the product's marketplace entities: the kinds of financial document: invoices, and the
// credit notes that GuarantingBalanceHelper.ApplyCreditNotes sets against them.
namespace AlneDex.Entities.Marketplace.Tendering
{
    public enum FinancialDocumentTypeEnum
    {
        Invoice = 1,
        CreditNote = 2,
    }
}
