/*
 * Bulk-action screen logic for company registry config records: a bulk delete, paging of the
 * result grid, column sorting through a GET action, and model setup from the companies service.
 * The delete method builds a request delegate and passes it with success and warning messages to
 * InvokeMultipleCompanyRegistryConfigService. Paging and sorting both adjust the model's index
 * window and search criteria, run PerformSearch when needed, then call RefreshMatchingResultsGrid
 * and return an EmptyResult instead of a view. Sorting copies its request arguments into the
 * _advancedSearchAjax fields before ProcessAdvancedSearchAjaxBoundArguments runs, so that order
 * matters. Model setup makes one service call unless AvoidCallingInitTransaction is set.
 */
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.UI;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Utils;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyRegistryConfigManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementBulkActionModel>
    {



        #region BulkActions

        protected virtual ActionResult DeleteCompanyRegistryConfigsInternal()
        {
            // The delegate gets a client and the selected ids, and puts all the ids into one
            // request's EntitiesToDelete, so the whole selection is deleted in a single
            // CUDCompanyRegistryConfig call.
            ServiceInvoker serviceDelegate = (client, selectedIds) =>
                                                {
                                                    CUDCompanyRegistryConfigRequestMessage companyRegistryConfigRequest = new CUDCompanyRegistryConfigRequestMessage(UserContext.CurrentUserContext);
                                                    companyRegistryConfigRequest.EntitiesToDelete = new CustomListDataContract<long>(selectedIds);
                                                    client.CUDCompanyRegistryConfig(companyRegistryConfigRequest);
                                                };

            // Both message builders get the same resource key, entity name and numeric argument,
            // so the success and warning texts describe the same entity.
            return InvokeMultipleCompanyRegistryConfigService(serviceDelegate, BuildEntitiesSuccessMessages("Community.Companies.CompanyRegistryConfig", "CompanyRegistryConfig", 4), BuildBulkActionsWarningMessage("Community.Companies.CompanyRegistryConfig", "CompanyRegistryConfig", 4));
        }

        #endregion BulkActions


        protected virtual ActionResult ResultListGoToPageInternal()
        {
            long? endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            // Without a model EndIndex, the limit comes from the DefaultGridPageSize app setting,
            // and int.Parse throws if that setting is missing or not numeric.
            int maxEndIdx = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // A new search runs when nothing is loaded yet, or when the requested end is past both
            // the loaded node count and maxEndIdx. Example: with 50 nodes loaded and maxEndIdx 20,
            // endIdx 60 searches again, but endIdx 30 does not, because 30 is not past 50.
            if (Model.MatchingResult.Value == null || (endIdx > Model.MatchingResult.Value.ChildNodesCount && endIdx > maxEndIdx))
            {
                // StartIdx must have a value here; the criteria index is stored plus one in
                // StartIndex.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                // Example: endIdx 39 gives EndIndex 40; a null endIdx falls back to maxEndIdx.
                Model.EndIndex.Value = endIdx.HasValue ? (int)endIdx.Value + 1 : maxEndIdx;
                PerformSearch(this.ModelStorageEnabled);
            }


            // The grid is always redrawn for the current page, even when no search ran, and
            // PageNumber must have a value.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        /// <summary>
        /// The GET action only forwards to the virtual internal method, so a derived controller can
        /// change the behaviour without changing the route signature.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, CompanyRegistryConfigManagementBulkActionPerspectiveEnum? perspective, CompanyRegistryConfigManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigSearchOrderParamDataContract? orderParam, bool? searchExecuted, long? id, string portalCode, string portalCodeText, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state, string createDateFrom, string createDateTo, string versionDateFrom, string versionDateTo)
        {
            return this.ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, currentInitAction, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, id, portalCode, portalCodeText, state, createDateFrom, createDateTo, versionDateFrom, versionDateTo);
        }

        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, CompanyRegistryConfigManagementBulkActionPerspectiveEnum? perspective, CompanyRegistryConfigManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigSearchOrderParamDataContract? orderParam, bool? searchExecuted, long? id, string portalCode, string portalCodeText, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state, string createDateFrom, string createDateTo, string versionDateFrom, string versionDateTo)
        {
            // The arguments are stored in fields first, because
            // ProcessAdvancedSearchAjaxBoundArguments is called further down, after the model
            // exists.
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxId = id;
            this._advancedSearchAjaxPortalCode = portalCode;
            this._advancedSearchAjaxPortalCodeText = portalCodeText;
            this._advancedSearchAjaxState = state;
            // Each date string is parsed with DateTime.TryParse under the current culture, and a
            // null, empty or unparsable value becomes null. A bad date therefore clears that
            // filter instead of causing an error.
            DateTime createDateFromValueTemp;
            if (DateTime.TryParse(createDateFrom, out createDateFromValueTemp))
                this._advancedSearchAjaxCreateDateFrom = createDateFromValueTemp;
            else
                this._advancedSearchAjaxCreateDateFrom = null;
            DateTime createDateToValueTemp;
            if (DateTime.TryParse(createDateTo, out createDateToValueTemp))
                this._advancedSearchAjaxCreateDateTo = createDateToValueTemp;
            else
                this._advancedSearchAjaxCreateDateTo = null;
            DateTime versionDateFromValueTemp;
            if (DateTime.TryParse(versionDateFrom, out versionDateFromValueTemp))
                this._advancedSearchAjaxVersionDateFrom = versionDateFromValueTemp;
            else
                this._advancedSearchAjaxVersionDateFrom = null;
            DateTime versionDateToValueTemp;
            if (DateTime.TryParse(versionDateTo, out versionDateToValueTemp))
                this._advancedSearchAjaxVersionDateTo = versionDateToValueTemp;
            else
                this._advancedSearchAjaxVersionDateTo = null;

            // The perspective is set before the model check, so it is in place if InitializeModel
            // runs.
            this._currentPerspective = perspective;

            // With model storage off, a request can arrive with no model, so one is built here
            // with the init action from the request.
            if (!this.ModelStorageEnabled && Model == null)
            {
                if (!this._currentPerspective.HasValue)
                    this._currentPerspective = perspective;

                this._currentInitAction = currentInitAction;

                // InitializeModel is called with false.
                InitializeModel(false);
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Company Registry Config Bulk Action"));
            }

            this.ProcessAdvancedSearchAjaxBoundArguments();
            // The selection string posted from the grid is parsed into the selected-records list.
            // This keeps the user's checked rows across a sort.
            Model.CompanyRegistryConfigsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));

            // A non-blank sort clears the index window so the search starts over in the new order.
            // A blank sort keeps the current order and window.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = this.GetSortOrder<AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigSearchOrderParamDataContract>(sort);
            }
            // PerformSearch gets false here, while the paging method passes ModelStorageEnabled.
            PerformSearch(false);
            InitializeFieldsPartial();
            // A missing page number defaults to 0.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));

            return new EmptyResult();
        }

        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, the method does nothing, so the model is
            // neither filled from the service nor given a page name here.
            if (!this.AvoidCallingInitTransaction)
            {
                InitCompanyRegistryConfigManagementBulkActionModelResponseMessage message = null;
                // The using block disposes the client once the init call returns; FillModel runs
                // afterwards on the response it kept.
                using (CompaniesServiceClient client = new CompaniesServiceClient())
                {
                    InitCompanyRegistryConfigManagementBulkActionModelRequestMessage request = new InitCompanyRegistryConfigManagementBulkActionModelRequestMessage(this.CurrentUserContext);
                    // The derived class can add to the request through FillInitModelRequestMessage
                    // before it is sent.
                    this.FillInitModelRequestMessage(request);
                    message = client.InitCompanyRegistryConfigManagementBulkActionModel(request);
                }

                FillModel(message);
                // The page name is set after FillModel, so the screen label stays even if the
                // response held another value.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Company Registry Config Bulk Action"));
            }
        }
    }


}
