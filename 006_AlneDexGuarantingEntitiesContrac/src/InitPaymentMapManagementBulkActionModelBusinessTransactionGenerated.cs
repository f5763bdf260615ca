/*
 * Generated base for the payment-map bulk-action transaction. Its ExecuteInternal creates a fresh
 * Output, fills in default first-page search parameters when none are given, loads the payment-map
 * state list and calls the guaranting service's PaymentMapSearch. It then copies the matching rows
 * and the more-pages flag into the output. CreditQueueManagement records a credit event under the
 * transaction name.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.BusinessTransactions.Exceptions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    public abstract class InitPaymentMapManagementBulkActionModelBusinessTransactionGenerated : BusinessTransaction
    {
        #region constructor
    
        /// <summary>
        /// business transaction constructor
        /// </summary>
        public InitPaymentMapManagementBulkActionModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Guaranting.Contracts.InitPaymentMapManagementBulkActionModel", applicationInfo, sessionInfo, processInfo, false)
        {
            // The first constructor fixes the transaction name and marks it non-billable.
            // SetEventInfo runs here and again in each derived constructor.
            SetEventInfo();
        }
    
        /// <summary>
        /// business transaction constructor
        /// </summary>
        public InitPaymentMapManagementBulkActionModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion
        
        #region properties
        
        /// <summary>
        /// Business Transaction Input Parameter
        /// </summary>
        public InitPaymentMapManagementBulkActionModelBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Business Transaction Output Parameter
        /// </summary>
        public InitPaymentMapManagementBulkActionModelBusinessTransactionOuput Output { get; set; }
        #endregion        

        protected override void ExecuteInternal()
        {
            
            //initialize output object
            Output = new InitPaymentMapManagementBulkActionModelBusinessTransactionOuput();
            // Input must be non-null. Caller-supplied search parameters are used as given and
            // changed in place, including the order parameter set just after this block.
            if(Input.InitialSearchParameters == null)
            {
                Input.InitialSearchParameters = new AlneDex.Services.Marketplace.Contracts.Guaranting.PaymentMapSearchQueryParametersDataContract();
                Input.InitialSearchParameters.StartIdx = 1;
            	// int.Parse throws if DefaultGridPageSize is missing or not an integer; with a
            	// value of 20 the request asks for StartIdx 1 to EndIdx 20.
            	Input.InitialSearchParameters.EndIdx = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            Output.PaymentMapStates = Fenlalio.CommonLibrary.Helpers.LovHelper.LoadLov<AlneDex.Entities.Marketplace.Guaranting.PaymentMapStateEnum>();
            
            //##custom code here
			
			 Input.InitialSearchParameters.OrderParam = (AlneDex.Services.Marketplace.Contracts.Guaranting.PaymentMapSearchOrderParamDataContract)13;
			 using (AlneDex.Services.Marketplace.Contracts.Guaranting.GuarantingServiceClient proxy = new AlneDex.Services.Marketplace.Contracts.Guaranting.GuarantingServiceClient())
			 {
				 AlneDex.Services.Marketplace.Contracts.Guaranting.PaymentMapSearchRequestMessage search = new AlneDex.Services.Marketplace.Contracts.Guaranting.PaymentMapSearchRequestMessage(this);
				 search.QueryParameters = Input.InitialSearchParameters;
				 
				 var response = proxy.PaymentMapSearch(search);
				// When QueryResult is null, MatchingResult stays null on the freshly created
				// Output.
				if(response.QueryResult !=null)
				{
					Output.MatchingResult = response.QueryResult.Items;
					// The more-pages flag is carried on the list itself so paging can tell whether
					// further results exist.
					Output.MatchingResult.HasMoreEntities = response.QueryResult.HasMoreEntities;
				}
			}

			//##end custom code here.
        }
        
        protected override void CreditQueueManagement()
        {
            // The event is named Name plus "Event"; its detail is CreditInfoDetail, or the
            // transaction's UniqueId when that detail is blank or whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }

    }

}
