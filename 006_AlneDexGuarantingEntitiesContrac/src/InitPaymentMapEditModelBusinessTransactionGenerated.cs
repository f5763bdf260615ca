namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.Entities.Marketplace.Guaranting;
    using AlneDex.Services.Marketplace.Contracts.Guaranting;
    using AlneDex.Services.Marketplace.Contracts.Guaranting.Generated;

    /// <summary>
    /// Base for the payment map edit screen. It is registered as
    /// "Guaranting.Contracts.InitPaymentMapEditModel" and is not billable by default.
    /// </summary>
    public abstract class InitPaymentMapEditModelBusinessTransactionGenerated : BusinessTransaction
    {
        public InitPaymentMapEditModelBusinessTransactionGenerated (ApplicationInfo applicationInfo,
        SessionInfo sessionInfo,
        ProcessInfo processInfo) : base("Guaranting.Contracts.InitPaymentMapEditModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Constructor method for the business transaction
        /// </summary>
        /// <param name="btName"></param>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public InitPaymentMapEditModelBusinessTransactionGenerated (string btName, ApplicationInfo applicationInfo,
        SessionInfo sessionInfo,
        ProcessInfo processInfo,
        Boolean isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public InitPaymentMapEditModelBusinessTransactionInput Input
        {
            get;
            set;
        }

        public InitPaymentMapEditModelBusinessTransactionOuput Output
        {
            get;
            set;
        }

        protected override void ExecuteInternal()
        {
            Output = new InitPaymentMapEditModelBusinessTransactionOuput();

            // With no Id the output has a null PaymentMap, which is how a new map is started. The
            // true flag is passed through to GetById unchanged.
            if (Input.Id != null)
            {
                Output.PaymentMap = PaymentMap.Repository.GetById(Input.Id.Value, true);
            }
        }

        /// <summary>
        /// Credit is booked whether or not a map was loaded. The detail falls back to UniqueId when
        /// CreditInfoDetail is blank.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            /* Method - Called by the runtime environment after the execution of the Business Transaction <Custom> section.
             * Change it to manage the credit needed for this Business Transaction, according to the normal logic of the Business Transaction and requirements for credit:
             * 1 - Credit association to the used event Credit Parameterization
			 *       The credit can be associated to more than one Credit Parameterization (using a list) on more than one Event
             *       The same credit parameterization can be used in more than one event, linked to the same credit.
             * 2 - Option to check credit consumption on each alternative path where actually there is an actual usage of the service and its implementation
             * 3 - Option to verify/execute credits at specific moments of the BT and not just only at the end of the execution
             */

            /* Custom Code Section - Start*/
            EventCreditManagementHelper.CreditEventAction(
                     GetCreditParameterization(),
                     GetCompanyCode(),
                     GetUserCode(),
                     Name+ "Event",
                     Name,
                     String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
            /* Custom Code Section - End*/
        }
    }
}
