/*
 * Controller logic for the ad zone management screen: it supplies per-perspective placeholder
 * text, clears cached page element references, fills model defaults, and serves the PrintPDF and
 * Index actions. Both actions run the same gate. A model is ensured first, then credits are
 * checked with HasCreditsToPerformAction, and the before-action meta action runs. Next the virtual
 * Internal method runs, then the after-action meta action, and a credit is recorded only when
 * IsActionSuccesful. When credits or the before-check fail, a message is added; non-AJAX requests
 * get the rebuilt view and AJAX requests get an EmptyResult. Index copies its query arguments into
 * fields before model setup calls ProcessIndexBoundArguments and then SetModelDefaultValues.
 */
using AlneDex.Mvc.Community.Advertising.Models;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Configuration;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Mvc.Community.Catalogs;
using AlneDex.Mvc.Community.Advertising;
using Fenlalio.CommonLibrary.MvcLib.SearchModel;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class AdZoneManagementControllerGenerated : CommunityManagementControllerBase<AdZoneManagementModel>
	{
		/// <summary>
		/// Returns a wrapped empty string only when key is "GridTitle" and the perspective is
		/// LastModified, All, Active or Inactive. Any other key, the Default perspective or an
		/// unlisted perspective yields null, so callers can tell "no entry" (null) from "empty
		/// text".
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> returnValue = null;

			// Reads Model.CurrentPerspective, so Model must already exist when this is called.
			switch (Model.CurrentPerspective)
			{
				
				case AdZoneManagementPerspectiveEnum.LastModified:
		
					if (key == "GridTitle")
						returnValue = new StringValueWrapper("");
					break;
				
				case AdZoneManagementPerspectiveEnum.All:
		
					if (key == "GridTitle")
						returnValue = new StringValueWrapper("");
					break;
				
				case AdZoneManagementPerspectiveEnum.Active:
		
					if (key == "GridTitle")
						returnValue = new StringValueWrapper("");
					break;
				
				case AdZoneManagementPerspectiveEnum.Inactive:
		
					if (key == "GridTitle")
						returnValue = new StringValueWrapper("");
					break;
				
				// Default gives null even for "GridTitle", unlike the four named perspectives.
				case AdZoneManagementPerspectiveEnum.Default:
		
					break;
			}

			return returnValue;
		}

		/// <summary>
		/// Same lookup as the help text method, with the same null-versus-empty rule, but for
		/// tooltips.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> returnValue = null;

			switch (Model.CurrentPerspective)
			{
				
				case AdZoneManagementPerspectiveEnum.LastModified:
		
					if (key == "GridTitle")
						returnValue = new StringValueWrapper("");
					break;
				
				case AdZoneManagementPerspectiveEnum.All:
		
					if (key == "GridTitle")
						returnValue = new StringValueWrapper("");
					break;
				
				case AdZoneManagementPerspectiveEnum.Active:
		
					if (key == "GridTitle")
						returnValue = new StringValueWrapper("");
					break;
				
				case AdZoneManagementPerspectiveEnum.Inactive:
		
					if (key == "GridTitle")
						returnValue = new StringValueWrapper("");
					break;
				
				case AdZoneManagementPerspectiveEnum.Default:
		
					break;
			}

			return returnValue;
		}

		/// <summary>
		/// Sets every cached form, table, row, cell, widget and link reference to null. After this
		/// call those fields stay null until something assigns them again, so code that reads them
		/// must not run in between.
		/// </summary>
		protected virtual void CleanElements()
		{
			this._frmMainForm = null;
			
			this._tblMainTable = null;
			
			this._tblMainTableTrRowTop = null;
			
			this._tblMainTableTrRowTopTdCell1 = null;
			
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
			
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
			
			this._tblMainTableTrRowMiddle = null;
			
			this._tblMainTableTrRowMiddleTdCell1 = null;
			
			this._tblMainTableTrRowMiddleTdCell1TblForm = null;
			
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
			
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
			
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
			// The search inputs, buttons and links are held in short flat fields rather than in
			// the nested path names used for the layout elements.
			this._txtAllWords2Search = null;
			this._txtAllWords2SearchAdvanced = null;
			this._txtName = null;
			this._txtMinimumWidth = null;
			this._txtMaximumWidth = null;
			this._txtMinimumHeight = null;
			this._txtMaximumHeight = null;
			this._txtAllowedTypes = null;
			this._btnGoButton = null;
			this._btnSearchButton = null;
			this._lnkCollapseFields = null;
			this._lnkAdvancedSearch = null;
			
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
			
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
			
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
			
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
			
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
			
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
			
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
			
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
			
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
			
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
			
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
			
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
			
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
			
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
			
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
			
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
			
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
			
			this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
			
			this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
			
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
			
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
			
			this._tblMainTableTrRowBottom = null;
			
			this._tblMainTableTrRowBottomTdCell1 = null;
			
			this._tblMainTableTrRowBottomTdCell1TblForm = null;
			
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
			
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
			
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
			
			// Action links of the options box, followed below by the perspective links of the
			// folders box.
			this._lnkCreateBoxLink = null;
			
			this._lnkActivateBoxLink = null;
			
			this._lnkDeactivateBoxLink = null;
			
			this._lnkDeleteBoxLink = null;
			
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
			
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
			
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
			
			this._lnkLastModifiedPerspectiveBoxLink = null;
			
			this._lnkAllPerspectiveBoxLink = null;
			
			this._lnkActivePerspectiveBoxLink = null;
			
			this._lnkInactivePerspectiveBoxLink = null;
			
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
			
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
			
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
			
		}
		
		/// <summary>
		/// Fills only the values whose HasValue is false, so anything already set, for example by
		/// Index arguments, is kept. An untouched model ends with paging style 0, page number 0,
		/// start index 1, and search, advanced params and custom mode all false.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			if (!Model.CustomSearchMode.HasValue)
			{
				Model.CustomSearchMode.Value = false;
			}
			
			if (!Model.CurrentPagingStyle.HasValue)
			{
				Model.CurrentPagingStyle.Value = 0;
			}
			
			if (!Model.SearchExecuted.HasValue)
			{
				Model.SearchExecuted.Value = false;
			}
			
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
				// Int32.Parse throws if the DefaultGridPageSize app setting is missing or not an
				// integer. With a value of 20, an unset range becomes rows 1 to 20.
				Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			
			if (!Model.PageNumber.HasValue)
			{
				Model.PageNumber.Value = 0;
			}
			
			// Dereferences Model.SearchCriteria.Value, so InitializeModelAttributes must have run
			// first. The default order comes from the perspective's name, such as "LastModified".
			if (!Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
			}
			
		}
		
		/// <summary>
		/// Replaces any existing search criteria and custom query trees with new, empty instances,
		/// so calling it discards previous search state.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			
			Model.SearchCriteria.Value = new AdZoneSearchQueryParametersModel();
			
			
			Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
			// Each tree has InitializeChildNodes called right after creation, before anything else
			// touches it.
			Model.CustomQueryResult.Value.InitializeChildNodes();
			
			Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
			Model.CustomQueryColumns.Value.InitializeChildNodes();
			
		}
			
		#region workflow action methods
		
		#region PrintPDF
		/// <summary>
		/// Posted-form action. The form data is applied to the model before the credit check, so
		/// the model holds the posted values even when the action is refused.
		/// </summary>
		public ActionResult PrintPDF(FormCollection frmData)
		{
			// A model is created here only when storage is disabled and none exists; with storage
			// enabled, Model is expected to be present already.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			// EmptyResult is what an AJAX request receives whenever the action does not run.
			ActionResult returnValue = new EmptyResult();
			if(HasCreditsToPerformAction("AdZoneManagement.PrintPDF"))
			{
				if (ExecuteBeforeActionMetaAction("PrintPDF"))
				{
					returnValue = PrintPDFInternal(frmData);
					// The after-action step runs only when the before-action check passed, and the
					// credit is charged only if the action then reports success.
					ExecuteAfterActionMetaAction("PrintPDF");
					if(IsActionSuccesful())
					{
						// The credit key joins the ScreenCode with "AdZoneManagement.PrintPDF".
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdZoneManagement.PrintPDF", "AdZoneManagement", "Community");
					}
				}
				else
				{
					// A failed before-check still lets the after-action and credit steps be
					// skipped, and a full request gets the screen redrawn with the failure
					// message.
					AddExecuteBeforeActionFailedMessage("PrintPDF");
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						return View(ViewName, Model);
					}
				}
				return returnValue;
			}
			AddCreditsInsufficientMessage();
			if(!Request.IsAjaxRequest())
			{
				InitializeElements();
				return View(ViewName, Model);
			}
			return returnValue;
		}

		/// <summary>
		/// The default output is the normal screen view with its elements initialised; overrides
		/// replace it to produce the print output.
		/// </summary>
		protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
			
		#endregion	
		#endregion	
		#region rendering methods
		#region Default DialogBox _frmMainForm
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}
		
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
		
		private void MainFormExtensibleAttributesUpdate()
		{
		}

		#endregion Default _frmMainForm

		#endregion
		#region Index
		
		/// <summary>
		/// Receives _currentPerspective as set by Index; the storage-disabled path of Index
		/// replaces null with LastModified before this is reached.
		/// </summary>
		protected override AdZoneManagementModel CreateModel()
		{
			return new AdZoneManagementModel(AdZoneManagementInitActionEnum.Index, this._currentPerspective);
		}

		/// <summary>
		/// GET entry point where every filter is nullable; a null argument means it was not
		/// supplied and is left for SetModelDefaultValues to fill.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(AdZoneManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdZoneSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, int? minimumWidth, int? maximumWidth, int? minimumHeight, int? maximumHeight, string allowedTypes)
		{
			// Arguments are kept in fields because ProcessIndexBoundArguments takes no parameters
			// and is passed to InitializeModel as a callback.
			this._currentPerspective = perspective;
			this._indexAllWords2Search = allWords2Search;
			this._indexPageNumber = pageNumber;
			this._indexStartIdx = startIdx;
			this._indexEndIdx = endIdx;
			this._indexCurrentPagingStyle = currentPagingStyle;
			this._indexDisplayAdvancedParams = displayAdvancedParams;
			this._indexOrderParam = orderParam;
			this._indexSearchExecuted = searchExecuted;
			this._indexName = name;
			this._indexMinimumWidth = minimumWidth;
			this._indexMaximumWidth = maximumWidth;
			this._indexMinimumHeight = minimumHeight;
			this._indexMaximumHeight = maximumHeight;
			this._indexAllowedTypes = allowedTypes;

			// With storage enabled, every Index call builds a new model and replaces any stored
			// one. The order matters: InitializeModelAttributes creates SearchCriteria, the
			// arguments are applied, and only then do the defaults fill the gaps, which relies on
			// SearchCriteria existing.
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// A null perspective falls back to LastModified, matching the storage-disabled
				// branch.
				this.Model = new AdZoneManagementModel(AdZoneManagementInitActionEnum.Index, this._currentPerspective.HasValue ? (AdZoneManagementPerspectiveEnum)this._currentPerspective : AdZoneManagementPerspectiveEnum.LastModified);
				AfterModelInstanciation();
				InitializeModelAttributes();
				
				ProcessIndexBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
        
			// The perspective is defaulted before InitializeModel so that CreateModel never gets
			// null on this path.
			if (!ModelStorageEnabled && Model == null) {
				if (!_currentPerspective.HasValue) {
					_currentPerspective = AdZoneManagementPerspectiveEnum.LastModified;
				}
				base.InitializeModel(true, ProcessIndexBoundArguments);
				
			// CurrentPageName is set only in this branch, not when storage is enabled.
			Model.CurrentPageName = new StringValueWrapper(base.GetScreenLabelSentenceValue(base.ScreenCode, "Zone Management"));
			}
			ActionResult returnValue = new EmptyResult();
			// Same credit and meta-action gate as PrintPDF, charged under the
			// "AdZoneManagement.Index" key.
			if(HasCreditsToPerformAction("AdZoneManagement.Index"))
			{
				if (ExecuteBeforeActionMetaAction("Index"))
				{
					returnValue = IndexInternal();
					ExecuteAfterActionMetaAction("Index");
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdZoneManagement.Index", "AdZoneManagement", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Index");
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						return View(ViewName, Model);
					}
				}
				return returnValue;
			}
			AddCreditsInsufficientMessage();
			if(!Request.IsAjaxRequest())
			{
				InitializeElements();
				return View(ViewName, Model);
			}
			return returnValue;
		}

		/// <summary>
		/// Equivalent to requesting the LastModified perspective with no filters, paging or
		/// ordering arguments.
		/// </summary>
		public ActionResult Index()
		{
			return Index(AdZoneManagementPerspectiveEnum.LastModified, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}
		
		#endregion


    }
}
