/*
 * Builds the view elements and model defaults for the help-manager management screen, and handles
 * its Index and PrintPDF actions. Index saves its query arguments in fields. It then either builds
 * a model directly (when model storage is enabled) or calls InitializeModel with
 * ProcessIndexBoundArguments as a callback, which copies those fields into the model. Both actions
 * then run the same gate: a credit check, a before-action meta action, the internal action, an
 * after-action meta action, and a credit charge on success. InitializeElements rebuilds the form
 * and grid state. The perspective placeholder methods supply grid-title texts for the LastModified
 * and All perspectives.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Configuration;
using VCL = Fenlalio.CommonLibrary;
using VMVCL = Fenlalio.CommonLibrary.MvcLib;
using VMVCE = Fenlalio.CommonLibrary.MvcLib.ViewElements;
using VMVCTM = Fenlalio.CommonLibrary.MvcLib.TreeModel;
using VMVCEx = Fenlalio.CommonLibrary.MvcLib.Expressions;
using VMVC = Fenlalio.CommonLibrary.MvcLib;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Primitives;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Parameters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Newtonsoft.Json;
using AlneDex.Mvc;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Help;
using AlneDex.Mvc.Community.Help.Models;
using AlneDex.Services.Community.Contracts.Help;


namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{             		
	public abstract partial class HelpManagerManagementControllerGenerated : CommunityManagementControllerBase<HelpManagerManagementModel>
	{
#region element init
		/// <summary>
		/// The search widget field is used right after InitializeMainFormElement, so that call must
		/// leave it non-null. OnAfterInitializeElements runs last, so its overrides see the grid
		/// state and extra folders already applied.
		/// </summary>
		public override  void InitializeElements()
		{
			base.InitializeElements();
			
			InitializeMainFormElement();
			
			// DisplayAdvancedParams holds a nullable bool. When it is null, the widget keeps
			// whatever ShowAdvancedSearch it already had; otherwise the inner bool is copied.
			if (Model.DisplayAdvancedParams.Value != null)
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			
			SetGridState();

			AddExtraFolders();
			
			OnAfterInitializeElements();
		}

		/// <summary>
		/// Only the "GridTitle" key under the LastModified or All perspective yields a wrapper; any
		/// other key, and the Default perspective, returns null. For example, All with "GridTitle"
		/// returns "ALL HELP MANAGERS" and, when an element is passed, tags it with sentence code
		/// "Community.Help.HelpManagerManagement.All_GridTitle".
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> wrapper = null;

			switch (Model.CurrentPerspective)
			{
			case HelpManagerManagementPerspectiveEnum.LastModified:
				switch (key)
				{
				case "GridTitle":
					wrapper = new StringValueWrapper("LAST MODIFIED HELP MANAGERS");

					// The element is optional, so callers that only need the text can pass null
					// and no sentence code is set.
					if (element != null)
						element.SetSentenceCode("Community.Help.HelpManagerManagement.LastModified_GridTitle");

					break;

				}
				break;
			case HelpManagerManagementPerspectiveEnum.All:
				switch (key)
				{
				case "GridTitle":
					wrapper = new StringValueWrapper("ALL HELP MANAGERS");

					if (element != null)
						element.SetSentenceCode("Community.Help.HelpManagerManagement.All_GridTitle");

					break;

				}
				break;
			case HelpManagerManagementPerspectiveEnum.Default:
			default:
				break;
			}

			return wrapper;
		}

		/// <summary>
		/// Same perspective and key matching as InitializePerspectivePlaceholderValue, so a
		/// non-null wrapper comes back only for "GridTitle" under LastModified or All. No element
		/// is taken, so no sentence code is set.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> wrapper = null;

			switch (Model.CurrentPerspective)
			{
			case HelpManagerManagementPerspectiveEnum.LastModified:
				switch (key)
				{
				case "GridTitle":
					wrapper = new StringValueWrapper("");

					break;

				}
				break;
			case HelpManagerManagementPerspectiveEnum.All:
				switch (key)
				{
				case "GridTitle":
					wrapper = new StringValueWrapper("");

					break;

				}
				break;
			case HelpManagerManagementPerspectiveEnum.Default:
			default:
				break;
			}

			return wrapper;
		}

		/// <summary>
		/// Matches perspective and key exactly like the help-text variant, returning null for the
		/// Default perspective and for unknown keys.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> wrapper = null;

			switch (Model.CurrentPerspective)
			{
			case HelpManagerManagementPerspectiveEnum.LastModified:
				switch (key)
				{
				case "GridTitle":
					wrapper = new StringValueWrapper("");

					break;

				}
				break;
			case HelpManagerManagementPerspectiveEnum.All:
				switch (key)
				{
				case "GridTitle":
					wrapper = new StringValueWrapper("");

					break;

				}
				break;
			case HelpManagerManagementPerspectiveEnum.Default:
			default:
				break;
			}

			return wrapper;
		}

		/// <summary>
		/// Sets every element field listed here to null, so a later build starts from no element
		/// instances. Any code that reads one of these fields after this call and before a rebuild
		/// sees null.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_tblMainTable = null;
			_tblMainTableTrRowTop = null;
			_tblMainTableTrRowTopTdCell1 = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
			_tblMainTableTrRowMiddle = null;
			_tblMainTableTrRowMiddleTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblForm = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
			_txtAllWords2Search = null;
			_txtAllWords2SearchAdvanced = null;
			_txtPageId = null;
			_txtPageTitle = null;
			_txtUrlForWiki = null;
			_btnGoButton = null;
			_btnSearchButton = null;
			_lnkCollapseFields = null;
			_lnkAdvancedSearch = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
			_tblMainTableTrRowBottom = null;
			_tblMainTableTrRowBottomTdCell1 = null;
			_tblMainTableTrRowBottomTdCell1TblForm = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
			_lnkCreateBoxLink = null;
			_lnkDeleteBoxLink = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
			_lnkLastModifiedPerspectiveBoxLink = null;
			_lnkAllPerspectiveBoxLink = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
		}

		/// <summary>
		/// Each value is filled only when it has no value yet, so values bound from the request or
		/// restored earlier are kept. SearchCriteria.Value must already exist, which
		/// InitializeModelAttributes guarantees when it runs first, as Index does.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			if (!Model.CustomSearchMode.HasValue)
				Model.CustomSearchMode.Value = false;
			
			if (!Model.CurrentPagingStyle.HasValue)
				Model.CurrentPagingStyle.Value = 0;
			
			if (!Model.SearchExecuted.HasValue)
				Model.SearchExecuted.Value = false;
			
			if (!Model.DisplayAdvancedParams.HasValue)
				Model.DisplayAdvancedParams.Value = false;
			
			if (!Model.StartIndex.HasValue)
				Model.StartIndex.Value = 1;
			
			// int.Parse throws if the DefaultGridPageSize app setting is missing or not a whole
			// number. With a setting of 20, a fresh model gets StartIndex 1 and EndIndex 20.
			if (!Model.EndIndex.HasValue)
				Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			
			if (!Model.PageNumber.HasValue)
				Model.PageNumber.Value = 0;
			
			// The default sort depends on the perspective's enum name. For example, under
			// LastModified the string "LastModified" is passed to GetDefaultSearchOrderByFolder.
			if (!Model.SearchCriteria.Value.OrderParam.HasValue)
				Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());

		}

		/// <summary>
		/// Replaces any existing search criteria with a new parameters model, so it must run before
		/// anything writes search values. Otherwise those values are lost. The custom query result
		/// and column trees each get an empty root whose child collection is initialized.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			Model.SearchCriteria.Value = new HelpManagerSearchQueryParametersModel();

			Model.CustomQueryResult.Value = new VMVCTM.NodeBase<QueryResultRowModelValueNode>();
			Model.CustomQueryResult.Value.InitializeChildNodes();
			Model.CustomQueryColumns.Value = new VMVCTM.NodeBase<QueryResultColumnModelValueNode>();
			Model.CustomQueryColumns.Value.InitializeChildNodes();
		}
#endregion

		#region "Action PrintPDF"
		/// <summary>
		/// Without model storage, a model is created only if none exists yet. The posted form
		/// values are then applied to the value nodes before any check runs.
		/// </summary>
		public  System.Web.Mvc.ActionResult PrintPDF(System.Web.Mvc.FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
				InitializeModel(false, null, null, null);

			UpdateValueNodes(frmData);

			MainFormUpdateReferenceDataVersionNorm();
			
			// Stays an EmptyResult when a check fails on an Ajax request, so the client receives
			// no view.
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("HelpManagerManagement.PrintPDF"))
			{
				if (ExecuteBeforeActionMetaAction("PrintPDF"))
				{
					result = PrintPDFInternal(frmData);

					ExecuteAfterActionMetaAction("PrintPDF");

					// Credit is charged only after the after-action meta action has run and the
					// action reports success.
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".HelpManagerManagement.PrintPDF", "HelpManagerManagement", "Community");
				}
				else
				{
					// On the non-Ajax failure path, the elements are rebuilt before the view is
					// returned, so the page renders with the failure message.
					AddExecuteBeforeActionFailedMessage("PrintPDF");
		
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// By default this rebuilds the elements and renders the normal view. It is virtual, so a
		/// derived controller can return a different result.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult PrintPDFInternal(System.Web.Mvc.FormCollection frmData)
        {
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Does nothing here. It is virtual, so a derived controller can map posted main-form
		/// fields onto the model.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
		{
		}

		/// <summary>
		/// Empty body. PrintPDF calls it after the value nodes are updated, so anything added here
		/// sees the posted values.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
		
		private void MainFormExtensibleAttributesUpdate()
		{
		}
		#endregion

		/// <summary>
		/// Reads _currentPerspective, so the perspective field must be set before the model is
		/// created, as Index does first.
		/// </summary>
		protected override HelpManagerManagementModel CreateModel()
		{
			return new HelpManagerManagementModel(HelpManagerManagementInitActionEnum.Index, _currentPerspective);
		}
        
		#region "Action Index"

		[AcceptVerbs(HttpVerbs.Get)]
		 public System.Web.Mvc.ActionResult Index(HelpManagerManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, HelpManagerSearchOrderParamDataContract? orderParam, bool? searchExecuted, string pageId, string pageTitle, string urlForWiki)
		{
			// The arguments are kept in fields because ProcessIndexBoundArguments takes no
			// parameters. It may run later as a callback from InitializeModel.
			_currentPerspective = perspective;
			_indexAllWords2Search = allWords2Search;
			_indexPageNumber = pageNumber;
			_indexStartIdx = startIdx;
			_indexEndIdx = endIdx;
			_indexCurrentPagingStyle = currentPagingStyle;
			_indexDisplayAdvancedParams = displayAdvancedParams;
			_indexOrderParam = orderParam;
			_indexSearchExecuted = searchExecuted;
			_indexPageId = pageId;
			_indexPageTitle = pageTitle;
			_indexUrlForWiki = urlForWiki;

            if(ModelStorageEnabled)
            {
			    BeforeModelInstanciation();

                // A null perspective is cast to the enum member whose numeric value is 1.
                Model = new HelpManagerManagementModel(HelpManagerManagementInitActionEnum.Index, (HelpManagerManagementPerspectiveEnum?)((_currentPerspective.HasValue)?(int)_currentPerspective.Value:1));

                AfterModelInstanciation();

                // Attributes are created before the bound arguments are applied, because those
                // arguments write into SearchCriteria.Value. Defaults then fill only what the
                // request left unset.
                InitializeModelAttributes();

                ProcessIndexBoundArguments();

                SetModelDefaultValues();

                UpdateCurrentContextUrl();
            }

			// The fallback path without model storage defaults a missing perspective to
			// LastModified before InitializeModel, which reads it. ProcessIndexBoundArguments is
			// passed in as the callback that copies the request values.
			if (!ModelStorageEnabled && Model == null)
			{
				if (_currentPerspective == null)
				{
					_currentPerspective = HelpManagerManagementPerspectiveEnum.LastModified;
				}
				
				//initialize model after setting of perspective
				InitializeModel(true, new Action(ProcessIndexBoundArguments), null, null);

				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, @"Help Manager Management"));
			}
			
			ActionResult result = new EmptyResult();
			// Same gate as PrintPDF. The credit is charged under the key ScreenCode +
			// ".HelpManagerManagement.Index".
			if (HasCreditsToPerformAction("HelpManagerManagement.Index"))
			{
				if (ExecuteBeforeActionMetaAction("Index"))
				{
					result = IndexInternal();

					ExecuteAfterActionMetaAction("Index");

					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".HelpManagerManagement.Index", "HelpManagerManagement", "Community");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Index");
		
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		 /// <summary>
		 /// Delegates to the full overload with the LastModified perspective and every other
		 /// argument null. As a result, page, search and sort values all come from
		 /// SetModelDefaultValues.
		 /// </summary>
		 public System.Web.Mvc.ActionResult Index()
		{
			return Index(HelpManagerManagementPerspectiveEnum.LastModified, null, null, null, null, null, null, null, null, null, null, null);
		}
		
		/// <summary>
		/// Copies each stored Index argument into the model unconditionally, so a null argument
		/// overwrites the model value with null. The perspective is the exception: it changes only
		/// when _givenPerspective is non-null. SearchCriteria.Value must already exist.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
			if (_givenPerspective != null)
			{
				Model.CurrentPerspective = _givenPerspective.Value;
			}

			Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
			Model.PageNumber.Value = _indexPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
			Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
			Model.SearchExecuted.Value = _indexSearchExecuted;
			Model.SearchCriteria.Value.PageId.Value = _indexPageId;
			Model.SearchCriteria.Value.PageTitle.Value = _indexPageTitle;
			Model.SearchCriteria.Value.UrlForWiki.Value = _indexUrlForWiki;
		}
		#endregion

		#region "ExportCSV action"
		#endregion

		#region "Element specific actions implementation"
	
		#region "BtnGoButton actions"
		#endregion

		#region "BtnSearchButton actions"
		#endregion

		#region "LnkCollapseFields actions"
		#endregion

		#region "LnkAdvancedSearch actions"
		#endregion

		#region "LnkResetSearch actions"
		#endregion

		#region "LnkSaveSearch actions"
		#endregion

		#region "LnkCreateBoxLink actions"
		#endregion

		#region "LnkDeleteBoxLink actions"
		#endregion

		#region "LnkLastModifiedPerspectiveBoxLink actions"
		#endregion

		#region "LnkAllPerspectiveBoxLink actions"
		#endregion

		#endregion
	}
}
