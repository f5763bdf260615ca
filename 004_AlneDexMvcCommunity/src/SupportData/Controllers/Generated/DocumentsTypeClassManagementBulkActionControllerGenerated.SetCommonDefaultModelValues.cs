/*
 * Runs a search and bulk actions over document type classes for a controller model.
 * FillQueryParameters turns model state into service query parameters and PerformSearch sends them
 * to the SupportData service, storing the adapted result in MatchingResult.
 * RefreshMatchingResultsGrid then writes the grid title and result grid straight into the
 * response. InvokeMultipleDocumentsTypeClassService takes the ids of the selected rows and hands
 * them to a caller-supplied ServiceInvoker. It then clears the selection and paging, searches
 * again and redraws page 0. Paging defaults and the page size come from the DefaultGridPageSize
 * app setting.
 */
using System;
using System.Web.UI;
using System.Linq;
using System.Web;
using System.ServiceModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ConfigurationNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Inputs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Inputs.DateTime;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Inputs.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Inputs.Spinners;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Table.AdvancedTable;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Table.AdvancedTable.Filtering.Inputs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Table.PaginatedList;
using AlneDex.Mvc.Community.SupportData.Models;//This is necessary for ModelsAdapter and ModelObjects
using AlneDex.Services.Community.Contracts.SupportData;//This is necessary for DataContracts
namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
        {
        public abstract partial class DocumentsTypeClassManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<DocumentsTypeClassManagementBulkActionModel>
        {
            #region Exposed Methods
            /// <summary>
            /// Fills only nodes that have no value yet, so values sent back by the client survive.
            /// For example, with DefaultGridPageSize set to 20, a fresh model asks for items 1 to
            /// 20 on page 0.
            /// </summary>
            protected virtual void SetCommonDefaultModelValues()
            {
                //disable advanced search as default
                if (!this.Model.DisplayAdvancedParams.HasValue)
                {
                    this.Model.DisplayAdvancedParams.Value = false;
                }

                if (!this.Model.StartIndex.HasValue)
                {
                    this.Model.StartIndex.Value = 1;
                }
                if (!this.Model.EndIndex.HasValue)
                {
                    // int.Parse throws if the DefaultGridPageSize setting is missing or not a
                    // number, so this setting must be present in the configuration.
                    this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                }

                // Unlike the index checks above, this tests the nullable int held by the node, so
                // a PageNumber node that holds null is also reset to 0.
                if (!this.Model.PageNumber.Value.HasValue)
                {
                    this.Model.PageNumber.Value = 0;
                }
            }
            #endregion //Exposed Methods


            /// <summary>
            /// The delegate does the actual service call, and this method handles selection,
            /// refresh and messages around it. It always returns EmptyResult, because the grid
            /// markup has already been written to the response when there is a selection.
            /// </summary>
            protected virtual ActionResult InvokeMultipleDocumentsTypeClassService(ServiceInvoker del, string successMsg, string warningMsg)
            {
                if (this.Model.DocumentsTypeClasssSelected.HasValue)
                {
                    NodeBase<DocumentsTypeClassSearchQueryResultSetModelValueNode> remainingResults;
                    CustomList<long> selected;
                    this.GetSelectedDocumentsTypeClasss(out selected, out remainingResults);

                    // A fresh client is opened for each bulk action and disposed once the delegate
                    // returns. If the delegate throws, the steps below do not run and the
                    // selection stays as it was.
                    using(SupportDataServiceClient client = new SupportDataServiceClient())
                    {
                        del(client, selected);
                    }
                        
                    this.Model.DocumentsTypeClasssSelected.Value.ClearChildNodes();
                    // Clearing both indexes drops the old page range. FillQueryParameters then
                    // sends null, or 1 and the configured page size, depending on whether the
                    // nodes still report a value.
                    this.Model.StartIndex.Value = null;
                    this.Model.EndIndex.Value = null;

                    // Passing false drops the previous MatchingResult, so the new grid comes only
                    // from the fresh search.
                    PerformSearch(false);
                    int pageNumber = 0;
                    this.RefreshMatchingResultsGrid(pageNumber);
                    this.RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType.INFO, successMsg);
                }
                else
                {
                    this.RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType.WARN, warningMsg);
                }
                return new EmptyResult();
            }
            /// <summary>
            /// Returns false when the search text is too short for the current mode. For example,
            /// with a minimum of 3 in advanced mode, "ab" fails but an empty box passes. In simple
            /// mode both "ab" and an empty box fail, and "abc" passes. A minimum of 0 or less turns
            /// the check off.
            /// </summary>
            protected virtual bool ValidateSearchModel()
            {
                if (CommonSettings.SimpleSearchMinCharacters > 0)
                {
                    if ( ( this.Model.DisplayAdvancedParams.Value == true && this.Model.SearchCriteria.Value.AllWords2Search.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters) ||
                        (this.Model.DisplayAdvancedParams.Value != true && (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue || this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters) ) )
                        return false;
                }
                return true;
            }

            protected virtual void FillQueryParameters(DocumentsTypeClassSearchQueryParametersDataContract queryPrms)
            {
                // Text is trimmed before it is sent, so leading and trailing spaces do not reach
                // the query.
                if ( this.Model.SearchCriteria.Value.AllWords2Search.HasValue )
                    queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();


                if(!this.Model.SelectedFolder.HasValue && this.Model.DisplayAdvancedParams.HasValue)
                {
                    bool displayAdvancedParams = this.Model.DisplayAdvancedParams.Value.Value;
                }
                object o = this.Model.CurrentPerspective;
				
				queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
                // If the node has no value, the query starts at item 1. If the node reports a
                // value that is null, StartIdx is null. Otherwise the model's index is used.
                if (this.Model.StartIndex.HasValue)
                    queryPrms.StartIdx = this.Model.StartIndex.Value == null ? null : (long?)this.Model.StartIndex.Value;
                else
                    queryPrms.StartIdx = 1;

                // Follows the same rule as StartIdx, but the fallback is the configured page size
                // instead of 1.
                if (this.Model.EndIndex.HasValue)
                    queryPrms.EndIdx = this.Model.EndIndex.Value == null ? null : (long?)this.Model.EndIndex.Value;
                else
                    queryPrms.EndIdx = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            }

            /// <summary>
            /// Stores the page number, makes sure the form table exists and sets the grid state.
            /// Only then does it render the title and result grid as a partial response.
            /// </summary>
            protected virtual void RefreshMatchingResultsGrid(int pageNumber)
            {
                this.UpdateCurrentContextUrl();

                this.Model.PageNumber.Value = pageNumber;

                this.InitializeFieldsPartial();
                this.SetGridState();

                using(HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
                {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
                }
            }

            /// <summary>
            /// Builds the form table only when it is still null, so repeated partial refreshes
            /// reuse the existing element.
            /// </summary>
            protected virtual void InitializeFieldsPartial()
            {
                // Make sure that the table is available to be rendered
                if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
                {
                    this.InitializeMainTableRowMiddleCell1FormElement();
                }
            }

            
            /// <summary>
            /// Renders the whole form table. It needs the table to be built first, for example by
            /// InitializeFieldsPartial, or the Render call hits a null field.
            /// </summary>
            protected virtual void WriteFieldsPartial()
            {
                using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
                {
                    this._tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
                }
            }
            
            /// <summary>
            /// Messages build up in this.Messages, so several calls in one request show several
            /// messages.
            /// </summary>
            protected virtual void RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType msgType, string msgText)
            {
                this.Messages.Add(new MVCViewMessage { MessageType = msgType, Text = msgText });
            }

            protected virtual void PerformSearch(bool mantainPreviousValues)
            {
                // SearchExecuted is set before validation, so it is true even when the parameters
                // fail and no service call is made. In that case MatchingResult keeps its previous
                // value.
                this.Model.SearchExecuted.Value = true;

                using(SupportDataServiceClient client = new SupportDataServiceClient())
                {
                    CustomListDataContract<DocumentsTypeClassSearchQueryResultSetDataContract> result = null;
                    // Each request carries the current user's context, taken from the STS user
                    // context.
                    DocumentsTypeClassSearchRequestMessage request = new DocumentsTypeClassSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                    request.QueryParameters = new DocumentsTypeClassSearchQueryParametersDataContract();

                    FillQueryParameters(request.QueryParameters);
                    if(ValidateSearchParameters(request.QueryParameters))
                    {
                        DocumentsTypeClassSearchResponseMessage response = client.DocumentsTypeClassSearch(request);
                        result = response.QueryResult;
                        // When true, the existing MatchingResult is passed to Transform together
                        // with the new result. When false, Transform gets null instead.
                        if(mantainPreviousValues)
                            this.Model.MatchingResult.Value = SupportDataModelsAdapter.Transform(this.Model.MatchingResult.Value, result);
                        else
                            this.Model.MatchingResult.Value = SupportDataModelsAdapter.Transform(null, result);
                    }
                }
            }


            /// <summary>
            /// Gets the selected DocumentTypeClasss list, and removes them from the matching results list
            /// </summary>
            /// <param name="selectedIds">The ids of the selected DocumentTypeClasss</param>
            /// <param name="remainingResults">The remaining results of the query (in case this action was based on a query result)</param>
            protected virtual void GetSelectedDocumentsTypeClasss(out CustomList<long> selectedIds, out NodeBase<DocumentsTypeClassSearchQueryResultSetModelValueNode> remainingResults)
            {
                // remainingResults starts from the model's MatchingResult value.
                selectedIds = new CustomList<long>();                
                remainingResults = this.Model.MatchingResult.Value;

                for(int i = 0; i < this.Model.DocumentsTypeClasssSelected.Value.Count(); ++i)
                {
                    int pageNumber = this.Model.PageNumber.Value.Value;
                    int pageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                    int itemToGo = i;
                    
                    selectedIds.Add(this.Model.DocumentsTypeClasssSelected.Value[i].Value.Value);                   
                    // Removes the first result row whose Id equals the selected id. If no row
                    // matches, FirstOrDefault gives null, and null is what RemoveChildNode
                    // receives.
                    remainingResults.RemoveChildNode(this.Model.MatchingResult.Value.FirstOrDefault(obj => obj.Value.Id.Value == this.Model.DocumentsTypeClasssSelected.Value[i].Value.Value));
                }
            }
            
            protected enum PerpectiveFoldersEnum
            {
                Back,
                TopDelete,
                ClosePopUp
            }

            /// <summary>
            /// The delegate gets an open client and the selected ids. The caller disposes the
            /// client after the delegate returns, so the delegate should not keep a reference to
            /// it.
            /// </summary>
            protected delegate void ServiceInvoker(SupportDataServiceClient client, CustomList<long> selectedIds);
        }
    }
