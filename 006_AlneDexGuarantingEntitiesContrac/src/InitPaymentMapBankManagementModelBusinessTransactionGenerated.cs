namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    using System;
    using System.Configuration;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.Entities.Marketplace.Guaranting;
    using AlneDex.Services.Marketplace.Contracts.Guaranting;
    using AlneDex.Services.Marketplace.Contracts.Guaranting.Generated;
    using Fenlalio.CommonLibrary.Entities.Common;

    /// <summary>
    /// Base for the bank payment map management screen. It is registered as
    /// "Guaranting.Contracts.InitPaymentMapBankManagementModel" and is not billable by default.
    /// </summary>
    public abstract class InitPaymentMapBankManagementModelBusinessTransactionGenerated : BusinessTransaction
    {
        public InitPaymentMapBankManagementModelBusinessTransactionGenerated (ApplicationInfo applicationInfo,
        SessionInfo sessionInfo,
        ProcessInfo processInfo) : base("Guaranting.Contracts.InitPaymentMapBankManagementModel", applicationInfo, sessionInfo, processInfo, false)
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
        public InitPaymentMapBankManagementModelBusinessTransactionGenerated (string btName, ApplicationInfo applicationInfo,
        SessionInfo sessionInfo,
        ProcessInfo processInfo,
        Boolean isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public InitPaymentMapBankManagementModelBusinessTransactionInput Input
        {
            get;
            set;
        }

        public InitPaymentMapBankManagementModelBusinessTransactionOuput Output
        {
            get;
            set;
        }

        protected override void ExecuteInternal()
        {
            Output = new InitPaymentMapBankManagementModelBusinessTransactionOuput();

            // A missing search defaults to rows 1 to DefaultGridPageSize. The setting must parse
            // as an int, or int.Parse throws.
            if (Input.InitialSearchParameters == null)
            {
                Input.InitialSearchParameters = new PaymentMapSearchQueryParametersDataContract();
                Input.InitialSearchParameters.StartIdx = 1;
                Input.InitialSearchParameters.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            /* Compiled/Custom Code Section -> Start */
            
            if (Input.PerpectiveName == null)
            {
                // Only the "LastModified" and "All" perspectives set a folder. Any other name
                // keeps the order set by the caller and leaves SelectedFolder null.
                Input.InitialSearchParameters.OrderParam = PaymentMapSearchOrderParamDataContract.LatestModifiedFirst;
            }
            else
            {
                 if (Equals(Input.PerpectiveName, "LastModified"))
                {
                    Input.InitialSearchParameters.OrderParam = PaymentMapSearchOrderParamDataContract.LatestModifiedFirst; 
                    Output.SelectedFolder= new Folder {Name = "LastModified", Label = "LastModified", FolderCode = "LastModified"};
                }
                
                if (Equals(Input.PerpectiveName, "All"))
                {
                    Input.InitialSearchParameters.OrderParam = PaymentMapSearchOrderParamDataContract.LatestModifiedFirst;
                       Output.SelectedFolder= new Folder {Name = "All", Label = "All", FolderCode = "All"};
                }
            }

			using ( GuarantingServiceClient client = new GuarantingServiceClient() )
            {
			    PaymentMapSearchRequestMessage message = new PaymentMapSearchRequestMessage(this);
                message.QueryParameters = Input.InitialSearchParameters;
                PaymentMapSearchResponseMessage response = client.PaymentMapSearch(message);
                
                // A null QueryResult leaves MatchingResult null rather than empty.
                if (response.QueryResult != null)
                { 
                    Output.MatchingResult = response.QueryResult.Items;
                    Output.MatchingResult.HasMoreEntities = response.QueryResult.HasMoreEntities;
                }
            }


			/* Compiled/Custom Code Section -> Start */
			
            Output.ExtraFolders = Folder.Repository.GetFoldersByUserCode(Input.LoggedUserCode, CurrentContext.LoginCompanyCode, Input.ControllerScreenCode);

			/* Custom Code Section -> End */
        }

        /// <summary>
        /// The usage credit uses Name + "Event" and falls back to UniqueId when CreditInfoDetail is
        /// blank.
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
