/*
 * Handles a column-sort request for the TSA provider bulk-action screen and builds that screen's
 * model from a service call. The sort handler copies the posted search arguments into controller
 * fields and creates a model if needed. It then calls ProcessAdvancedSearchAjaxBoundArguments,
 * reapplies the grid selection, resets paging and sets a new order when a sort key arrives, and
 * finally searches and refreshes the results grid. InitModelInternal asks the Tsaproxy service for
 * initial data, unless that call is turned off, and fills the model from the reply.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using AlneDex.Mvc.Community;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Mvc.Community.Tsaproxy.ViewModels;
using AlneDex.Mvc.Community.Tsaproxy.ViewModels.Generated;
using AlneDex.Mvc.Community;
using System.Web;
using System.Web.Mvc;
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSAProviderManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementBulkActionModel>
    {
        /// <summary>
        /// Returns an EmptyResult, so the caller gets no view from this method's return value.
        /// </summary>
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, TSAProviderManagementBulkActionPerspectiveEnum? perspective, TSAProviderManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, TSAProviderIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string providerName, string serverURL, TimeStampModesDataContract? timeStampMode)
        {
            // These fields are all set before the model is created and before
            // ProcessAdvancedSearchAjaxBoundArguments is called below.
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxProviderName = providerName;
            this._advancedSearchAjaxServerURL = serverURL;
            this._advancedSearchAjaxTimeStampMode = timeStampMode;
            this._currentPerspective = perspective;
            // A new model is built here only when model storage is off and no model exists yet;
            // otherwise the current base.Model is used as it stands.
            if (((!this.ModelStorageEnabled) && (base.Model == null)))
            {
                if ((!this._currentPerspective.HasValue))
                {
                    this._currentPerspective = perspective;
                }
                // The init action is stored before InitializeModel runs, so it is already in place
                // during initialization.
                this._currentInitAction = currentInitAction;
                base.InitializeModel(false, null, null, null);
                base.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "TSAProvider Bulk Action"));
            }
            this.ProcessAdvancedSearchAjaxBoundArguments();
            // The posted grid selection string is parsed and written into TSAProvidersSelected, so
            // the rows the user checked are kept across the re-sort.
            base.Model.TSAProvidersSelected.SetValueFromSelectionList(base.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
            // With an empty or whitespace sort key, paging and order stay as they were, and the
            // search below runs with the current settings.
            if ((!string.IsNullOrWhiteSpace(sort)))
            {
                // Clearing both indices drops the old result window, so it is not carried over
                // into the new order.
                base.Model.StartIndex.Value = ((int?)(null));
                base.Model.EndIndex.Value = ((int?)(null));
                base.Model.SearchCriteria.Value.OrderParam.Value = new TSAProviderIndexedSearchOrderParamDataContract?(base.GetSortOrder<TSAProviderIndexedSearchOrderParamDataContract>(sort));

            }
            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            // A null page number is passed as page 0.
            this.RefreshMatchingResultsGrid((base.Model.PageNumber.Value ?? 0));
            return new EmptyResult();
        }
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made and the page name
            // is not set here.
            if ((!base.AvoidCallingInitTransaction))
            {
                InitTSAProviderManagementBulkActionModelResponseMessage initResponse = null;
                // The client is disposed at the end of the block, so the reply is kept in a
                // variable declared outside it.
                using (var client = new TsaproxyServiceClient())
                {
                    InitTSAProviderManagementBulkActionModelRequestMessage initRequest =  new InitTSAProviderManagementBulkActionModelRequestMessage(CurrentUserContext);
                    // FillInitModelRequestMessage adds to the request after the user context is
                    // set and before it is sent.
                    FillInitModelRequestMessage(initRequest);
                    initResponse = client.InitTSAProviderManagementBulkActionModel(initRequest);
                    
                }
                // FillModel works only from the reply and runs after the client has been disposed.
                FillModel(initResponse);
                base.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "TSAProvider Bulk Action"));
            }
        }
    }
}
