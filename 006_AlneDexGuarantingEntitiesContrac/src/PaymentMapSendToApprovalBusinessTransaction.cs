/*
 * Sends payment maps to approval with one repository call. ExecuteInternal copies
 * Input.PaymentMapIds into bulk update parameters with the state SentToApproval and passes them to
 * PaymentMap.Repository.PaymentMapBulkUpdateState. No map is loaded or checked here beforehand. A
 * null or empty list leaves only the empty output.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessRules;
using Fenlalio.CommonLibrary.EntitiesBase.ContractsBase;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using AlneDex.Entities.Marketplace.Guaranting;
using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.Entities.Marketplace.Guaranting.Helpers;


namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    // **********************************************************************
    // ** 
    // ** Class: PaymentMapSendToApprovalBusinessTransaction 
    // **
    // ** Summary: Description of the PaymentMapSendToApprovalBusinessTransaction class.
    // **
    // **/
    public partial class PaymentMapSendToApprovalBusinessTransaction : PaymentMapSendToApprovalBusinessTransactionGenerated
    {
        // ---------------------------------------------------------------------------
        // region: --- Constructors ---

        #region Constructors

        public PaymentMapSendToApprovalBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			:base(applicationInfo, sessionInfo, processInfo) 
        {   
            // The generated base constructor also calls SetEventInfo, so this call repeats it.
            SetEventInfo(); 
        }


        /// <summary>
        /// Runs as a child transaction in the parent's application, session and process context.
        /// </summary>
        public PaymentMapSendToApprovalBusinessTransaction(BusinessTransaction parent)
			: this(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) 
		{	
		}


        public PaymentMapSendToApprovalBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
        {
            SetEventInfo();
        }
        #endregion

        // ---------------------------------------------------------------------------
        // region: --- Methods ---

        #region Methods

        protected override void ExecuteInternal()
        {
            // Output is set before the guard, so it exists even when no update is made.
            Output = new PaymentMapSendToApprovalBusinessTransactionOuput();

            // A null list and an empty list both skip the repository call.
            if (this.Input.PaymentMapIds != null && this.Input.PaymentMapIds.Count > 0)
            {

    
                PaymentMapBulkUpdateStateQueryParameters queryParameters = new PaymentMapBulkUpdateStateQueryParameters();

                // The input list instance itself is passed on, not a copy.
                queryParameters.PaymentMapIds = this.Input.PaymentMapIds;

 

                    // Every listed id receives this one state.
                    queryParameters.State = PaymentMapStateEnum.SentToApproval;
 
                // One call updates all listed maps.
                AlneDex.Entities.Marketplace.Guaranting.PaymentMap.Repository.PaymentMapBulkUpdateState(queryParameters);

            }
        }
        #endregion

    }
}
