/*
 * Moves a batch of buyer guaranting contracts to the Closed state in one bulk repository update.
 * The caller sets Input.BuyerGuarantingContractIds before running. ExecuteInternal forwards the
 * whole list with GuarantingContractStateEnum.Closed to BuyerGuarantingContractBulkUpdateState.
 * The abstract base holds both the update and the credit-event call, so the concrete class only
 * supplies constructors, and the output type adds no fields.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    using AlneDex.Entities.Marketplace.Guaranting;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

    public abstract class BuyerGuarantingContractCloseBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name "Guaranting.Contracts.BuyerGuarantingContractClose" with billing
        /// turned off.
        /// </summary>
        public BuyerGuarantingContractCloseBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Guaranting.Contracts.BuyerGuarantingContractClose", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        
        public BuyerGuarantingContractCloseBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
             SetEventInfo();
        }
        
        public BuyerGuarantingContractCloseBusinessTransactionInput Input { get; set; }

        public BuyerGuarantingContractCloseBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // A new, empty Output replaces any earlier one at the start of each run.
            this.Output = new BuyerGuarantingContractCloseBusinessTransactionOuput();

            // With a null or empty list the run ends without touching the repository, and it
            // reports no error.
            if (Input.BuyerGuarantingContractIds != null && Input.BuyerGuarantingContractIds.Count > 0)
            {
                // One call updates every listed contract. Only the Closed state separates this
                // transaction from the activate and deactivate transactions.
                BuyerGuarantingContract.Repository.BuyerGuarantingContractBulkUpdateState(new BuyerGuarantingContractBulkUpdateStateQueryParameters
                {
                    BuyerGuarantingContractIds = Input.BuyerGuarantingContractIds,
                    State = GuarantingContractStateEnum.Closed
                });
            }
        }

        protected override void CreditQueueManagement()
        {
            // The event name gets "Event" appended, and UniqueId is used as the detail whenever
            // CreditInfoDetail is null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, (string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail));
        }
    }

    public class BuyerGuarantingContractCloseBusinessTransaction : BuyerGuarantingContractCloseBusinessTransactionGenerated
    {
        public BuyerGuarantingContractCloseBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // This repeats the SetEventInfo call already made by the base constructor.
            SetEventInfo();
        }
        
        /// <summary>
        /// Reuses parent's application, session and process context under the default close name.
        /// Passing null throws NullReferenceException.
        /// </summary>
        public BuyerGuarantingContractCloseBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public BuyerGuarantingContractCloseBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
    
    public class BuyerGuarantingContractCloseBusinessTransactionInputGenerated
    {
        /// <summary>
        /// The contracts to close. The update runs only when this list is non-null and holds at
        /// least one id.
        /// </summary>
        public EntityIdListDataRecord BuyerGuarantingContractIds
        {
            get;
            set;
        }
    }

    public class BuyerGuarantingContractCloseBusinessTransactionInput : BuyerGuarantingContractCloseBusinessTransactionInputGenerated
    {
    	
    } 

    public class BuyerGuarantingContractCloseBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
    }

    public class BuyerGuarantingContractCloseBusinessTransactionOuput : BuyerGuarantingContractCloseBusinessTransactionOuputGenerated
    {
    	
    }
}
