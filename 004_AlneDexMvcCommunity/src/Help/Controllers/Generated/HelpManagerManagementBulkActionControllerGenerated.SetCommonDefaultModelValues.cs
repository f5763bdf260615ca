/*
 * Fills unset paging and display values in the model, turns the model's search criteria into query
 * parameters, calls the help service search, and writes the grid title and result grid straight
 * into the HTTP response. Bulk actions go through InvokeMultipleHelpManagerService: it collects
 * the selected ids, hands them with an open service proxy to a caller-supplied delegate, clears
 * the selection, sets the start and end indexes to null, reruns the search and redraws the grid at
 * page 0. Paging defaults come from the DefaultGridPageSize app setting, which must parse as an
 * integer. The private helpers at the end return fixed flags, defaults and bound text boxes.
 */
using System;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Message;
using System.Configuration;
using System.Collections.Generic;
using System.ServiceModel;
using Newtonsoft.Json;
using System.Web.Routing;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Security;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.Common.Comparers;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts.Help;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Community;
using AlneDex.Mvc.Community.Help.Models;
using AlneDex.Mvc.Community.Help.Controllers;
using AlneDex.Mvc.Community.Help.Models.Generated;
namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
    public abstract partial class HelpManagerManagementBulkActionControllerGenerated : CommunityManagementControllerBase<HelpManagerManagementBulkActionModel>
    {
        #region Declarations
        #endregion
        #region Events Handlers
        #endregion
        #region Methods
        /// <summary>
        /// Only unset values are filled, so values already bound from the request are kept; the
        /// first range is row 1 to DefaultGridPageSize, so a setting of 20 gives rows 1 to 20.
        /// int.Parse throws if the setting is missing or not numeric.
        /// </summary>
        protected virtual void SetCommonDefaultModelValues() 
        {
            if (!Model.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = false;
            }
            if (!Model.StartIndex.HasValue)
            {
                Model.StartIndex.Value = 1;
            }
            if (!Model.EndIndex.HasValue)
            {
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            // PageNumber is tested on its inner nullable value, not on the wrapper as the three
            // checks above are.
            if (!Model.PageNumber.Value.HasValue)
            {
                Model.PageNumber.Value = 0;
            }
        }
        /// <summary>
        /// The delegate does the actual service call. If nothing is selected, only a warning
        /// message is queued. The method always returns EmptyResult, because on success the grid is
        /// written directly to the response by RefreshMatchingResultsGrid.
        /// </summary>
        protected virtual ActionResult InvokeMultipleHelpManagerService(ServiceInvoker del, string successMsg, string warningMsg) 
        {
            if (Model.HelpManagersSelected.HasValue)
            {
                NodeBase<HelpManagerSearchQueryResultSetModelValueNode> remainingResults;
                CustomList<long> selectedIds;
                // Besides filling selectedIds, this removes the matching rows from the result
                // nodes held in MatchingResult.
                GetSelectedHelpManagers(out selectedIds, out remainingResults);
                // The proxy is disposed as soon as the delegate returns, so the delegate must
                // finish all its calls on it before returning.
                using (HelpServiceClient proxy = new HelpServiceClient())
                {
                    del(proxy, selectedIds);
                }
                // The selection is cleared and the start and end indexes are set to null before
                // the requery, so the new search does not reuse the paging range that came with
                // the request.
                Model.HelpManagersSelected.Value.ClearChildNodes();
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                // false makes the new result replace MatchingResult instead of being merged into
                // it.
                PerformSearch(false);
                int currPageNumber = 0;
                // After a bulk action the grid is always redrawn at page 0.
                this.RefreshMatchingResultsGrid(currPageNumber);
                this.RefreshMessagePanel(MessageType.Information, successMsg);
            }
            else
            {
                this.RefreshMessagePanel(MessageType.Warning, warningMsg);
            }
            return new EmptyResult();
        }
        /// <summary>
        /// The minimum length CommonSettings.SimpleSearchMinCharacters is enforced only when it is
        /// positive. In advanced mode, absent search text passes, but text shorter than the minimum
        /// fails. In simple mode the text is required and must reach the minimum. With a minimum of
        /// 3, "ab" fails in both modes, and absent text passes only in advanced mode.
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                // GetValueOrDefault treats an unset flag as simple mode.
                bool searchAvanced = Model.DisplayAdvancedParams.Value.GetValueOrDefault();
                if (searchAvanced && Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
                {
                    return false;
                }
                else if (!searchAvanced
                    && (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Free text is only trimmed. The page id, title and wiki url filters are trimmed and
        /// wrapped in % wildcards, so " faq " becomes "%faq%". They are sent only when a folder is
        /// selected or advanced parameters are shown.
        /// </summary>
        protected virtual void FillQueryParameters(HelpManagerSearchQueryParametersDataContract queryPrms) 
        {
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
            {
                if (Model.SearchCriteria.Value.PageId.HasValue)
                {
                    queryPrms.PageId = String.Format("%{0}%", Model.SearchCriteria.Value.PageId.Value.Trim());
                }
                if (Model.SearchCriteria.Value.PageTitle.HasValue)
                {
                    queryPrms.PageTitle = String.Format("%{0}%", Model.SearchCriteria.Value.PageTitle.Value.Trim());
                }
                if (Model.SearchCriteria.Value.UrlForWiki.HasValue)
                {
                    queryPrms.UrlForWiki = String.Format("%{0}%", Model.SearchCriteria.Value.UrlForWiki.Value.Trim());
                }
            }
            // OrderParam is copied unconditionally, whether or not it was set.
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
            // Unset indexes fall back to rows 1 through DefaultGridPageSize, the same range
            // SetCommonDefaultModelValues uses.
            if (Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = Model.StartIndex.Value;
            }
            else
            {
                queryPrms.StartIdx = 1;
            }
            if (Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = Model.EndIndex.Value;
            }
            else
            {
                queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        /// <recommendation>To perform a search, only should be called the PerformSearch method</recommendation>
        protected virtual void RefreshMatchingResultsGrid(int pageNumber = 0) 
        {
            // InitializeFieldsPartial runs before SetGridState and the two Render calls, so the
            // form initializer has already been called if the form field was still null. Only the
            // grid title and the result grid are rendered, into Response.Output, which refreshes
            // just that part of the page.
            this.UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            this.SetGridState();
            using (HtmlTextWriter writer = new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }
        /// <recommendation>Initializes all the existent fields</recommendation>
        protected virtual void InitializeFieldsPartial() 
        {
            // The initializer is called only while the form field is null; later calls do nothing
            // once it is set.
            if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                this.InitializeMainTableRowMiddleCell1FormElement();
            }
        }
        /// <recommendation>Writes in the output all the existent fields</recommendation>
        protected virtual void WriteFieldsPartial()
        {
            // This expects InitializeFieldsPartial to have run first; if the form field is still
            // null, Render throws a NullReferenceException.
            using (HtmlTextWriter writer = new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }
        /// <recommendation>Refreshes the messages in the UI</recommendation>
        /// <param name="msgType">the type of the message to display</param>
        /// <param name="msgText">the message to display</param>
        protected virtual void RefreshMessagePanel(MessageType msgType, string msgText)
        {
            // Messages are only collected here; showing them is left to whatever reads Messages.
            this.Messages.Add(new MVCViewMessage() { MessageType = msgType, Text = msgText });
        }
        /// <summary>Performs the massive or grid search </summary>
        /// <param name="mantainPreviousValues">whether to set the current query result or just overide it. This param is used for massive search. True to requery in previous context</param>
        protected virtual void PerformSearch(bool mantainPreviousValues)
        {
            // SearchExecuted is set before validation, so it stays true even when the search
            // returns early.
            this.Model.SearchExecuted.Value = true;
            using (HelpServiceClient proxy = new HelpServiceClient())
            {
                CustomListDataContract<HelpManagerSearchQueryResultSetDataContract> queryResult = null;
                HelpManagerSearchRequestMessage req = new HelpManagerSearchRequestMessage(UserContext.CurrentUserContext);
                req.QueryParameters = new HelpManagerSearchQueryParametersDataContract();
                // Parameters are built and validated before any service call; when validation
                // fails, nothing is sent and MatchingResult keeps its previous value.
                FillQueryParameters(req.QueryParameters);
                //invalid search, then early return
                if (!ValidateSearchParameters(req.QueryParameters))
                {
                    return;
                }
                HelpManagerSearchResponseMessage resp = proxy.HelpManagerSearch(req);
                queryResult = resp.QueryResult;

                // With false, Transform gets null as its base and builds a fresh result; with
                // true, it gets the current MatchingResult so the new page is merged into it.
                if (!mantainPreviousValues)
                {
                    Model.MatchingResult.Value = HelpModelsAdapter.Transform(null, queryResult);
                }
                else
                {
                    //append results
                    Model.MatchingResult.Value = HelpModelsAdapter.Transform(Model.MatchingResult.Value, queryResult);
                }
            }//using svc proxy
        }
        #region Helper methods
        /// <summary>
        /// For each selected node, in order, its id is added to selectedIds and the first result
        /// whose Id equals it is removed from MatchingResult. A duplicate selection adds the id
        /// twice. An id not present in the results makes FirstOrDefault pass null to
        /// RemoveChildNode.
        /// </summary>
        protected virtual void GetSelectedHelpManagers(out CustomList<long> selectedIds, out NodeBase<HelpManagerSearchQueryResultSetModelValueNode> remainingResults)
        {
            selectedIds = new CustomList<long>();
            remainingResults = Model.MatchingResult.Value;
            // Count() is evaluated again on every iteration.
            for (int i = 0; i < Model.HelpManagersSelected.Value.Count(); i++)
            {
                var pageNumber = Model.PageNumber.Value.Value;
                var gridSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                var index = i;
                //identify selected ids, then remove them from results
                //because the correct page numbered was not passed from UI, the result are mostly inconsistent for page numbers others than 0
                selectedIds.Add(Model.HelpManagersSelected.Value[i].Value.Value);
                remainingResults.RemoveChildNode(Model.MatchingResult.Value.FirstOrDefault(p => p.Value.Id.Value == Model.HelpManagersSelected.Value[i].Value.Value));
            }
        }
        #endregion
        #endregion
        #region Auxiliar methods
        private PerpectiveFoldersEnum? Auxiliar_DefaultValueExpression_1()
        {
            // The folder default is whatever GetPerpectiveFoldersSelectedItem returns at
            // evaluation time.
            return GetPerpectiveFoldersSelectedItem();
        }
        private static IValueWrapper<string> Auxiliar_DefaultSetupExpression_1(string folderName, string folderLabel)
        {
            // folderName is ignored; only the label is wrapped.
            return new StringValueWrapper(folderLabel);
        }
        private bool? Auxiliar_VisibleExpression_1()
        {
            // object.Equals makes a null perspective compare as false, so the element is visible
            // only in the Delete perspective.
            return object.Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.Help.Models.HelpManagerManagementBulkActionPerspectiveEnum.Delete);
        }
        private static bool Auxiliar_LazyExpression_1()
        {
            // Every lazy expression in this block returns false.
            return false;
        }
        private UrlValueWrapper Auxiliar_DefaultValueExpression_4()
        {
            return Model.PreviousContextUrl;
        }
        /// <summary>
        /// Binder selectors 8 to 20 each return one of the five text fields, and several return the
        /// same one; for example, 9, 13 and 17 all return _txtAllWords2SearchAdvanced.
        /// </summary>
        private MVCViewElement Auxiliar_BinderSelectorExpression_8()
        {
            return this._txtAllWords2Search;
        }
        private MVCViewElement Auxiliar_BinderSelectorExpression_9()
        {
            return this._txtAllWords2SearchAdvanced;
        }
        private MVCViewElement Auxiliar_BinderSelectorExpression_10()
        {
            return this._txtPageId;
        }
        private MVCViewElement Auxiliar_BinderSelectorExpression_11()
        {
            return this._txtPageTitle;
        }
        private MVCViewElement Auxiliar_BinderSelectorExpression_12()
        {
            return this._txtUrlForWiki;
        }
        private static bool Auxiliar_LazyExpression_55()
        {
            return false;
        }
        private static bool Auxiliar_LazyExpression_56()
        {
            return false;
        }
        private static bool Auxiliar_EnabledExpression_1()
        {
            // Both enabled expressions are constant false.
            return false;
        }
        private static bool Auxiliar_EnabledExpression_2()
        {
            return false;
        }
        private MVCViewElement Auxiliar_BinderSelectorExpression_13()
        {
            return this._txtAllWords2SearchAdvanced;
        }
        private MVCViewElement Auxiliar_BinderSelectorExpression_14()
        {
            return this._txtPageId;
        }
        private MVCViewElement Auxiliar_BinderSelectorExpression_15()
        {
            return this._txtPageTitle;
        }
        private MVCViewElement Auxiliar_BinderSelectorExpression_16()
        {
            return this._txtUrlForWiki;
        }
        private static bool? Auxiliar_DefaultValueExpression_17()
        {
            // This default is fixed at false, while DefaultValueExpression_21 below is fixed at
            // true.
            return false;
        }
        private static bool Auxiliar_VisibleExpression_20()
        {
            // This visibility is constant false, unlike VisibleExpression_1, which depends on the
            // perspective.
            return false;
        }
        private static bool Auxiliar_LazyExpression_75()
        {
            return false;
        }
        private static bool? Auxiliar_DefaultValueExpression_21()
        {
            return true;
        }
        private static bool Auxiliar_LazyExpression_76()
        {
            return false;
        }
        private MVCViewElement Auxiliar_BinderSelectorExpression_17()
        {
            return this._txtAllWords2SearchAdvanced;
        }
        private MVCViewElement Auxiliar_BinderSelectorExpression_18()
        {
            return this._txtPageId;
        }
        private MVCViewElement Auxiliar_BinderSelectorExpression_19()
        {
            return this._txtPageTitle;
        }
        private MVCViewElement Auxiliar_BinderSelectorExpression_20()
        {
            return this._txtUrlForWiki;
        }
        #endregion
    }
}
