/*
 * Runs award searches and custom folder queries for the award management screen, and renders parts
 * of the screen as partial HTML. PerformSearch marks the search as executed and builds a request.
 * FillQueryParameters then copies the keyword, filters, order, user, company, perspective state
 * and paging from the model into the request, and the tendering service is called only if the
 * request validates. PerformCustomSearch copies the selected folder's query columns into the model
 * and runs that folder's query text through the query builder service with paging. The refresh and
 * write methods set the page number and build the form only if it does not exist yet. They then
 * write the chosen elements straight to the HTTP response output.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Drawing.Design;
using System.Configuration;
using System.Runtime.ConstrainedExecution;
using System.Runtime.CompilerServices;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attachments;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.Translator.Services.Contracts.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Actions;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class AwardManagementControllerGenerated : BusinessLineManagementControllerBase<AwardManagementModel> {
        #region Public Methods
        /// <summary>
        /// SearchExecuted is set to true before validation and before the service call. A search
        /// that fails validation or throws therefore still leaves the model marked as searched. The
        /// flag mantainPreviousValues decides whether MatchingResult is replaced or refilled in
        /// place.
        /// </summary>
        public virtual void PerformSearch(bool mantainPreviousValues) {
            ((ValueNodeBase<System.Nullable<bool>, INode>)(base.Model.SearchExecuted)).Value = new System.Nullable<bool>(true);
            // The client is disposed when the using block exits, including when AwardSearch
            // throws.
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient()) {
                Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AwardSearchQueryResultSetDataContract> results = null;
                // The request carries the static current user context, and FillQueryParameters
                // reads its user and company codes from that same context.
                AlneDex.Services.Marketplace.Contracts.Tendering.AwardSearchRequestMessage request = new AlneDex.Services.Marketplace.Contracts.Tendering.AwardSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.@CurrentUserContext);
                ((AlneDex.Services.Marketplace.Contracts.Tendering.Generated.AwardSearchRequestMessageGenerated)(request)).QueryParameters = new AlneDex.Services.Marketplace.Contracts.Tendering.AwardSearchQueryParametersDataContract();
                // The parameters are filled before validation because ValidateSearchParameters
                // checks the filled contract, not the model.
                this.FillQueryParameters(((AlneDex.Services.Marketplace.Contracts.Tendering.Generated.AwardSearchRequestMessageGenerated)(request)).QueryParameters);
                // The service is called only if the filled parameters pass validation; otherwise
                // results stay null and the matching result on the model is left as it was.
                if (this.ValidateSearchParameters(((Fenlalio.CommonLibrary.SOA.EntityDataContract)(((AlneDex.Services.Marketplace.Contracts.Tendering.Generated.AwardSearchRequestMessageGenerated)(request)).QueryParameters)))) {
                    // An exception from AwardSearch propagates out of this method. In that case
                    // MatchingResult keeps its old value, but SearchExecuted is already true.
                    AlneDex.Services.Marketplace.Contracts.Tendering.AwardSearchResponseMessage response = ((AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClientGenerated)(client)).AwardSearch(request);
                    results = ((AlneDex.Services.Marketplace.Contracts.Tendering.Generated.AwardSearchResponseMessageGenerated)(response)).QueryResult;
                    // Without mantainPreviousValues the adapter builds a new result node that
                    // replaces MatchingResult. With it, the rows are transformed into the existing
                    // node, so state already held there is kept.
                    if ((mantainPreviousValues == false)) {
                        ((ValueNodeBase<NodeBase<AwardSearchQueryResultSetModelValueNode>, NodeBase<AwardSearchQueryResultSetModelValueNode>>)(base.Model.MatchingResult)).Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(((NodeBase<AwardSearchQueryResultSetModelValueNode>)(null)), results);
                    }
                    else {
                        // The existing node is passed in as the target and the return value of
                        // Transform is discarded. The rows reach the model only through changes
                        // made to that node.
                        AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(((ValueNodeBase<NodeBase<AwardSearchQueryResultSetModelValueNode>, NodeBase<AwardSearchQueryResultSetModelValueNode>>)(base.Model.MatchingResult)).Value, results);
                    }
                }
            }
        }
        /// <summary>
        /// Copies the selected folder query's ResultColumns node value into CustomQueryColumns,
        /// then sends those columns with the query's QuerySQL text. SelectedFolder must hold a
        /// folder with a query, and StartIndex and EndIndex must both hold non-null values. Each is
        /// read through Nullable.Value, which throws InvalidOperationException on null. Unlike
        /// FillQueryParameters, there is no fallback to 1 or to the default page size here.
        /// </summary>
        protected virtual void PerformCustomSearch() {
            ((ValueNodeBase<NodeBase<QueryResultColumnModelValueNode>, NodeBase<QueryResultColumnModelValueNode>>)(base.Model.CustomQueryColumns)).Value = ((ValueNodeBase<NodeBase<QueryResultColumnModelValueNode>, NodeBase<QueryResultColumnModelValueNode>>)(((ValueNodeBase<CustomQueryModel, INode>)(((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderModelGenerated)(((ValueNodeBase<FolderModel, INode>)(base.Model.SelectedFolder)).Value)).Query)).Value.ResultColumns)).Value;
            // The query builder client is disposed at the end of the block, whether ExecuteQuery
            // succeeds or throws.
            using (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient()) {
                // This request is built from this.CurrentUserContext, whereas PerformSearch uses
                // the static UserContext.CurrentUserContext.
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage request = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(this.CurrentUserContext);
                ((Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated.ExecuteQueryRequestMessageGenerated)(request)).Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(((ValueNodeBase<NodeBase<QueryResultColumnModelValueNode>, NodeBase<QueryResultColumnModelValueNode>>)(base.Model.CustomQueryColumns)).Value);
                ((Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated.ExecuteQueryRequestMessageGenerated)(request)).QueryText = ((ValueNodeBase<string, INode>)(((Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated.CustomQueryModelGenerated)(((ValueNodeBase<CustomQueryModel, INode>)(((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderModelGenerated)(((ValueNodeBase<FolderModel, INode>)(base.Model.SelectedFolder)).Value)).Query)).Value)).QuerySQL)).Value;
                ((Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated.ExecuteQueryRequestMessageGenerated)(request)).HasPagingLogic = true;
                ((Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated.ExecuteQueryRequestMessageGenerated)(request)).StartIndex = ((ValueNodeBase<System.Nullable<Int32>, INode>)(base.Model.StartIndex)).Value.Value;
                ((Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated.ExecuteQueryRequestMessageGenerated)(request)).EndIndex = ((ValueNodeBase<System.Nullable<Int32>, INode>)(base.Model.EndIndex)).Value.Value;
                // HasPagingLogic is set to true, so the start and end indexes taken from the model
                // travel with the query text. Only the rows in that range are asked for.
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryResponseMessage response = ((Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClientGenerated)(client)).ExecuteQuery(request);
                // The rows are transformed into the existing CustomQueryResult node instead of
                // replacing it.
                Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(((ValueNodeBase<NodeBase<QueryResultRowModelValueNode>, NodeBase<QueryResultRowModelValueNode>>)(base.Model.CustomQueryResult)).Value, ((Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated.ExecuteQueryResponseMessageGenerated)(response)).QueryResult);
            }
        }
        /// <summary>
        /// Returns false only when the keyword fails the minimum-length rule for the current panel;
        /// every other field is ignored. The keyword length is measured as stored, without
        /// trimming. For example, "ab " counts as 3 characters here, although FillQueryParameters
        /// would send "ab".
        /// </summary>
        protected virtual bool ValidateSearchModel() {
            // The minimum length check applies only when SimpleSearchMinCharacters is above zero;
            // zero or less turns it off and the model always validates.
            if (Fenlalio.CommonLibrary.Common.CommonSettings.@SimpleSearchMinCharacters > 0) {
                // A null DisplayAdvancedParams becomes false through GetValueOrDefault, so an
                // unset flag is judged by the stricter simple-panel rule.
                bool? displayAdvancedParams = ((ValueNodeBase<System.Nullable<bool>, INode>)(base.Model.DisplayAdvancedParams)).Value;
                // In the advanced panel the keyword may be empty, but a keyword that is given must
                // reach the minimum length. In the simple panel the keyword is required and must
                // reach the minimum. For example, with a minimum of 3, "ab" fails in both panels,
                // and no keyword fails only in the simple one.
                if ((displayAdvancedParams.GetValueOrDefault()
                            && (((ValueNodeBase<string, INode>)(((MVCManSearchQueryParametersModelBase)(((ValueNodeBase<AwardSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value)).AllWords2Search)).HasValue && (((ValueNodeBase<string, INode>)(((MVCManSearchQueryParametersModelBase)(((ValueNodeBase<AwardSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value)).AllWords2Search)).Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.@SimpleSearchMinCharacters)))
                            || (displayAdvancedParams.GetValueOrDefault()
                            == false
                            && ((((ValueNodeBase<string, INode>)(((MVCManSearchQueryParametersModelBase)(((ValueNodeBase<AwardSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value)).AllWords2Search)).HasValue == false
                            || (((ValueNodeBase<string, INode>)(((MVCManSearchQueryParametersModelBase)(((ValueNodeBase<AwardSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value)).AllWords2Search)).Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.@SimpleSearchMinCharacters))))) {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Writes into the contract passed in; any field not assigned here keeps whatever value the
        /// contract already had. The keyword, order, user code, company code, state and paging are
        /// set on every call. The identifier and date filters are set only in the folder or
        /// advanced case.
        /// </summary>
        protected virtual void FillQueryParameters(AlneDex.Services.Marketplace.Contracts.Tendering.AwardSearchQueryParametersDataContract queryPrms) {
            // The keyword is sent whenever the node has a value, whichever panel is shown. It is
            // trimmed but not wrapped in percent signs, unlike the identifier filters below.
            if (((ValueNodeBase<string, INode>)(((MVCManSearchQueryParametersModelBase)(((ValueNodeBase<AwardSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value)).AllWords2Search)).HasValue) {
                ((Fenlalio.CommonLibrary.SOA.MVCManSearchQueryParametersDataContractBase)(queryPrms)).AllWords2Search = ((ValueNodeBase<string, INode>)(((MVCManSearchQueryParametersModelBase)(((ValueNodeBase<AwardSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value)).AllWords2Search)).Value.Trim();
            }
            // Identifier and date filters are sent only when a folder is selected or the advanced
            // panel is shown; otherwise only the keyword, order, user, company, state and paging
            // reach the service, even if the hidden fields still hold values.
            if ((((ValueNodeBase<FolderModel, INode>)(base.Model.SelectedFolder)).HasValue || ((((ValueNodeBase<System.Nullable<bool>, INode>)(base.Model.DisplayAdvancedParams)).HasValue && ((ValueNodeBase<System.Nullable<bool>, INode>)(base.Model.DisplayAdvancedParams)).Value.Value)))) {
                // Each identifier filter is trimmed and then wrapped in percent signs on both
                // sides. For example, " AW-12 " is sent as "%AW-12%". An identifier node without a
                // value leaves that contract field untouched.
                if ((((ValueNodeBase<string, INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSearchQueryParametersModelGenerated)(((ValueNodeBase<AwardSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value)).UniqueIdentifier)).HasValue)) {
                    ((AlneDex.Services.Marketplace.Contracts.Tendering.Generated.AwardSearchQueryParametersDataContractGenerated)(queryPrms)).UniqueIdentifier = String.Format("%{0}%", ((ValueNodeBase<string, INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSearchQueryParametersModelGenerated)(((ValueNodeBase<AwardSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value)).UniqueIdentifier)).Value.Trim());
                }
                // Follows the same trim-and-wrap rule as UniqueIdentifier.
                if ((((ValueNodeBase<string, INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSearchQueryParametersModelGenerated)(((ValueNodeBase<AwardSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value)).BuyerDossierUniqueIdentifier)).HasValue)) {
                    ((AlneDex.Services.Marketplace.Contracts.Tendering.Generated.AwardSearchQueryParametersDataContractGenerated)(queryPrms)).BuyerDossierUniqueIdentifier = String.Format("%{0}%", ((ValueNodeBase<string, INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSearchQueryParametersModelGenerated)(((ValueNodeBase<AwardSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value)).BuyerDossierUniqueIdentifier)).Value.Trim());
                }
                // Follows the same trim-and-wrap rule. The two dates after it are copied
                // unchanged, so a null date in the model is sent as null.
                if ((((ValueNodeBase<string, INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSearchQueryParametersModelGenerated)(((ValueNodeBase<AwardSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value)).RequestUniqueIdentifier)).HasValue)) {
                    ((AlneDex.Services.Marketplace.Contracts.Tendering.Generated.AwardSearchQueryParametersDataContractGenerated)(queryPrms)).RequestUniqueIdentifier = String.Format("%{0}%", ((ValueNodeBase<string, INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSearchQueryParametersModelGenerated)(((ValueNodeBase<AwardSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value)).RequestUniqueIdentifier)).Value.Trim());
                }
                ((AlneDex.Services.Marketplace.Contracts.Tendering.Generated.AwardSearchQueryParametersDataContractGenerated)(queryPrms)).CreateDateFrom = ((ValueNodeBase<System.Nullable<System.DateTime>, INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSearchQueryParametersModelGenerated)(((ValueNodeBase<AwardSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value)).CreateDateFrom)).Value;
                ((AlneDex.Services.Marketplace.Contracts.Tendering.Generated.AwardSearchQueryParametersDataContractGenerated)(queryPrms)).CreateDateTo = ((ValueNodeBase<System.Nullable<System.DateTime>, INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSearchQueryParametersModelGenerated)(((ValueNodeBase<AwardSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value)).CreateDateTo)).Value;
            }
            ((AlneDex.Services.Marketplace.Contracts.Tendering.Generated.AwardSearchQueryParametersDataContractGenerated)(queryPrms)).OrderParam = ((ValueNodeBase<System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.AwardSearchOrderParamDataContract>, INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSearchQueryParametersModelGenerated)(((ValueNodeBase<AwardSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value)).OrderParam)).Value;
            ((AlneDex.Services.Marketplace.Contracts.Tendering.Generated.AwardSearchQueryParametersDataContractGenerated)(queryPrms)).UserCode = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.@CurrentUserContext.@UserCode;
            ((AlneDex.Services.Marketplace.Contracts.Tendering.Generated.AwardSearchQueryParametersDataContractGenerated)(queryPrms)).LoggedCompanyCode = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.@CurrentUserContext.@CurrentCompanyCode;
            // The current perspective fixes the award state the search is limited to. A
            // perspective not listed here leaves BaseState unset, so no state filter is sent for
            // it.
            switch (base.Model.@CurrentPerspective) {
                // Each perspective case sets exactly one BaseState value and breaks, so the last
                // match decides nothing; only the current perspective counts.
                case AwardManagementPerspectiveEnum.@DraftAward:
                    ((AlneDex.Services.Marketplace.Contracts.Tendering.Generated.AwardSearchQueryParametersDataContractGenerated)(queryPrms)).BaseState = new Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract>(AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract.@Draft);
                    break;
                case AwardManagementPerspectiveEnum.@UnderApprovalAward:
                    ((AlneDex.Services.Marketplace.Contracts.Tendering.Generated.AwardSearchQueryParametersDataContractGenerated)(queryPrms)).BaseState = new Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract>(AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract.@UnderApproval);
                    break;
                case AwardManagementPerspectiveEnum.@ActiveApprovalAward:
                    ((AlneDex.Services.Marketplace.Contracts.Tendering.Generated.AwardSearchQueryParametersDataContractGenerated)(queryPrms)).BaseState = new Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract>(AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract.@Active);
                    break;
                // The FinishedAward perspective maps to the Finish award state.
                case AwardManagementPerspectiveEnum.@FinishedAward:
                    ((AlneDex.Services.Marketplace.Contracts.Tendering.Generated.AwardSearchQueryParametersDataContractGenerated)(queryPrms)).BaseState = new Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract>(AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract.@Finish);
                    break;
                // The CanceledAward perspective maps to the Canceled award state.
                case AwardManagementPerspectiveEnum.@CanceledAward:
                    ((AlneDex.Services.Marketplace.Contracts.Tendering.Generated.AwardSearchQueryParametersDataContractGenerated)(queryPrms)).BaseState = new Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract>(AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract.@Canceled);
                    break;
            }
            // HasValue on the node and HasValue on the inner nullable are separate checks: a node
            // that has a value holding null passes null through as StartIdx, while a node with no
            // value falls back to 1. EndIndex below follows the same rule.
            if (((ValueNodeBase<System.Nullable<Int32>, INode>)(base.Model.StartIndex)).HasValue) {
                ((AlneDex.Services.Marketplace.Contracts.Tendering.Generated.AwardSearchQueryParametersDataContractGenerated)(queryPrms)).StartIdx = ((ValueNodeBase<System.Nullable<Int32>, INode>)(base.Model.StartIndex)).Value.HasValue ? new System.Nullable<System.Int64>(((ValueNodeBase<System.Nullable<Int32>, INode>)(base.Model.StartIndex)).Value.Value) : ((System.Nullable<System.Int64>)(null));
            }
            else {
                ((AlneDex.Services.Marketplace.Contracts.Tendering.Generated.AwardSearchQueryParametersDataContractGenerated)(queryPrms)).StartIdx = new System.Nullable<System.Int64>(((System.Int64)(1)));
            }
            // When the EndIndex node has no value, the page size is read from the
            // DefaultGridPageSize app setting on every call. int.Parse throws if the setting is
            // missing or not a whole number. For example, with neither index node set and a
            // setting of "20", StartIdx is 1 and EndIdx is 20. The int values are widened to Int64
            // for the contract.
            if (((ValueNodeBase<System.Nullable<Int32>, INode>)(base.Model.EndIndex)).HasValue) {
                ((AlneDex.Services.Marketplace.Contracts.Tendering.Generated.AwardSearchQueryParametersDataContractGenerated)(queryPrms)).EndIdx = ((ValueNodeBase<System.Nullable<Int32>, INode>)(base.Model.EndIndex)).Value.HasValue ? new System.Nullable<System.Int64>(((ValueNodeBase<System.Nullable<Int32>, INode>)(base.Model.EndIndex)).Value.Value) : ((System.Nullable<System.Int64>)(null));
            }
            else {
                ((AlneDex.Services.Marketplace.Contracts.Tendering.Generated.AwardSearchQueryParametersDataContractGenerated)(queryPrms)).EndIdx = new System.Nullable<System.Int64>(((System.Int64)(int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]))));
            }
        }
        /// <summary>
        /// Serves a partial grid refresh: it updates the context URL, records the page, builds the
        /// form if needed and sets the grid state. It then writes only the grid title and the
        /// results grid, not the whole form.
        /// </summary>
        public virtual void RefreshMatchingResultsGrid(Int32 pageNumber) {
            // The page number is stored before the fields are initialised and the grid state is
            // set, so the grid is drawn for the requested page.
            this.UpdateCurrentContextUrl();
            ((ValueNodeBase<System.Nullable<Int32>, INode>)(base.Model.PageNumber)).Value = new System.Nullable<Int32>(pageNumber);
            // The form is built on demand, so a partial refresh can draw grids without the full
            // page having been built in this request.
            this.InitializeFieldsPartial();
            // SetGridState runs after InitializeFieldsPartial, so the form and its grid fields
            // already exist when the state is applied.
            SetGridState();
            // The title and the grid go straight to the response output, one after the other,
            // making them the body of this partial response.
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output)) {
                (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle).Render(writer);
                (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList).Render(writer);
            }
        }
        /// <summary>
        /// This mirrors RefreshMatchingResultsGrid but sets the custom search grid state and draws
        /// only the custom query grid.
        /// </summary>
        public virtual void RefreshCustomSearchGrid(Int32 pageNumber) {
            // The same order as in RefreshMatchingResultsGrid is kept: URL, page number, form,
            // grid state, render.
            this.UpdateCurrentContextUrl();
            ((ValueNodeBase<System.Nullable<Int32>, INode>)(base.Model.PageNumber)).Value = new System.Nullable<Int32>(pageNumber);
            this.InitializeFieldsPartial();
            SetCustomSearchGridState();
            // Only the custom query grid is written; no title span is rendered, unlike the
            // matching results refresh.
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output)) {
                (_grdCustomQueryResultGrid).Render(writer);
            }
        }
        /// <summary>
        /// The widget's advanced flag must be brought up to date before it is written out, so the
        /// HTML matches the current panel.
        /// </summary>
        public virtual void ResetSearchWidget() {
            // UpdateSearchWidget shares the null rule on DisplayAdvancedParams, so
            // ResetSearchWidget throws before writing anything when the flag is null.
            this.UpdateSearchWidget();
            this.WriteSearchWidget();
        }
        /// <summary>
        /// Copies the model's panel flag onto ShowAdvancedSearch; nothing else on the widget is
        /// changed, and nothing is rendered here.
        /// </summary>
        public virtual void UpdateSearchWidget() {
            // DisplayAdvancedParams must hold a value here; if it is null, .Value throws.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = ((ValueNodeBase<System.Nullable<bool>, INode>)(base.Model.DisplayAdvancedParams)).Value.Value;
        }
        /// <summary>
        /// The refresh methods call this before setting grid state, so a partial request gets a
        /// form tree to render without a full page build.
        /// </summary>
        protected virtual void InitializeFieldsPartial() {
            // The form is checked against null so repeated calls keep the tree that has already
            // been built.
            if ((_tblMainTableTrRowMiddleTdCell1TblForm == null)) {
                // The whole form subtree is built in one call, including the grids, the title span
                // and the search widget that the other methods render.
                this.InitializeMainTableRowMiddleCell1FormElement();
            }
        }
        /// <summary>
        /// Renders the entire form element. If the form field is still null because no
        /// initialization ran in this request, Render is called on null and throws
        /// NullReferenceException.
        /// </summary>
        public virtual void WriteFieldsPartial() {
            // The writer wraps the response output; disposing it at the end of the using block
            // also closes the response writer.
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output)) {
                (_tblMainTableTrRowMiddleTdCell1TblForm).Render(writer);
            }
        }
        public virtual void WriteSearchWidget() {
            // As with the other writers, the widget field must already be built, and disposing the
            // writer closes the response output, so later writes in the same response fail.
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output)) {
                (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget).Render(writer);
            }
        }
        /// <summary>
        /// The class is abstract and the constructor protected, so only derived controllers create
        /// instances.
        /// </summary>
        protected AwardManagementControllerGenerated() {
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Returns whatever GetPerpectiveFoldersSelectedItem returns, null included, without
        /// change.
        /// </summary>
        private System.Nullable<PerpectiveFoldersEnum> GetSelectedPerspectiveFolder() {
            return GetPerpectiveFoldersSelectedItem();
        }
        /// <summary>
        /// Only the label is wrapped; folderName is not used.
        /// </summary>
        private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> CreateFolderLabelWrapper(string folderName, string folderLabel) {
            return new StringValueWrapper(folderLabel);
        }
        /// <summary>
        /// Returns the _txtAllWords2Search field as it is, without building the form first.
        /// </summary>
        private MVCViewElement GetSearchDataTextBox() {
            return _txtAllWords2Search;
        }
        /// <summary>
        /// Returns the _txtAllWords2SearchAdvanced field as it is, with the same lack of
        /// initialization as GetSearchDataTextBox.
        /// </summary>
        private MVCViewElement GetSearchAdvancedTextBox() {
            return _txtAllWords2SearchAdvanced;
        }
        #endregion
    }
}
