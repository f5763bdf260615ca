/*
 * Builds the initial model for a guaranting-contract bulk-action screen. ExecuteInternal defaults
 * paging when no search parameters are supplied, loads the contract type and state lists, forces a
 * descending last-modified order and runs one search through the guaranting service. Unlike the
 * financial-document transaction, it reads no perspective and loads no folders.
 * CreditQueueManagement reports the run under the transaction name.
 */
using System.Configuration;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Marketplace.Contracts.Guaranting;
using AlneDex.Services.Community.Contracts.MetaData;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using AlneDex.Entities.Marketplace.Guaranting;
using AlneDex.Services.Community.Contracts.MetaData;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using AlneDex.Services.Marketplace.Contracts.Guaranting;
using AlneDex.Services.Community.Contracts.MetaData;



namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
        public abstract partial class InitGuarantingContractManagementBulkActionModelBusinessTransactionGenerated : BusinessTransaction
        {
                /// <summary>
                /// Uses the fixed transaction name shown and passes false for billing; the derived
                /// class calls SetEventInfo again after this one does.
                /// </summary>
                public InitGuarantingContractManagementBulkActionModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
                :
                     base("Guaranting.Contracts.InitGuarantingContractManagementBulkActionModel", applicationInfo, sessionInfo, processInfo, false)
                {
                    this.SetEventInfo();
                }

                public InitGuarantingContractManagementBulkActionModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
                :
                     base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
                {
                    this.SetEventInfo();
                }

                /// <summary>
                /// Input parameters for this BusinessTransaction.
                /// </summary>
                public InitGuarantingContractManagementBulkActionModelBusinessTransactionInput Input { get; set; }

                /// <summary>
                /// Output parameters for this BusinessTransaction.
                /// </summary>
                public InitGuarantingContractManagementBulkActionModelBusinessTransactionOuput Output { get; set; }

                protected override void ExecuteInternal()
                {
                    // Output is replaced on each run, and nothing here sets SelectedFolder or
                    // ExtraFolders, so they stay null.
                    Output = new InitGuarantingContractManagementBulkActionModelBusinessTransactionOuput();

                    // Throws NullReferenceException if Input is null; supplied parameters keep
                    // their own paging.
                    if (Input.InitialSearchParameters == null)
                    {
                        Input.InitialSearchParameters = new GuarantingContractSearchQueryParametersDataContract();
                        Input.InitialSearchParameters.StartIdx = 1L;
                        // The DefaultGridPageSize setting must exist and parse as an integer, or
                        // int.Parse throws before any search.
                        Input.InitialSearchParameters.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

                    }

                    Output.GuarantingContractTypes = LovHelper.LoadLov<AlneDex.Entities.Marketplace.Guaranting.GuarantingContractTypeEnum>();
                    Output.GuarantingContractStates = LovHelper.LoadLov<AlneDex.Entities.Marketplace.Guaranting.GuarantingContractStateEnum>();
                    // Always overwrites the order, even one the caller supplied.
                    Input.InitialSearchParameters.OrderParam = GuarantingContractSearchOrderParamDataContract.LastModifiedDescending;

                    // The using block disposes the client even when the search throws.
                    using (var guarantingServiceClient = new GuarantingServiceClient())
                    {

                        var requestMessage = new GuarantingContractSearchRequestMessage(this);
                        requestMessage.QueryParameters = Input.InitialSearchParameters;
                        GuarantingContractSearchResponseMessage lastQueryResultResponseMessage = guarantingServiceClient.GuarantingContractSearch(requestMessage);

                        // With no query result, MatchingResult stays null; otherwise the
                        // more-results flag is copied onto the list beside its items.
                        if (lastQueryResultResponseMessage.QueryResult != null)
                        {

                            Output.MatchingResult = lastQueryResultResponseMessage.QueryResult.Items;
                            Output.MatchingResult.HasMoreEntities = lastQueryResultResponseMessage.QueryResult.HasMoreEntities;

                        }

                    }
                }

              protected override void CreditQueueManagement()
              {
                  // The event name is the transaction name plus "Event"; the detail is UniqueId
                  // when CreditInfoDetail is null, empty or whitespace.
                  EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),GetCompanyCode(),GetUserCode(),Name+"Event",  Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
              }
        }
}
