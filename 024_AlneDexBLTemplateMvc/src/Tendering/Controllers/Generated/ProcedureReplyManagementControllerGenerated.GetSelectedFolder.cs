/*
 * Keeps the reply management screen's search grids and model in step with user actions: it finds a
 * folder by name and code, resets paging for standard and custom searches, pages and reorders
 * result grids, and loads the initial model from the tendering service. Both reset methods put the
 * Model back to page 0, start index 1 and an end index read from the DefaultGridPageSize app
 * setting, run a search, then set SearchExecuted to false and write fresh HTML. The paging
 * handlers run a new search only when the requested end index lies past both the rows already held
 * and the page size; otherwise they redraw from the held rows. Ordering copies every query
 * argument into controller fields before calling ProcessAdvancedSearchAjaxBoundArguments and
 * searching again.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Configuration;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.Mvc;
    using System.Web.SessionState;


    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Grid;
    using Fenlalio.CommonLibrary.MvcLib.UserControls;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.Operations;
    using Fenlalio.CommonLibrary.MvcLib.Rendering;
    using Fenlalio.CommonLibrary.MvcLib.Html;
    using Fenlalio.CommonLibrary.MvcLib.HtmlControls;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Renderer;
    using Fenlalio.CommonLibrary.MvcLib.Montage;

    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    
    public abstract partial class ProcedureReplyManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureReplyManagementModel> {

        #region Construction

        #endregion Construction

        #region Properties

        /// <summary>
        /// Returns the current folder model, based on the code.
        /// </summary>
        private FolderModel GetSelectedFolder(string folderName, string folderCode) {
            // Stays null, and is returned as null, when there are no extra folders or no node
            // matches.
            FolderModel selectedFolder = null;
            // A missing folder tree and a root with no children are both skipped, so the lookup
            // never runs on an empty tree.
            if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0) {
                NodeBase<FolderModelValueNode> rootExtraFolder = Model.ExtraFolders.Value;
                // Both name and code must match, and the name is compared with case-sensitive
                // string equality; SingleOrDefault throws InvalidOperationException if more than
                // one node matches the pair.
                FolderModelValueNode currentFolder = rootExtraFolder.SingleOrDefault(f => f.Value.Name.Value == folderName && f.Value.FolderCode == folderCode);
                if (currentFolder != null) {
                    selectedFolder = currentFolder.Value;
                }
            }
            return selectedFolder;
        }
        #endregion Properties

        #region Event Handling

	/// <summary>
	/// The updatePerspective flag decides whether the perspective is recomputed and the folder
	/// widget redrawn; the ordering, paging reset, search and cell rewrite happen either way.
	/// </summary>
	private void ResetManagement(bool updatePerspective) {
	    if (updatePerspective) {
		// The advanced parameters panel is hidden again only when model storage is on.
		if (ModelStorageEnabled) {
		    Model.DisplayAdvancedParams.Value = false;
		}
		Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
	    }
	    // The sort order goes back to the selected folder's default, which drops any column
	    // ordering the user picked.
	    Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
	    Model.PageNumber.Value = 0;
	    Model.StartIndex.Value = 1;
	    // Int32.Parse throws if the DefaultGridPageSize setting is missing or not numeric; a
	    // setting of "20" gives a first window from index 1 to 20.
	    Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
	    PerformSearch(false);
	    // Cleared after the search, so the flag reads false once a reset is done even though a
	    // search has just run.
	    Model.SearchExecuted.Value = false;

	    if (updatePerspective) {
	        RefreshFolderWidget(FolderFolderName);
	    }
	    InitializeMainTableRowMiddleCell1Element();
	    // The grid title is replaced only when the selected folder has an owner and the title span
	    // exists; the label is shown upper-cased.
	    if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null) {
		_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
	    }

	// The middle cell is written again so the page gets the new grid and title; the writer is
	// disposed when the block ends.
	using (var writer = CreateHtmlTextWriter()) {
		WriteCell(writer, _tblMainTableTrRowMiddleTdCell1);
	    }
	}

	private void ResetCustomFolderManagement() {
	    Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
	    Model.PageNumber.Value = 0;
	    Model.StartIndex.Value = 1;
	    Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
	    // Held custom results are replaced with an empty tree before the custom search, so no rows
	    // from the previous query remain.
	    Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
	    PerformCustomSearch();
	    Model.SearchExecuted.Value = false;

	    InitializeFieldsPartial();

	    // The custom grid is redrawn at page 0, matching the PageNumber reset above.
	    RefreshCustomSearchGrid(0);
	    RefreshFolderWidget(FolderFolderName);
	    CleanUpTitleFields();
	    // The title is set to fixed text after CleanUpTitleFields has run.
	    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");

	    WriteFieldsPartial();
	}


	#endregion Event Handling





        #region Grid Events

	/// <summary>
	/// The search runs again only when no results are held, or when the requested end index is past
	/// both the rows held and the page size. With 50 rows held and a page size of 20, an end index
	/// of 60 starts a new fetch, while an end index of 40 just redraws from the held rows. A null
	/// end index makes both comparisons false.
	/// </summary>
	protected virtual ActionResult ResultListGoToPageInternal() {
	    long? endIx = Model.SearchCriteria.Value.EndIdx.Value;
	    int pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
	    if (Model.MatchingResult.Value == null || (endIx > Model.MatchingResult.Value.ChildNodesCount && endIx > pageSize)) {
		// Each index is moved up by one before the search, so StartIdx 40 and EndIdx 60 become
		// StartIndex 41 and EndIndex 61.
		Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
		Model.EndIndex.Value = (int)endIx.Value + 1;
		PerformSearch(ModelStorageEnabled);
	    }
	    RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
	    return new EmptyResult();
	}

        /// <summary>
        /// Method that handles orderings in the column level of the grid ResultList.
        /// </summary>
	[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, ProcedureReplyManagementPerspectiveEnum? perspective, string docUniqueIdentifier, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ProcedureReplyIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string replyReference, string name, string requestUniqueIdentifier, string createDateFrom, string createDateTo, string requestName, string opportunityType, string replySubmissionDeadlineFrom, string replySubmissionDeadlineTo, ReplyTypeDataContract? replyType, string buyerCompany, string submissionDateFrom, string submissionDateTo, ReplyStateDataContract? baseState) {
            // A GET-only action that passes its arguments on unchanged to the virtual internal
            // method, where the work is done.
            return ResultListOrderByInternal(columnId, sort, perspective, docUniqueIdentifier, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, uniqueIdentifier, replyReference, name, requestUniqueIdentifier, createDateFrom, createDateTo, requestName, opportunityType, replySubmissionDeadlineFrom, replySubmissionDeadlineTo, replyType, buyerCompany, submissionDateFrom, submissionDateTo, baseState);
        }
	protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, ProcedureReplyManagementPerspectiveEnum? perspective, string docUniqueIdentifier, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ProcedureReplyIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string replyReference, string name, string requestUniqueIdentifier, string createDateFrom, string createDateTo, string requestName, string opportunityType, string replySubmissionDeadlineFrom, string replySubmissionDeadlineTo, ReplyTypeDataContract? replyType, string buyerCompany, string submissionDateFrom, string submissionDateTo, ReplyStateDataContract? baseState) {
            _advancedSearchAjaxDocUniqueIdentifier = docUniqueIdentifier;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
            _advancedSearchAjaxReplyReference = replyReference;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxRequestUniqueIdentifier = requestUniqueIdentifier;
            // Each date range bound goes through DateTime.TryParse with the current culture; a
            // null, empty or unreadable value becomes null instead of raising an error.
            DateTime tmpCreateDateFrom;
            if (DateTime.TryParse(createDateFrom, out tmpCreateDateFrom)) {
                _advancedSearchAjaxCreateDateFrom = tmpCreateDateFrom;
            } else {
                _advancedSearchAjaxCreateDateFrom = null;
            }
            DateTime tmpCreateDateTo;
            if (DateTime.TryParse(createDateTo, out tmpCreateDateTo)) {
                _advancedSearchAjaxCreateDateTo = tmpCreateDateTo;
            } else {
                _advancedSearchAjaxCreateDateTo = null;
            }
            _advancedSearchAjaxRequestName = requestName;
            _advancedSearchAjaxOpportunityType = opportunityType;
            DateTime tmpReplySubmissionDeadlineFrom;
            if (DateTime.TryParse(replySubmissionDeadlineFrom, out tmpReplySubmissionDeadlineFrom)) {
                _advancedSearchAjaxReplySubmissionDeadlineFrom = tmpReplySubmissionDeadlineFrom;
            } else {
                _advancedSearchAjaxReplySubmissionDeadlineFrom = null;
            }
            DateTime tmpReplySubmissionDeadlineTo;
            if (DateTime.TryParse(replySubmissionDeadlineTo, out tmpReplySubmissionDeadlineTo)) {
                _advancedSearchAjaxReplySubmissionDeadlineTo = tmpReplySubmissionDeadlineTo;
            } else {
                _advancedSearchAjaxReplySubmissionDeadlineTo = null;
            }
            _advancedSearchAjaxReplyType = replyType;
            _advancedSearchAjaxBuyerCompany = buyerCompany;
            DateTime tmpSubmissionDateFrom;
            if (DateTime.TryParse(submissionDateFrom, out tmpSubmissionDateFrom)) {
                _advancedSearchAjaxSubmissionDateFrom = tmpSubmissionDateFrom;
            } else {
                _advancedSearchAjaxSubmissionDateFrom = null;
            }
            DateTime tmpSubmissionDateTo;
            if (DateTime.TryParse(submissionDateTo, out tmpSubmissionDateTo)) {
                _advancedSearchAjaxSubmissionDateTo = tmpSubmissionDateTo;
            } else {
                _advancedSearchAjaxSubmissionDateTo = null;
            }
            _advancedSearchAjaxBaseState = baseState;
            // The requested perspective is stored before the model is built, so InitializeModel
            // can see it.
            _currentPerspective = perspective;
            // A model is built here only when model storage is off and no model exists yet;
            // otherwise the current one is reused.
            if (!ModelStorageEnabled && Model == null) {
                if (!_currentPerspective.HasValue) {
                    _currentPerspective = perspective;
                }
                InitializeModel(false);
                // The page title comes from the screen label, with the given English text used as
                // the default value.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Replies Management"));
            }
            // Runs after every argument field has been filled in above.
            ProcessAdvancedSearchAjaxBoundArguments();
            // A non-blank sort clears StartIndex and EndIndex to null and sets a new order
            // parameter; a blank sort keeps the current order and indices.
            if (!String.IsNullOrWhiteSpace(sort)) {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<ProcedureReplyIndexedSearchOrderParamDataContract>(sort);
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            // A missing page number is treated as page 0.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }

	/// <summary>
	/// Follows the same paging rule as ResultListGoToPageInternal but uses the custom query
	/// results, calls PerformCustomSearch and redraws the custom grid.
	/// </summary>
	protected virtual ActionResult CustomQueryResultGridGoToPageInternal() {
	    long? endIx = Model.SearchCriteria.Value.EndIdx.Value;
	    int pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
	    // The same fetch test as the ResultList grid, on the custom query result.
	    if (Model.CustomQueryResult.Value == null || (endIx > Model.CustomQueryResult.Value.ChildNodesCount && endIx > pageSize)) {
		Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
		Model.EndIndex.Value = (int)endIx.Value + 1;
		PerformCustomSearch();
	    }
	    RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
	    return new EmptyResult();
	}

	/// <summary>
	/// A GET-only action that passes the column and sort direction to
	/// CustomQueryResultGridOrderByInternal.
	/// </summary>
	[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort) {
	    return CustomQueryResultGridOrderByInternal(columnId, sort);
        }


        #endregion Grid Events


        #region Helper methods

        #endregion Helper methods


        #region Messages
	/// <summary>
	/// Does nothing when AvoidCallingInitTransaction is set; otherwise it asks the tendering
	/// service for the initial model and copies the reply into Model.
	/// </summary>
	protected override void InitModelInternal() {
	    if (!AvoidCallingInitTransaction) {
		InitProcedureReplyManagementModelResponseMessage initProcedureReplyManagementModelResponseMessage = null;
		using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient tenderingServiceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient()) {
		    // The request is built from the current user context, and FillInitModelRequestMessage
		    // can then add more fields before it is sent.
		    InitProcedureReplyManagementModelRequestMessage initProcedureReplyManagementModelRequestMessage = new InitProcedureReplyManagementModelRequestMessage(CurrentUserContext);
		    FillInitModelRequestMessage(initProcedureReplyManagementModelRequestMessage);

		    initProcedureReplyManagementModelResponseMessage = tenderingServiceClient.InitProcedureReplyManagementModel(initProcedureReplyManagementModelRequestMessage);

		}

	    
		// Runs after the service client has been disposed and works only on the response message
		// that was received.
		FillModel(initProcedureReplyManagementModelResponseMessage);

		// Sets the same page title as the ordering action, so the title is present however the
		// model was created.
		Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Replies Management"));
	    }
	}




	#endregion Messages


        #region Action generation
        #endregion Action generation
    }
    
    
}
