/*
 * Extends the generated payment-map bulk-action setup by attaching a buyer guaranting contract to
 * the output. It first looks for the active contract of the current company. Failing that, it
 * takes the first contract owned by the company's Id. If neither exists it uses an empty
 * placeholder.
 */
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Marketplace.Contracts.Guaranting;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Messages;

namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    public class InitPaymentMapManagementBulkActionModelBusinessTransaction : InitPaymentMapManagementBulkActionModelBusinessTransactionGenerated
    {
        #region constructor

        /// <summary>
        /// business transaction constructor
        /// </summary>
        public InitPaymentMapManagementBulkActionModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// business transaction constructor
        /// </summary>
        public InitPaymentMapManagementBulkActionModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// business transaction constructor
        /// </summary>
        public InitPaymentMapManagementBulkActionModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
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
            // Must run first: the base creates a new Output and runs the payment-map search, so
            // anything assigned before this call would be replaced.
            base.ExecuteInternal();

            Output.BuyerGuarantingContract = AlneDex.Entities.Marketplace.Guaranting.BuyerGuarantingContract.Repository.GetActiveBuyerGuarantingContractByCompanyCode(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetCompanyCode());
            // The flag reflects only the active-contract lookup; it is not recomputed for the
            // fallback contracts chosen below.
            Output.IsBuyerGuarantingContractActive = AlneDex.Entities.Marketplace.Guaranting.GuarantingBalanceHelper.IsBuyerGuarantingContractActive(Output.BuyerGuarantingContract);

            if (Output.BuyerGuarantingContract == null)
            {
                Fenlalio.CommonLibrary.Collections.StringListDataRecord codes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord();
                codes.Add(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetCompanyCode());
                // The company code is wrapped in a one-item list because the Id query takes a list
                // of codes; the first row's Id is used.
                var companyId = AlneDex.Entities.Marketplace.References.CompanyRef.Repository.GetCompanyRefIdByCode(new AlneDex.Entities.Marketplace.References.GetCompanyRefIdByCodeQueryParameters() { Codes = codes }).FirstOrDefault().Id;

                // Takes the first contract GetByOwner returns for the company, with no
                // active-state filter.
                Output.BuyerGuarantingContract = AlneDex.Entities.Marketplace.Guaranting.BuyerGuarantingContract.Repository.GetByOwner(companyId).FirstOrDefault();
            }

            if (Output.BuyerGuarantingContract == null)
            {
                // The placeholder and its empty Balance let consumers read
                // Output.BuyerGuarantingContract.Balance without getting null.
                Output.BuyerGuarantingContract = new AlneDex.Entities.Marketplace.Guaranting.BuyerGuarantingContract();
                Output.BuyerGuarantingContract.Balance = new AlneDex.Entities.Marketplace.Guaranting.GuarantingBalance();
            }
        }

        #endregion
    }
}
