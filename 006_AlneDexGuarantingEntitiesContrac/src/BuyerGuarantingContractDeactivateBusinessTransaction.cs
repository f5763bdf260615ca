/*
 * Sets a batch of buyer guaranting contracts to the InActive state through one bulk repository
 * update. The caller assigns Input.BuyerGuarantingContractIds and runs the transaction.
 * ExecuteInternal hands that list, with GuarantingContractStateEnum.InActive, to
 * BuyerGuarantingContractBulkUpdateState. Both the update and the credit-event call sit in the
 * abstract base, so the concrete class adds only constructors, and Output holds nothing of its
 * own.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    using AlneDex.Entities.Marketplace.Guaranting;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

    public abstract class BuyerGuarantingContractDeactivateBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name "Guaranting.Contracts.BuyerGuarantingContractDeactivate" and passes
        /// false for billing.
        /// </summary>
        public BuyerGuarantingContractDeactivateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Guaranting.Contracts.BuyerGuarantingContractDeactivate", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        
        public BuyerGuarantingContractDeactivateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
             SetEventInfo();
        }
        
        public BuyerGuarantingContractDeactivateBusinessTransactionInput Input { get; set; }

        public BuyerGuarantingContractDeactivateBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Output is replaced with a new instance each time ExecuteInternal runs.
            this.Output = new BuyerGuarantingContractDeactivateBusinessTransactionOuput();

            // An absent or empty id list makes the run a no-op, and the caller gets no indication
            // of this.
            if (Input.BuyerGuarantingContractIds != null && Input.BuyerGuarantingContractIds.Count > 0)
            {
                // Each listed contract is updated by the same single call. The state value
                // InActive is the only thing that differs from the activate and close
                // transactions.
                BuyerGuarantingContract.Repository.BuyerGuarantingContractBulkUpdateState(new BuyerGuarantingContractBulkUpdateStateQueryParameters
                {
                    BuyerGuarantingContractIds = Input.BuyerGuarantingContractIds,
                    State = GuarantingContractStateEnum.InActive
                });
            }
        }

        protected override void CreditQueueManagement()
        {
            // The credit event uses the name plus "Event" and falls back to UniqueId when
            // CreditInfoDetail is blank.
            EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, (string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail));
        }
    }

    public class BuyerGuarantingContractDeactivateBusinessTransaction : BuyerGuarantingContractDeactivateBusinessTransactionGenerated
    {
        public BuyerGuarantingContractDeactivateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // The base constructor already called SetEventInfo, so this is its second call for the
            // same object.
            SetEventInfo();
        }
        
        /// <summary>
        /// Builds from a parent's context but keeps the deactivate name. A null parent throws
        /// NullReferenceException before any base code runs.
        /// </summary>
        public BuyerGuarantingContractDeactivateBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public BuyerGuarantingContractDeactivateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
    
    public class BuyerGuarantingContractDeactivateBusinessTransactionInputGenerated
    {
        /// <summary>
        /// The contracts to deactivate. A null list or a Count of zero means no update is made.
        /// </summary>
        public EntityIdListDataRecord BuyerGuarantingContractIds
        {
            get;
            set;
        }
    }

    public class BuyerGuarantingContractDeactivateBusinessTransactionInput : BuyerGuarantingContractDeactivateBusinessTransactionInputGenerated
    {
    	
    } 

    public class BuyerGuarantingContractDeactivateBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
    }

    public class BuyerGuarantingContractDeactivateBusinessTransactionOuput : BuyerGuarantingContractDeactivateBusinessTransactionOuputGenerated
    {
    	
    }
}
