/*
 * Output of the financial document display transaction. The four value lists and FinancialDossiers
 * are filled on every run. CurrentDocument, Buyer and Supplier are filled only when an Id is
 * given, and CurrentFinancialDossier only when that document is linked to a dossier.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Advanced;
using Fenlalio.CommonLibrary.EntitiesBase.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Xml;

using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.Entities.Marketplace.References;

namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    public class InitFinancialDocumentDisplayModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Loaded by Input.Id; the Buyer, Supplier and CurrentFinancialDossier values are derived
        /// from it.
        /// </summary>
        public FinancialDocument CurrentDocument { get; set; }
        public CustomList<FinancialDocumentStateEnum> FinancialDocumentStates { get; set; }
        public CustomList<FinancialDocumentStateByFinancialEntityEnum> StatesByFinancialEntity { get; set; }
        public CustomList<FinancialDocumentTypeEnum> FinancialDocumentTypes { get; set; }
        public CustomList<FinancialConditionsEnum> FinancialConditions { get; set; }
        public bool? IsAssociatedToFinancialDossier { get; set; }
        /// <summary>
        /// Result of the dossier search for the login company.
        /// </summary>
        public CustomList<FinancialDossierSearchQueryResultSet> FinancialDossiers { get; set; }
        public FinancialDossier CurrentFinancialDossier { get; set; }
        /// <summary>
        /// Copied from CurrentDocument.BuyerCompany, just as Supplier is copied from
        /// SupplierCompany.
        /// </summary>
        public CompanyRef Buyer { get; set; }
        public CompanyRef Supplier { get; set; }
    }
}
