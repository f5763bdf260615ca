// Stand-in for the product's marketplace entities: the rules of the guaranting balance that the guaranting
// transactions call: credit notes set against the invoices of the same supplier, and the buyer's balance
// given back what the invoices no longer cost; what is left of a buyer's plafond and what its documents still wait to be paid.
namespace AlneDex.Entities.Marketplace.Guaranting
{
    using System.Linq;
    using AlneDex.Entities.Marketplace.Tendering;
    using Fenlalio.CommonLibrary.Entities;

    public static class GuarantingBalanceHelper
    {
        /// <summary>Whether there is a contract and it is active (a closed, inactive or missing one is not).</summary>
        public static bool IsBuyerGuarantingContractActive(BuyerGuarantingContract buyerGuarantingContract)
        {
            return buyerGuarantingContract != null && buyerGuarantingContract.State == GuarantingContractStateEnum.Active;
        }

        /// <summary>
        /// What is left of the contract's plafond: the plafond less what its balance holds reserved for the documents
        /// sent for payment (the reserve used, UsedReserveAmout, is part of it) and what was consumed beyond it.
        /// Null when there is no contract or it has no balance (not computed, not nothing left).
        /// </summary>
        public static decimal? CalculateAvailablePlafond(BuyerGuarantingContract buyerGuarantingContract)
        {
            GuarantingBalance balance = buyerGuarantingContract == null ? null : buyerGuarantingContract.Balance;
            if (balance == null)
            {
                return null;
            }
            return buyerGuarantingContract.Plafond - balance.ReservedPlafondAmount - balance.ExtraConsumedAmount;
        }

        /// <summary>
        /// What the contract's financial documents still wait to be paid: its invoices neither financed nor rejected,
        /// less its credit notes not yet consumed nor rejected. Null when there is no contract; a new one has none.
        /// </summary>
        public static decimal? CalculatePendingPayments(BuyerGuarantingContract buyerGuarantingContract)
        {
            if (buyerGuarantingContract == null)
            {
                return null;
            }
            if (buyerGuarantingContract.IsNew)
            {
                return 0;
            }
            decimal pending = 0;
            foreach (FinancialDocument document in FinancialDocument.Repository.GetByBuyerGuarantingContract(buyerGuarantingContract.Id))
            {
                if (document.Type == FinancialDocumentTypeEnum.Invoice && document.State != FinancialDocumentStateEnum.Financed && document.State != FinancialDocumentStateEnum.Rejected)
                {
                    pending += document.Amount;
                }
                else if (document.Type == FinancialDocumentTypeEnum.CreditNote && document.State != FinancialDocumentStateEnum.Consumed && document.State != FinancialDocumentStateEnum.Rejected)
                {
                    pending -= document.Amount;
                }
            }
            return pending;
        }

        /// <summary>
        /// Sets each credit note of the documents not yet consumed against the invoices of its supplier, in
        /// their order: their amounts go down by the credit note's, and the credit note is consumed. The
        /// documents change in place and are not saved. When a supplier's credit notes exceed its invoices,
        /// nothing changes and a GuarantingException says so.
        /// </summary>
        public static void ApplyCreditNotes(EntityList<FinancialDocument> documents)
        {
            var creditNotes = documents.Where(d => d.Type == FinancialDocumentTypeEnum.CreditNote && d.State != FinancialDocumentStateEnum.Consumed).ToList();
            var invoices = documents.Where(d => d.Type == FinancialDocumentTypeEnum.Invoice).ToList();

            foreach (IGrouping<long?, FinancialDocument> supplierCreditNotes in creditNotes.GroupBy(d => d.SupplierCompanyId))
            {
                decimal credit = supplierCreditNotes.Sum(d => d.Amount);
                decimal invoiced = invoices.Where(d => d.SupplierCompanyId == supplierCreditNotes.Key).Sum(d => d.Amount);
                if (credit > invoiced)
                {
                    throw new GuarantingException(string.Format("The credit notes of supplier {0} ({1}) exceed its invoices in the payment map ({2}).",
                        supplierCreditNotes.Key, credit, invoiced));
                }
            }

            foreach (FinancialDocument creditNote in creditNotes)
            {
                decimal left = creditNote.Amount;
                foreach (FinancialDocument invoice in invoices.Where(d => d.SupplierCompanyId == creditNote.SupplierCompanyId))
                {
                    if (left == 0)
                    {
                        break;
                    }
                    decimal taken = invoice.Amount < left ? invoice.Amount : left;
                    invoice.Amount -= taken;
                    left -= taken;
                }
                creditNote.State = FinancialDocumentStateEnum.Consumed;
            }
        }

        /// <summary>Gives back to the balance of the document's guaranting contract the document's whole amount (the financial entity restored it).</summary>
        public static void UpdateAndPersistGuarantingBalance(FinancialDocument financialDocument)
        {
            UpdateAndPersistGuarantingBalance(financialDocument, financialDocument.Amount);
        }

        /// <summary>
        /// Gives back to the balance of the document's guaranting contract the amount that the document no
        /// longer costs (its plafond reserved goes down by it) and saves the balance.
        /// </summary>
        public static void UpdateAndPersistGuarantingBalance(FinancialDocument financialDocument, decimal amount)
        {
            GuarantingBalance balance = financialDocument.BuyerGuarantingContractId.HasValue
                ? GuarantingBalance.Repository.GetByBuyerGuarantingContract(financialDocument.BuyerGuarantingContractId.Value)
                : null;
            if (balance == null)
            {
                throw new GuarantingException(string.Format("The financial document {0} has no guaranting contract balance.", financialDocument.Id));
            }
            balance.ReservedPlafondAmount -= amount;
            GuarantingBalance.Repository.Save(balance);
        }
    }
}
