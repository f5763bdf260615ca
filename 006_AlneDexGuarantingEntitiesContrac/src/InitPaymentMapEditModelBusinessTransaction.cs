/*
 * Prepares the data for a payment-map edit screen. It resolves the current company, its active
 * buyer guaranting contract and whether that contract counts as active. With no Id it builds a new
 * PaymentMap. With an Id it fills in the creator's display name and the document to sign, and runs
 * a child transaction to learn whether the current user has signed. It ends by loading the
 * contract's financial documents, or an empty list when there is no contract.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Messages;

namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    public class InitPaymentMapEditModelBusinessTransaction : InitPaymentMapEditModelBusinessTransactionGenerated
    {
        #region constructor

        /// <summary>
        /// business transaction constructor
        /// </summary>
        public InitPaymentMapEditModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // Each constructor calls SetEventInfo after the base constructor; the parent overload
            // copies the parent's application, session and process info, so the transaction runs
            // in the caller's context.
            SetEventInfo();
        }

        /// <summary>
        /// business transaction constructor
        /// </summary>
        public InitPaymentMapEditModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// business transaction constructor
        /// </summary>
        public InitPaymentMapEditModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion

        #region custom methods

        /// <summary>
        /// This execute the most internal business logic code. The internal pre/post operations provide a mechanism to adaptation
        /// events (before/after) and the  a interception level integration,
        ///  providing full business transactions view in terms of performance and other health checks.
        /// 
        /// Attention: Any exception is throw must be handle / expected by caller function.
        /// </summary>
        protected override void ExecuteInternal()
        {
            base.ExecuteInternal();
            
            // company is dereferenced without a check below (company.Code, company.Id), so the
            // context's company code must resolve to a CompanyRef.
            var company = AlneDex.Entities.Marketplace.References.CompanyRef.Repository.GetCompanyRefByCode(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetCompanyCode());
            Output.BuyerGuarantingContract = AlneDex.Entities.Marketplace.Guaranting.BuyerGuarantingContract.Repository.GetActiveBuyerGuarantingContractByCompanyCode(company.Code);
            // Computed from a contract that may be null, before the null check further down.
            Output.IsBuyerGuarantingContractActive = AlneDex.Entities.Marketplace.Guaranting.GuarantingBalanceHelper.IsBuyerGuarantingContractActive(Output.BuyerGuarantingContract);

            // A null Id means a new map. Any value means editing: the else branch reads
            // Output.PaymentMap without loading it here, so it must already be populated.
            if (Input.Id == null)
            {
                Output.CreatedBy = AlneDex.Entities.Marketplace.References.UserRef.Repository.GetUserRefByCode(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ResponsibleUser).DisplayName;
                Output.PaymentMap = new AlneDex.Entities.Marketplace.Guaranting.PaymentMap();
                // The identifier is drawn from PaymentMapCounter here, at initialisation, before
                // any save.
                Output.PaymentMap.UniqueIdentifier = Fenlalio.CommonLibrary.Entities.Common.Counter.NextValue(AlneDex.Entities.Marketplace.Common.MpCounterName.PaymentMapCounter);
                Output.PaymentMap.AuditFields = new Fenlalio.CommonLibrary.Entities.BaseEntityAuditFields();
                // CreateAuthor stores the user code, while CreatedBy holds a display name; the
                // edit branch maps the stored code back to a display name.
                Output.PaymentMap.AuditFields.CreateAuthor = Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetUserCode();
                Output.PaymentMap.OwnerId = company.Id;
                Output.PaymentMap.State = AlneDex.Entities.Marketplace.Guaranting.PaymentMapStateEnum.Created;
            }
            else
            {
                Output.CreatedBy = AlneDex.Entities.Marketplace.References.UserRef.Repository.GetUserRefByCode(Output.PaymentMap.AuditFields.CreateAuthor).DisplayName;
                Output.DocumentToSign = Output.PaymentMap.FileToSign;
                // Built from this transaction so it shares its context; the using block disposes
                // it after the signed flag is copied out.
                using (var btIsSignedByUser = new IsPaymentMapSignedByUserBusinessTransaction(this))
                {
                    btIsSignedByUser.Input = new IsPaymentMapSignedByUserBusinessTransactionInput()
                    {
                        PaymentMapId = Output.PaymentMap.Id,
                        UserCode = Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetUserCode()
                    };

                    btIsSignedByUser.Execute();
                    Output.PaymentMapIsSignedByUser = btIsSignedByUser.Output.PaymentMapIsSignedByUser;
                }
            }

            // Without a contract the query is skipped, and an empty list rather than null is
            // returned so callers can iterate FinancialDocuments.
            if (Output.BuyerGuarantingContract == null)
            {
                Output.FinancialDocuments = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Entities.Marketplace.Guaranting.GetFinancialDocumentsByBuyerGuarantingContractQueryResultSet>();
                return;
            }

            // Documents are queried by contract Id whether or not IsBuyerGuarantingContractActive
            // is true.
            var parameters = new AlneDex.Entities.Marketplace.Guaranting.GetFinancialDocumentsByBuyerGuarantingContractQueryParameters();
            parameters.BuyerGuarantingContractId = Output.BuyerGuarantingContract.Id;
            Output.FinancialDocuments = AlneDex.Entities.Marketplace.Guaranting.BuyerGuarantingContract.Repository.GetFinancialDocumentsByBuyerGuarantingContract(parameters);
        }

        #endregion
    }
}
