/*
 * Runs a modal search that lets the user pick a business operation and hands the choice back to
 * the window that opened it. Index and Search build query parameters from the model and the search
 * text, call the operations service, and render the result grid; paging fetches more rows only
 * when the requested range goes past what is already loaded. When a profile name is set, each
 * found operation is fetched again by id and dropped if none of its team associations names that
 * profile. Index first copies the operation type filter from the buyer dossier model stored under
 * BuyerDossierModelKey, so that filter reaches the first query.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.Services.Marketplace.Contracts.Operations;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Pagination;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class SelectBusinessOperationController : SelectBusinessOperationControllerGenerated
    {
        protected override ActionResult IndexInternal()
        {
            // this is to maintain the filter by operation type, since the search will overwrite the model with it's default values
            if (Model.BuyerDossierModelKey.HasValue)
            {
                // The stored model may be either the edit first-step model or the create model; if
                // it is neither, the type filters on this model are left as they are.
                object model = GetModelInstance(Model.BuyerDossierModelKey.Value);
                var editModel = model as Models.BuyerDossierEditFirstStepModel;
                if (editModel != null)
                {
                    Model.AllowedOperationTypeFilters.Value = editModel.AllowedOperationTypeFilters.Value;
                }
                else
                {
                    var createModel = model as Models.BuyerDossierCreateModel;
                    if (createModel != null)
                    {
                        Model.AllowedOperationTypeFilters.Value = createModel.AllowedOperationTypeFilters.Value;
                    }
                }
            }

            // Passing false replaces FoundOperations with the new result instead of adding to it.
            PerformProcessSearch(false);
            return base.IndexInternal();
        }

        protected override ActionResult SearchInternal()
        {
            // A new search always restarts at the first window of rows, 1 to
            // DefaultGridDatasourceSize, so stale paging bounds from earlier requests are not sent
            // to the service.
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = CommonSettings.DefaultGridDatasourceSize;

            PerformProcessSearch(false);
            // Page 0 is shown because the loaded rows now begin at the first result.
            RefreshGrid(0);

            // The grid markup comes from the writer in RefreshGrid, so the action itself returns
            // no content.
            return new EmptyResult();
        }

        protected override ActionResult SelectOperationInternal()
        {
            Model.SelectedOperationId.Value = SelectOperationOperationId;
            Model.SelectedOperationName.Value = SelectOperationOperationName;

            // Only the buyer dossier create controller gets the selection as named callback
            // parameters sent to its OnSelectBusinessOperation action under the dossier model key;
            // any other opener goes through the generic callback.
            if (Model.ParentController != null
                && Model.ParentController.HasValue
                && Model.ParentController.Value == "AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerDossierCreateController")
            {
                Dictionary<string, object> dictOfCallBackParameters = new Dictionary<string, object>
                {
                    { "SelectedOperationId", Model.SelectedOperationId.Value },
                    { "SelectedOperationName", Model.SelectedOperationName.Value }
                };
                return CloseModalAndCallOpenerAction("Tendering", "BuyerDossierCreate", "OnSelectBusinessOperation", Model.BuyerDossierModelKey.Value, dictOfCallBackParameters);
            }
            return CloseModalAndCallOpenerCallBackAction();
        }

        #region Element update registers

        /// <summary>
        /// Rebuilds the grid element from the current model before rendering, so it reflects
        /// FoundOperations as just updated; the page is set only when the grid has a paginator.
        /// </summary>
        private void RefreshGrid(int pageNumber)
        {
            InitializeFoundOperationsElement();
            if (_grdFoundOperations.ActivePaginator != null)
            {
                _grdFoundOperations.ActivePaginator.CurrentPage = pageNumber;
            }

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _grdFoundOperations.Render(writer);
            }
        }

        #endregion Element update registers

        #region Helper methods

        /// <summary>
        /// When mantainPreviousValues is true, the new rows are merged into the existing
        /// FoundOperations; otherwise the list is rebuilt from this result alone.
        /// </summary>
        private void PerformProcessSearch(bool mantainPreviousValues)
        {
            using (OperationsServiceClient client = new OperationsServiceClient())
            {
                var operationSupportSearchRequestMessage = new OperationSupportSearchRequestMessage(UserContext.CurrentUserContext)
                {
                    QueryParameters = new OperationSupportSearchQueryParametersDataContract()
                };
                FillOperationQueryParameters(operationSupportSearchRequestMessage.QueryParameters);
                OperationSupportSearchResponseMessage tet = client.OperationSupportSearch(operationSupportSearchRequestMessage);
                // The profile filter makes one extra OperationGetById call per returned operation,
                // and it is skipped entirely when there are no results or no profile name.
                if (tet.QueryResult != null && tet.QueryResult.Items.Any() && Model.ProfileName.HasValue)
                {
                    // Removals are collected first and applied after the loop, because removing
                    // from Items while ForEach walks it would change the collection during
                    // enumeration.
                    var itemsToRemove = new CustomList<OperationDisplayDataDataContract>();

                    tet.QueryResult.Items.ForEach(result =>
                    {
                        var operationGetByIdRequestMessage = new OperationGetByIdRequestMessage(CurrentUserContext)
                        {
                            Id = result.Id
                        };
                        var gotByIdTest = client.OperationGetById(operationGetByIdRequestMessage);
                        if (gotByIdTest.QueryResult != null && gotByIdTest.QueryResult.OperationToTeamAssociations != null)
                        {
                            // An operation is kept if its details come back null or it has no team
                            // associations at all; it is removed only when it has associations and
                            // none of them matches.
                            if (gotByIdTest.QueryResult.OperationToTeamAssociations.ExistingEntities.Count > 0)
                            {
                                var hasAtLeast1AssociationToProfile = false;
                                gotByIdTest.QueryResult.OperationToTeamAssociations.ExistingEntities.Items.ForEach(assoc =>
                                {
                                    // string.Equals here is an ordinal, case-sensitive comparison,
                                    // so profile names must match exactly.
                                    if (assoc.ProfileUniqueName.Equals(Model.ProfileName.Value))
                                    {
                                        hasAtLeast1AssociationToProfile = true;
                                    }
                                });
                                if (!hasAtLeast1AssociationToProfile)
                                {
                                    itemsToRemove.Add(result);
                                }
                            }
                        }
                    });
                    itemsToRemove.ForEach(item => tet.QueryResult.Items.Remove(item));
                }

                if (!mantainPreviousValues)
                {
                    Model.FoundOperations.Value = OperationsModelsAdapter.Transform(null, tet.QueryResult);
                }
                else
                {
                    // The return value is ignored because the existing collection is passed in to
                    // receive the rows.
                    OperationsModelsAdapter.Transform(Model.FoundOperations.Value, tet.QueryResult);
                }
            }
        }

        /// <summary>
        /// Does nothing when prcPrms is null.
        /// </summary>
        private void FillOperationQueryParameters(OperationSupportSearchQueryParametersDataContract prcPrms)
        {
            if (prcPrms != null)
            {
                // An index that is present but null is sent as null, while an absent index falls
                // back to 1, or for the end bound to the configured grid size.
                if (Model.StartIndex.HasValue)
                {
                    prcPrms.StartIdx = Model.StartIndex.Value == null ? (long?)null : (long)Model.StartIndex.Value;
                }
                else
                {
                    prcPrms.StartIdx = 1;
                }

                if (Model.EndIndex.HasValue)
                {
                    prcPrms.EndIdx = Model.EndIndex.Value == null ? (long?)null : (long)Model.EndIndex.Value;
                }
                else
                {
                    // Int32.Parse throws if the DefaultGridDatasourceSize setting is missing or
                    // not numeric.
                    prcPrms.EndIdx = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
                }

                if (!string.IsNullOrWhiteSpace(SearchInputText))
                {
                    // The trimmed text is wrapped in percent signs, e.g. "  road " becomes
                    // "%road%"; blank or whitespace-only text clears the filter.
                    prcPrms.OperationFilter = string.Format("{0}{1}{2}", "%", SearchInputText.Trim(), "%");
                }
                else
                {
                    prcPrms.OperationFilter = null;
                }
                prcPrms.CompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;

                if (Model.AllowOnlyActiveOperations.HasValue && Model.AllowOnlyActiveOperations.Value != null)
                {
                    // ActivationState is set only when the flag is true; a false or null flag
                    // leaves it untouched.
                    if (Model.AllowOnlyActiveOperations.Value.Value)
                    {
                        prcPrms.ActivationState = BaseStateDataContract.Active;
                    }
                }

                // An empty type list counts as no filter: FilterOperationTypes is false and a null
                // list is sent, not an empty one.
                bool filterByTypes = Model.AllowedOperationTypeFilters.HasValue && Model.AllowedOperationTypeFilters.Value.ChildNodesCount > 0;
                var listOfTypes = new StringListDataRecord();
                if (filterByTypes)
                {
                    foreach (var stringValue in Model.AllowedOperationTypeFilters.Value)
                    {
                        listOfTypes.Add(stringValue.Value);
                    }
                }
                prcPrms.FilterOperationTypes = filterByTypes;
                prcPrms.AllowedOperationTypes = filterByTypes ? listOfTypes : (StringListDataRecord)null;
                prcPrms.UserCode = CurrentUserContext.UserCode;
            }
        }

        #endregion Helper methods

        #region Protected handlers

        protected override ActionResult FoundOperationsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // A fetch happens when nothing is loaded yet, or when the requested end lies beyond
            // both the loaded row count and the last fetched index. For example, with EndIndex 50
            // and 50 rows loaded, a request with endIdx 99 sets StartIndex to 51 and EndIndex to
            // 100.
            if (Model.FoundOperations == null
                || (endIdx > Model.FoundOperations.Value.ChildNodesCount && endIdx > Model.EndIndex.Value.Value))
            {
                // The grid passes zero-based indexes while the search service expects one-based
                // ones, hence the +1 on the end bound; the fetch resumes right after the last
                // fetched index so the loaded rows stay contiguous from the first row.
                Model.StartIndex.Value = Model.FoundOperations == null ? 1 : Model.EndIndex.Value.Value + 1;
                Model.EndIndex.Value = endIdx + 1;

                // The search appends to FoundOperations when rows are already loaded, so the grid
                // can keep indexing rows absolutely.
                PerformProcessSearch(Model.FoundOperations != null);
            }

            // The grid is rendered even when no fetch was needed, since the requested page is
            // already among the loaded rows.
            RefreshGrid(pageNumber);
            return new EmptyResult();
        }

        #endregion Protected handlers
    }
}
