/*
 * Builds the initial model for a financial-document search screen. ExecuteInternal fills default
 * paging when no search parameters are supplied, loads the document state list, and maps an
 * optional perspective name to a sort order and selected folder. It then runs one search through
 * the tendering service and finally loads the user's extra folders. Input must be set before
 * execution, and Output is rebuilt on every run. CreditQueueManagement reports the run to the
 * credit helper under the transaction name.
 */
using System.Configuration;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.MetaData;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.Services.Community.Contracts.MetaData;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.MetaData;



namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
        public abstract partial class InitFinancialDocumentManagementModelBusinessTransactionGenerated : BusinessTransaction
        {
                /// <summary>
                /// Uses the fixed transaction name shown and passes false for billing; the derived
                /// class calls SetEventInfo again after this one does.
                /// </summary>
                public InitFinancialDocumentManagementModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
                :
                     base("Guaranting.Contracts.InitFinancialDocumentManagementModel", applicationInfo, sessionInfo, processInfo, false)
                {
                    this.SetEventInfo();
                }

                /// <summary>
                /// Lets a caller choose the name and billing flag instead of the fixed defaults.
                /// </summary>
                public InitFinancialDocumentManagementModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
                :
                     base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
                {
                    this.SetEventInfo();
                }

                /// <summary>
                /// Input parameters for this BusinessTransaction.
                /// </summary>
                public InitFinancialDocumentManagementModelBusinessTransactionInput Input { get; set; }

                /// <summary>
                /// Output parameters for this BusinessTransaction.
                /// </summary>
                public InitFinancialDocumentManagementModelBusinessTransactionOuput Output { get; set; }

                protected override void ExecuteInternal()
                {
                    // A fresh output replaces any earlier one, so nothing carries over between
                    // executions.
                    Output = new InitFinancialDocumentManagementModelBusinessTransactionOuput();

                    // Throws NullReferenceException here if Input was never assigned;
                    // caller-supplied parameters are kept as they are, paging included.
                    if (Input.InitialSearchParameters == null)
                    {
                        Input.InitialSearchParameters = new FinancialDocumentSearchQueryParametersDataContract();
                        Input.InitialSearchParameters.StartIdx = 1L;
                        // The DefaultGridPageSize setting must exist and hold an integer, or
                        // int.Parse throws; with a setting of "20" the first request asks for
                        // StartIdx 1 to EndIdx 20.
                        Input.InitialSearchParameters.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

                    }

                    Output.FinancialDocumentStates = LovHelper.LoadLov<AlneDex.Entities.Marketplace.Tendering.FinancialDocumentStateEnum>();
                    // No perspective means the descending last-modified order, which overwrites
                    // any order the caller put in the parameters.
                    if (Input.PerpectiveName == null)
                    {
                        Input.InitialSearchParameters.OrderParam = FinancialDocumentSearchOrderParamDataContract.LastModifiedDescending;
                    }


                    // Each of the seven recognised names sets the same descending last-modified
                    // order and a folder whose Name, Label and FolderCode all equal the name. The
                    // static Equals compares strings ordinally and case-sensitively, so "all"
                    // matches nothing. An unrecognised non-null name leaves the order as supplied
                    // and SelectedFolder null.
                    if (Equals(Input.PerpectiveName, "LastModified"))
                    {

                        Input.InitialSearchParameters.OrderParam = FinancialDocumentSearchOrderParamDataContract.LastModifiedDescending;

                        Output.SelectedFolder = new Folder() { Name = "LastModified", Label = "LastModified", FolderCode = "LastModified" };


                    }
                    if (Equals(Input.PerpectiveName, "All"))
                    {

                        Input.InitialSearchParameters.OrderParam = FinancialDocumentSearchOrderParamDataContract.LastModifiedDescending;

                        Output.SelectedFolder = new Folder() { Name = "All", Label = "All", FolderCode = "All" };


                    }
                    if (Equals(Input.PerpectiveName, "SentForPayment"))
                    {

                        Input.InitialSearchParameters.OrderParam = FinancialDocumentSearchOrderParamDataContract.LastModifiedDescending;

                        Output.SelectedFolder = new Folder() { Name = "SentForPayment", Label = "SentForPayment", FolderCode = "SentForPayment" };


                    }
                    if (Equals(Input.PerpectiveName, "AnticipationReady"))
                    {

                        Input.InitialSearchParameters.OrderParam = FinancialDocumentSearchOrderParamDataContract.LastModifiedDescending;

                        Output.SelectedFolder = new Folder() { Name = "AnticipationReady", Label = "AnticipationReady", FolderCode = "AnticipationReady" };


                    }
                    if (Equals(Input.PerpectiveName, "Paid"))
                    {

                        Input.InitialSearchParameters.OrderParam = FinancialDocumentSearchOrderParamDataContract.LastModifiedDescending;

                        Output.SelectedFolder = new Folder() { Name = "Paid", Label = "Paid", FolderCode = "Paid" };


                    }
                    if (Equals(Input.PerpectiveName, "DebtRepaid"))
                    {

                        Input.InitialSearchParameters.OrderParam = FinancialDocumentSearchOrderParamDataContract.LastModifiedDescending;

                        Output.SelectedFolder = new Folder() { Name = "DebtRepaid", Label = "DebtRepaid", FolderCode = "DebtRepaid" };


                    }
                    if (Equals(Input.PerpectiveName, "History"))
                    {

                        Input.InitialSearchParameters.OrderParam = FinancialDocumentSearchOrderParamDataContract.LastModifiedDescending;

                        Output.SelectedFolder = new Folder() { Name = "History", Label = "History", FolderCode = "History" };


                    }
                    // The using block disposes the service client even when the search call
                    // throws.
                    using (var tenderingServiceClient = new TenderingServiceClient())
                    {

                        // The request is built from this transaction and then carries the possibly
                        // defaulted parameters.
                        var requestMessage = new FinancialDocumentSearchRequestMessage(this);
                        requestMessage.QueryParameters = Input.InitialSearchParameters;
                        FinancialDocumentSearchResponseMessage lastQueryResultResponseMessage = tenderingServiceClient.FinancialDocumentSearch(requestMessage);

                        // With no query result, MatchingResult stays null rather than becoming an
                        // empty list.
                        if (lastQueryResultResponseMessage.QueryResult != null)
                        {

                            Output.MatchingResult = lastQueryResultResponseMessage.QueryResult.Items;
                            // The more-results flag from the response is copied onto the list
                            // itself, beside its items.
                            Output.MatchingResult.HasMoreEntities = lastQueryResultResponseMessage.QueryResult.HasMoreEntities;

                        }

                    }

                    // Runs only after the search returns, so a failing service call leaves
                    // ExtraFolders unset; the lookup uses the input's user and screen codes with
                    // the company code from the current context.
                    Output.ExtraFolders = FolderGenerated.Repository.GetFoldersByUserCode(Input.LoggedUserCode, CurrentContext.LoginCompanyCode, Input.ControllerScreenCode);
                }

              protected override void CreditQueueManagement()
              {
                  // The event name is the transaction name plus "Event", e.g.
                  // Guaranting.Contracts.InitFinancialDocumentManagementModelEvent for the default
                  // name. The detail falls back to UniqueId when CreditInfoDetail is null, empty
                  // or whitespace.
                  EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),GetCompanyCode(),GetUserCode(),Name+"Event",  Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
              }
        }
}
