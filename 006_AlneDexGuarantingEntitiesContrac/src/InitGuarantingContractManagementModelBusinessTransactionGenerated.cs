namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    using System;
    using System.Configuration;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.Entities.Marketplace.Guaranting;
    using AlneDex.Services.Marketplace.Contracts.Guaranting;

    /// <summary>
    /// Base for the contract management screen's init step. It is registered under the fixed name
    /// "Guaranting.Contracts.InitGuarantingContractManagementModel" and is not billable unless the
    /// named constructor passes true.
    /// </summary>
    public abstract class InitGuarantingContractManagementModelBusinessTransactionGenerated : BusinessTransaction
    {
        public InitGuarantingContractManagementModelBusinessTransactionGenerated (ApplicationInfo applicationInfo,
        SessionInfo sessionInfo,
        ProcessInfo processInfo) : base("Guaranting.Contracts.InitGuarantingContractManagementModel", applicationInfo, sessionInfo, processInfo, false)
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
        public InitGuarantingContractManagementModelBusinessTransactionGenerated (string btName, ApplicationInfo applicationInfo,
        SessionInfo sessionInfo,
        ProcessInfo processInfo,
        Boolean isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public InitGuarantingContractManagementModelBusinessTransactionInput Input
        {
            get;
            set;
        }

        public InitGuarantingContractManagementModelBusinessTransactionOuput Output
        {
            get;
            set;
        }

        protected override void ExecuteInternal()
        {
            Output = new InitGuarantingContractManagementModelBusinessTransactionOuput();

            // When the caller gives no search, a first page is built from index 1 to
            // DefaultGridPageSize. int.Parse throws if that app setting is missing or not numeric,
            // so the config must hold a whole number.
            if (Input.InitialSearchParameters == null)
            {
                Input.InitialSearchParameters = new GuarantingContractSearchQueryParametersDataContract();
                Input.InitialSearchParameters.StartIdx = 1;
                Input.InitialSearchParameters.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            /* Compiled/Custom Code Section -> Start */
            Output.GuarantingContractTypes = LovHelper.LoadLov<GuarantingContractTypeEnum>();
            // These lookup lists are filled before the search runs, so the screen still has its
            // filter options when the search returns no result.
            Output.GuarantingContractStates = LovHelper.LoadLov<GuarantingContractStateEnum>();
			
	        // Every perspective orders by newest creation first. The perspective only changes
	        // which folder is marked as selected. An unknown name leaves SelectedFolder null but
	        // still sorts by creation date.
	        if (Input.PerpectiveName == null)
            {
                Input.InitialSearchParameters.OrderParam = GuarantingContractSearchOrderParamDataContract.CreatedOnDesc;
            }
            else
            { 
                 if (Equals(Input.PerpectiveName, "LastModified"))
                {
                    Input.InitialSearchParameters.OrderParam = GuarantingContractSearchOrderParamDataContract.CreatedOnDesc; 
                    Output.SelectedFolder= new Folder {Name = "LastModified", Label = "LastModified", FolderCode = "LastModified"};
                }
                
                 if (Equals(Input.PerpectiveName, "All"))
                {
                    Input.InitialSearchParameters.OrderParam = GuarantingContractSearchOrderParamDataContract.CreatedOnDesc;
                       Output.SelectedFolder= new Folder {Name = "All", Label = "All", FolderCode = "All"};
                }
                
                
                     if (Equals(Input.PerpectiveName, "Active"))
                {
                    Input.InitialSearchParameters.OrderParam = GuarantingContractSearchOrderParamDataContract.CreatedOnDesc;
                       Output.SelectedFolder= new Folder {Name = "Active", Label = "Active", FolderCode = "Active"};
                }
                 if (Equals(Input.PerpectiveName, "Inactive"))
                {
                    Input.InitialSearchParameters.OrderParam = GuarantingContractSearchOrderParamDataContract.CreatedOnDesc;
                       Output.SelectedFolder= new Folder {Name = "Inactive", Label = "Inactive", FolderCode = "Inactive"};
                }
                 
            }

			// The client is disposed as soon as the search returns. A service error propagates out
			// of ExecuteInternal before folders are loaded.
			using ( GuarantingServiceClient client = new GuarantingServiceClient() )
            {
			    GuarantingContractSearchRequestMessage message = new GuarantingContractSearchRequestMessage(this);
                message.QueryParameters = Input.InitialSearchParameters;
                GuarantingContractSearchResponseMessage response = client.GuarantingContractSearch(message);
                
                // With a null QueryResult, MatchingResult stays null and is not an empty list, so
                // callers must check it for null. HasMoreEntities is copied so the grid can offer
                // a further page.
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
        /// The runtime calls this after the custom section. The credit is booked under the event
        /// name Name + "Event". CreditInfoDetail identifies the use when it has text, and the
        /// transaction's UniqueId is used otherwise.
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
