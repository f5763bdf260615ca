/*
 * An abstract transaction base for a company search named
 * "Guaranting.Contracts.CompanySearchWithoutGuaranting". It sets up the name and event info in its
 * constructors, exposes typed Input and Output properties, and reports the credit event. Of the
 * base members it overrides only CreditQueueManagement, so the search itself is left to a type
 * derived from it.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

    public abstract class CompanySearchWithoutGuarantingBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed transaction name and is not billable.
        /// </summary>
        public CompanySearchWithoutGuarantingBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Guaranting.Contracts.CompanySearchWithoutGuaranting", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        
        public CompanySearchWithoutGuarantingBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
             SetEventInfo();
        }
        
        public CompanySearchWithoutGuarantingBusinessTransactionInput Input { get; set; }

        public CompanySearchWithoutGuarantingBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement()
        {
            // The event name is the transaction name with "Event" appended, and UniqueId is used
            // as the detail when CreditInfoDetail is null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, (string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail));
        }
    }
}
