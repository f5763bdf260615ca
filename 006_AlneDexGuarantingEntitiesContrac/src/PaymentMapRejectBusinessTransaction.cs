/*
 * Marks a set of payment maps as Rejected with one repository call. ExecuteInternal copies
 * Input.PaymentMapIds into bulk update parameters with the state Rejected and passes them to
 * PaymentMap.Repository.PaymentMapBulkUpdateState. No map is loaded or checked here before the
 * update is requested. A null or empty id list makes the transaction do nothing beyond creating an
 * empty output.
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
    // ** Class: PaymentMapRejectBusinessTransaction 
    // **
    // ** Summary: Description of the PaymentMapRejectBusinessTransaction class.
    // **
    // **/
    public partial class PaymentMapRejectBusinessTransaction : PaymentMapRejectBusinessTransactionGenerated
    {
        // ---------------------------------------------------------------------------
        // region: --- Constructors ---

        #region Constructors

        public PaymentMapRejectBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			:base(applicationInfo, sessionInfo, processInfo) 
        {   
            // The generated base constructor also calls SetEventInfo, so this call repeats it.
            SetEventInfo(); 
        }


        /// <summary>
        /// Runs as a child transaction with the parent's application, session and process
        /// information.
        /// </summary>
        public PaymentMapRejectBusinessTransaction(BusinessTransaction parent)
			: this(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) 
		{	
		}


        public PaymentMapRejectBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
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
            // Output is created before the guard, so it is non-null even when nothing is updated.
            Output = new PaymentMapRejectBusinessTransactionOuput();

            // A null list and an empty list both skip the repository call.
            if (this.Input.PaymentMapIds != null && this.Input.PaymentMapIds.Count > 0)
            {


                // The same parameter type and repository method serve the other state changes here
                // as well; only the State value differs.
                PaymentMapBulkUpdateStateQueryParameters queryParameters = new PaymentMapBulkUpdateStateQueryParameters();

                // The input list instance itself is handed on, not a copy.
                queryParameters.PaymentMapIds = this.Input.PaymentMapIds;



                // Every listed id receives this single state.
                queryParameters.State = PaymentMapStateEnum.Rejected;

                // One repository call covers all ids, rather than one call per map.
                AlneDex.Entities.Marketplace.Guaranting.PaymentMap.Repository.PaymentMapBulkUpdateState(queryParameters);

            }
        }
        #endregion

    }
}
