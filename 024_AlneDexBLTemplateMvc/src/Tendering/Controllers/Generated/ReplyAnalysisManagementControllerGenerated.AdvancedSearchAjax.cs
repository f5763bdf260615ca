/*
 * Handles three request actions (advanced search, folder and delete folder) and the internal steps
 * behind the search screen: index, quick and advanced search, search-panel toggle, paging-style
 * switch and reset. Each public action copies its request arguments into per-action fields. It
 * then pushes those fields into the model, either at once when model storage is enabled or as a
 * callback given to InitializeModel when no model exists yet. Every action then runs the same
 * pipeline: a credit check, the before-action meta action, the matching Internal method, the
 * after-action meta action, and a credit charge only when the action succeeded.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using Fenlalio.CommonLibrary.Messages;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI.HtmlControls;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using System.Configuration;
	using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;

	public abstract partial class  ReplyAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisManagementModel>
	{
		#region AdvancedSearchAjax action default methods

		/// <summary>
		/// Accepts GET and POST. The two date filters arrive as strings and are parsed here with
		/// DateTime.TryParse, which uses the current culture. A null, empty or unparsable string
		/// becomes a null bound rather than an error.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public   ActionResult AdvancedSearchAjax( ReplyAnalysisManagementPerspectiveEnum? perspective ,
        				 string allWords2Search ,
        				 int? pageNumber ,
        				 long? startIdx ,
        				 long? endIdx ,
        				 int? currentPagingStyle ,
        				 bool? displayAdvancedParams ,
        				 ReplyAnalysisIndexedSearchOrderParamDataContract? orderParam ,
        				 bool? searchExecuted ,
        				 string reference ,
        				 string buyerDossierUniqueIdentifier ,
        				 string createDateFrom ,
        				 string createDateTo)
		{
			// The perspective is stored first so that model initialization and the later steps can
			// read it.
			_currentPerspective = perspective;


			// The arguments are kept in fields because ProcessAdvancedSearchAjaxBoundArguments
			// takes no parameters and may be invoked later as a callback from InitializeModel.
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxReference = reference;
			_advancedSearchAjaxBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
			DateTime createDateFromDateTimeValue;
			if (DateTime.TryParse(createDateFrom, out createDateFromDateTimeValue))
			{
				_advancedSearchAjaxCreateDateFrom = createDateFromDateTimeValue;
			}
			else
			{
				_advancedSearchAjaxCreateDateFrom = null;
			}
			DateTime createDateToDateTimeValue;
			if (DateTime.TryParse(createDateTo, out createDateToDateTimeValue))
			{
				_advancedSearchAjaxCreateDateTo = createDateToDateTimeValue;
			}
			else
			{
				_advancedSearchAjaxCreateDateTo = null;
			}
			// This branch dereferences Model through the bound-argument method, so it relies on a
			// stored model already being present. The context URL is updated only after the
			// arguments have been applied.
			if (ModelStorageEnabled)
			{

				ProcessAdvancedSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}


			// Without model storage, a model is built only when none exists, and the
			// bound-argument method is passed in so the new model receives the request values. If
			// storage is off and a model already exists, this method applies none of the
			// arguments.
			if (!ModelStorageEnabled && this.Model == null)
			{
				if (_currentPerspective == null)
				{
					_currentPerspective = perspective;
				}
				InitializeModel(false, this.ProcessAdvancedSearchAjaxBoundArguments);
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Reply Analysis Management"));
			}

			// The result defaults to an EmptyResult. An Ajax request that fails the credit or
			// before-action check therefore gets an empty response, with only the panel message
			// added; non-Ajax requests get the full view.
			ActionResult  result = new EmptyResult();
			if (HasCreditsToPerformAction("ReplyAnalysisManagement.AdvancedSearchAjax"))
			{
				if(!ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
				{
					AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
				else
				{
					result = 	AdvancedSearchAjaxInternal();
					// The after-action meta action runs whatever the Internal method returned.
					// Credits are charged only when IsActionSuccesful reports success, under a key
					// prefixed with ScreenCode.
					ExecuteAfterActionMetaAction("AdvancedSearchAjax");
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode+".ReplyAnalysisManagement.AdvancedSearchAjax", "ReplyAnalysisManagement", "BusinessLine");
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}
			return result;
		}

		/// <summary>
		/// This overload uses the Default perspective and passes null for every other argument, so
		/// both date bounds and all flags end up null.
		/// </summary>
		public   ActionResult AdvancedSearchAjax()
		{
			return AdvancedSearchAjax(ReplyAnalysisManagementPerspectiveEnum.Default , 
							null, 
							null, 
							null, 
							null, 
							null, 
							null, 
							null, 
							null, 
							null, 
							null, 
							null, 
							null);
		}

		/// <summary>
		/// Copies the stored request values into the model, mostly into SearchCriteria. StartIdx
		/// and EndIdx go into the criteria, which are separate from the Model.StartIndex and
		/// Model.EndIndex that the Internal search methods reset.
		/// </summary>
		protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
		{
				this.Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
				this.Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
				this.Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
				this.Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
				this.Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
				this.Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
				this.Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
				this.Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
				this.Model.SearchCriteria.Value.Reference.Value = _advancedSearchAjaxReference;
				this.Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier.Value = _advancedSearchAjaxBuyerDossierUniqueIdentifier;
				this.Model.SearchCriteria.Value.CreateDateFrom.Value = _advancedSearchAjaxCreateDateFrom;
				this.Model.SearchCriteria.Value.CreateDateTo.Value = _advancedSearchAjaxCreateDateTo;
		}
		#endregion
		#region Folder action default methods

		/// <summary>
		/// Uses the same pipeline as AdvancedSearchAjax. folderName and folderCode are only stored
		/// in fields here and reach the model only if an override of ProcessFolderBoundArguments
		/// copies them.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public   ActionResult Folder( ReplyAnalysisManagementPerspectiveEnum? perspective ,
        				 string folderName ,
        				 string folderCode)
		{
			_currentPerspective = perspective;


			_folderFolderName = folderName;
			_folderFolderCode = folderCode;
			if (ModelStorageEnabled)
			{

				ProcessFolderBoundArguments();
				UpdateCurrentContextUrl();
			}


			if (!ModelStorageEnabled && this.Model == null)
			{
				if (_currentPerspective == null)
				{
					_currentPerspective = perspective;
				}
				InitializeModel(false, this.ProcessFolderBoundArguments);
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Reply Analysis Management"));
			}

			ActionResult  result = new EmptyResult();
			if (HasCreditsToPerformAction("ReplyAnalysisManagement.Folder"))
			{
				if(!ExecuteBeforeActionMetaAction("Folder"))
				{
					AddExecuteBeforeActionFailedMessage("Folder");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
				else
				{
					result = 	FolderInternal();
					ExecuteAfterActionMetaAction("Folder");
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode+".ReplyAnalysisManagement.Folder", "ReplyAnalysisManagement", "BusinessLine");
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Uses the Default perspective with a null folder name and code.
		/// </summary>
		public   ActionResult Folder()
		{
			return Folder(ReplyAnalysisManagementPerspectiveEnum.Default , 
							null, 
							null);
		}

		/// <summary>
		/// Empty hook, invoked either directly or as the InitializeModel callback; overrides supply
		/// the folder mapping.
		/// </summary>
		protected virtual void ProcessFolderBoundArguments()
		{
		}
		#endregion
		#region DeleteFolder action default methods

		/// <summary>
		/// Uses the same pipeline for folder deletion, with the same field-only handling of the two
		/// folder arguments.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public   ActionResult DeleteFolder( ReplyAnalysisManagementPerspectiveEnum? perspective ,
        				 string folderName ,
        				 string folderCode)
		{
			_currentPerspective = perspective;


			_deleteFolderFolderName = folderName;
			_deleteFolderFolderCode = folderCode;
			if (ModelStorageEnabled)
			{

				ProcessDeleteFolderBoundArguments();
				UpdateCurrentContextUrl();
			}


			if (!ModelStorageEnabled && this.Model == null)
			{
				if (_currentPerspective == null)
				{
					_currentPerspective = perspective;
				}
				InitializeModel(false, this.ProcessDeleteFolderBoundArguments);
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Reply Analysis Management"));
			}

			ActionResult  result = new EmptyResult();
			if (HasCreditsToPerformAction("ReplyAnalysisManagement.DeleteFolder"))
			{
				if(!ExecuteBeforeActionMetaAction("DeleteFolder"))
				{
					AddExecuteBeforeActionFailedMessage("DeleteFolder");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
				else
				{
					result = 	DeleteFolderInternal();
					ExecuteAfterActionMetaAction("DeleteFolder");
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode+".ReplyAnalysisManagement.DeleteFolder", "ReplyAnalysisManagement", "BusinessLine");
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Uses the Default perspective with a null folder name and code.
		/// </summary>
		public   ActionResult DeleteFolder()
		{
			return DeleteFolder(ReplyAnalysisManagementPerspectiveEnum.Default , 
							null, 
							null);
		}

		/// <summary>
		/// Empty hook with the same role as ProcessFolderBoundArguments.
		/// </summary>
		protected virtual void ProcessDeleteFolderBoundArguments()
		{
		}
		#endregion

		#region Action Internal default methods
        
		
		/// <summary>
		/// The only Internal method here that returns a full view. The model is initialized before
		/// the elements, and the title fields are cleaned last.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
            InitModel();
            InitializeElements();
			
			CleanUpTitleFields();
            
			return View(this.ViewName, this.Model);
		}

		/// <summary>
		/// Quick search restarts paging at page 0 with rows from 1 to DefaultGridPageSize. For
		/// example, a setting of 20 gives rows 1 to 20. int.Parse throws if that app setting is
		/// missing or not numeric.
		/// </summary>
		protected virtual ActionResult QuickSearchAjaxInternal()
		{
			this.Model.DisplayAdvancedParams.Value = false;
			this.Model.PageNumber.Value = 0;
			this.Model.StartIndex.Value = 1;
			this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// When validation fails, the minimum-character message is formatted with the
			// configured minimum and the search is not run.
			if(!ValidateSearchModel())
			{
				this.AddMessageToPanel(MessageType.ValidationFailure, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}
			PerformSearch(false);
				 
			InitializeFieldsPartial();
				
			RefreshMatchingResultsGrid(0);
			// The advanced-search title is blanked so that only the quick-search title shows. The
			// quick title then gets the search words appended in quotes after its existing text.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)this.Model.SearchCriteria.Value.AllWords2Search + "' ("); 
			UpdateSearchWidget();
			
			
			WriteFieldsPartial();
			
			return new EmptyResult();
		}

		/// <summary>
		/// Differs from quick search only in opening the advanced parameters and blanking the
		/// quick-search title instead of extending it. The paging reset and validation are the
		/// same.
		/// </summary>
		protected virtual ActionResult AdvancedSearchAjaxInternal()
		{
			this.Model.DisplayAdvancedParams.Value = true;
			this.Model.PageNumber.Value = 0;
			this.Model.StartIndex.Value = 1;
			this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if(!ValidateSearchModel())
			{
				this.AddMessageToPanel(MessageType.ValidationFailure, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}
			PerformSearch(false);
			InitializeFieldsPartial();
				
			RefreshMatchingResultsGrid(0);
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
			UpdateSearchWidget();
			
			
			WriteFieldsPartial();
			
			return new EmptyResult();
		}

		/// <summary>
		/// Flips the advanced-panel flag and rebuilds only the search widget. The flag must already
		/// hold a value, because .Value.Value is read after the negation.
		/// </summary>
		protected virtual ActionResult ToggleAdvancedSearchInternal()
		{
			this.Model.DisplayAdvancedParams.Value = !this.Model.DisplayAdvancedParams.Value;
			
			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
			
			WriteSearchWidget();
			return new EmptyResult();
		}

		/// <summary>
		/// Switches paging style: 0 becomes 1, while 1, null or any other value becomes 0. The page
		/// number is reset to 0 first, so the refresh always reads a non-null page.
		/// </summary>
		protected virtual ActionResult ChangePagingStyleInternal()
		{
			this.Model.PageNumber.Value = 0;
			if(this.Model.CurrentPagingStyle.Value == 0 && this.Model.CurrentPagingStyle.Value != null)
			{
				this.Model.CurrentPagingStyle.Value = 1;
			}
			else
			{
				this.Model.CurrentPagingStyle.Value = 0;
			}
			RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value); 
			return new EmptyResult();
		}

		/// <summary>
		/// The criteria are replaced with a fresh empty instance when they are null or model
		/// storage is enabled. Otherwise the existing instance is kept, and ResetManagement(false)
		/// then does the rest of the reset.
		/// </summary>
		protected virtual ActionResult ResetSearchAjaxInternal()
		{
			if (this.Model.SearchCriteria.Value == null || ModelStorageEnabled)
			{
				this.Model.SearchCriteria.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisIndexedSearchQueryParametersModel();
			}
			ResetManagement(false);
			return new EmptyResult();
		}
		#endregion
	}
}
