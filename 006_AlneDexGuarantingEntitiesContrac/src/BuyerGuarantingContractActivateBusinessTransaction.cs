/*
 * Sets a batch of buyer guaranting contracts to the Active state with a single repository call.
 * The caller fills Input.BuyerGuarantingContractIds and runs the transaction. ExecuteInternal then
 * passes the whole id list, together with GuarantingContractStateEnum.Active, to
 * BuyerGuarantingContractBulkUpdateState. Here the work sits in the abstract base, so the concrete
 * class adds only constructors, and Output carries nothing beyond the base output type.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    using AlneDex.Entities.Marketplace.Guaranting;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

    public abstract class BuyerGuarantingContractActivateBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name "Guaranting.Contracts.BuyerGuarantingContractActivate" and is not
        /// billable.
        /// </summary>
        public BuyerGuarantingContractActivateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Guaranting.Contracts.BuyerGuarantingContractActivate", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        
        public BuyerGuarantingContractActivateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
             SetEventInfo();
        }
        
        public BuyerGuarantingContractActivateBusinessTransactionInput Input { get; set; }

        public BuyerGuarantingContractActivateBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Output is recreated on every run, even though it declares no members of its own.
            this.Output = new BuyerGuarantingContractActivateBusinessTransactionOuput();

            // A null or empty id list skips the repository call, and nothing in Output records
            // that the call was skipped.
            if (Input.BuyerGuarantingContractIds != null && Input.BuyerGuarantingContractIds.Count > 0)
            {
                // All ids go in one call. The close and deactivate transactions in this namespace
                // build the same parameters and differ only in State.
                BuyerGuarantingContract.Repository.BuyerGuarantingContractBulkUpdateState(new BuyerGuarantingContractBulkUpdateStateQueryParameters
                {
                    BuyerGuarantingContractIds = Input.BuyerGuarantingContractIds,
                    State = GuarantingContractStateEnum.Active
                });
            }
        }

        protected override void CreditQueueManagement()
        {
            // Reports the credit event as the transaction name plus "Event", using UniqueId as the
            // detail when CreditInfoDetail is blank.
            EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, (string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail));
        }
    }

    public class BuyerGuarantingContractActivateBusinessTransaction : BuyerGuarantingContractActivateBusinessTransactionGenerated
    {
        public BuyerGuarantingContractActivateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo has already run in the base constructor, so it runs a second time here.
            SetEventInfo();
        }
        
        /// <summary>
        /// Takes the context from parent but keeps this transaction's default name. A null parent
        /// throws NullReferenceException.
        /// </summary>
        public BuyerGuarantingContractActivateBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public BuyerGuarantingContractActivateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
    
    public class BuyerGuarantingContractActivateBusinessTransactionInputGenerated
    {
        /// <summary>
        /// The id list checked by ExecuteInternal; it must be non-null with a Count above zero for
        /// any update to happen.
        /// </summary>
        public EntityIdListDataRecord BuyerGuarantingContractIds
        {
            get;
            set;
        }
    }

    public class BuyerGuarantingContractActivateBusinessTransactionInput : BuyerGuarantingContractActivateBusinessTransactionInputGenerated
    {
    	
    } 

    public class BuyerGuarantingContractActivateBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
    }

    public class BuyerGuarantingContractActivateBusinessTransactionOuput : BuyerGuarantingContractActivateBusinessTransactionOuputGenerated
    {
    	
    }
}
