/*
 * Result of preparing the buyer guaranting contract edit model. The edit transaction sets the
 * contract, the financial entity and the two calculated amounts on every run. Buyer and
 * FinancialDocuments are filled only when an existing contract was found.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Advanced;
using Fenlalio.CommonLibrary.EntitiesBase.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Xml;

using AlneDex.Entities.Marketplace.Guaranting;
using AlneDex.Entities.Marketplace.References;
using AlneDex.Entities.Marketplace.Tendering;

namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    public class InitBuyerGuarantingContractEditModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public BuyerGuarantingContract BuyerGuarantingContract { get; set; }
        /// <summary>
        /// Filled from the contract's OwnerId, and only for an existing contract.
        /// </summary>
        public CompanyRef Buyer { get; set; }
        public CompanyRef FinancialEntity { get; set; }
        public string CompanyName { get; set; }
        public CustomList<GetFinancialDocumentsByBuyerGuarantingContractQueryResultSet> FinancialDocuments { get; set; }
        public CustomList<KeyValuePair> FoundCompanies { get; set; }
        public string IBAN { get; set; }
        /// <summary>
        /// Computed from the contract by GuarantingBalanceHelper, as is PendingPaymentAmount below.
        /// </summary>
        public decimal? AvailablePlafond { get; set; }
        public decimal? PendingPaymentAmount { get; set; }
    }
}
