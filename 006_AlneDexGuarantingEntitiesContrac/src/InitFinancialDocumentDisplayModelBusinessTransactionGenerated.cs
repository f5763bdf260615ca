/*
 * Generated base that gathers what a financial document display needs. ExecuteInternal creates a
 * new Output, loads four value lists from enums and searches financial dossiers for the login
 * company, whatever the input. With an Id, it then loads the document, copies its buyer and
 * supplier companies, and loads the linked dossier only when the document carries a dossier id.
 * CreditQueueManagement reports a credit event named after the transaction with an "Event" suffix.
 */
using System.Data.SqlClient;

using Fenlalio.CommonLibrary;
using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.Entities.Marketplace.References;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;


namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    public abstract class InitFinancialDocumentDisplayModelBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses a fixed transaction name and passes false for billing.
        /// </summary>
        public InitFinancialDocumentDisplayModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base ("Guaranting.Contracts.InitFinancialDocumentDisplayModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public InitFinancialDocumentDisplayModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public InitFinancialDocumentDisplayModelBusinessTransactionInput Input { get; set; }
        public InitFinancialDocumentDisplayModelBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            Output = new InitFinancialDocumentDisplayModelBusinessTransactionOuput();

            // The value lists are filled before the Id check, so a call without an Id still gets
            // them and the dossier search.
            Output.FinancialDocumentStates = LovHelper.LoadLov<FinancialDocumentStateEnum>();
            Output.StatesByFinancialEntity = LovHelper.LoadLov<FinancialDocumentStateByFinancialEntityEnum>();
            Output.FinancialDocumentTypes = LovHelper.LoadLov<FinancialDocumentTypeEnum>();
            Output.FinancialConditions = LovHelper.LoadLov<FinancialConditionsEnum>();
            // The dossier search is filtered by the context's LoginCompanyCode.
            Output.FinancialDossiers = FinancialDossierGenerated.Repository.FinancialDossierSearch(new FinancialDossierSearchQueryParameters() { CompanyCode = BusinessTransaction.CurrentContext.LoginCompanyCode });
            if (Input.Id != null)
            {
                Output.CurrentDocument = FinancialDocumentGenerated.Repository.GetById(Input.Id.Value, true);
                // Buyer and Supplier are taken from the loaded document itself rather than looked
                // up again.
                Output.Buyer = Output.CurrentDocument.BuyerCompany;
                Output.Supplier = Output.CurrentDocument.SupplierCompany;
                // A document with no dossier id leaves CurrentFinancialDossier null. The cast to
                // long is reached only after this null check.
                if(Output.CurrentDocument.FinancialDossierFinancialDocumentsId != null)
                {
                    Output.CurrentFinancialDossier = FinancialDossierGenerated.Repository.GetById((long)Output.CurrentDocument.FinancialDossierFinancialDocumentsId);
                }
            }
        }

    
        protected override void CreditQueueManagement()
        {
            // The detail is CreditInfoDetail, or UniqueId as text when that is blank.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);

        }
    }
}
