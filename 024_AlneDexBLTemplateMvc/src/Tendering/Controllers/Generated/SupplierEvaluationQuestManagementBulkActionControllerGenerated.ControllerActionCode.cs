/*
 * Serves a bulk-action screen over a supplier evaluation quest search grid: an ajax advanced
 * search, deletion of the rows picked in the grid, and internal handlers for quick search,
 * advanced search, toggling the advanced parameters, paging style, reset and save. Both public
 * actions run the same pipeline: store the perspective, bind the request arguments into the model,
 * check credits, run the before meta action, call the internal handler, run the after meta action,
 * and credit the view only on success. Search handlers reset paging to page 0 with indices from 1
 * to the DefaultGridPageSize app setting. They validate, search and write partial updates,
 * returning EmptyResult.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.Configuration;
using System.Web.Mvc;
using System;
using System.Web;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class SupplierEvaluationQuestManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationQuestManagementBulkActionModel>
	{
		#region Controller Action Code
		
		#region AdvancedSearchAjax Action
		
		/// <summary>
		/// Takes the search fields as loose arguments and copies them into fields first, so the
		/// binding step can apply them whether it runs now or later as a callback from
		/// InitializeModel.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax(SupplierEvaluationQuestManagementBulkActionPerspectiveEnum? perspective, System.String allWords2Search,System.Int32? pageNumber,System.Int64? startIdx,System.Int64? endIdx,System.Int32? currentPagingStyle,System.Boolean? displayAdvancedParams,SupplierEvaluationQuestIndexedSearchOrderParamDataContract? orderParam,System.Boolean? searchExecuted,System.String uniqueIdentifier,System.String reference,System.String description,System.String createDateFrom,System.String createDateTo)
		{
			_currentPerspective = perspective;

			// These fields hold the raw values only until ProcessAdvancedSearchAjaxBoundArguments
			// moves them into the model's search criteria.
			this._advancedSearchAjaxAllWords2Search = allWords2Search;
			this._advancedSearchAjaxPageNumber = pageNumber;
			this._advancedSearchAjaxStartIdx = startIdx;
			this._advancedSearchAjaxEndIdx = endIdx;
			this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			this._advancedSearchAjaxOrderParam = orderParam;
			this._advancedSearchAjaxSearchExecuted = searchExecuted;
			this._advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
			this._advancedSearchAjaxReference = reference;
			this._advancedSearchAjaxDescription = description;
			
			
			
			
			
			// Dates arrive as strings and are parsed with DateTime.TryParse under the current
			// culture. Null, empty or unparsable text such as "abc" gives a null bound instead of
			// an error, so that side of the date range is left open.
			DateTime tempAdvancedSearchAjaxCreateDateFrom;
			if (DateTime.TryParse (createDateFrom, out tempAdvancedSearchAjaxCreateDateFrom))
			{
				this._advancedSearchAjaxCreateDateFrom = tempAdvancedSearchAjaxCreateDateFrom;
				
			}
			else
			{
				this._advancedSearchAjaxCreateDateFrom = null;
			}
			DateTime tempAdvancedSearchAjaxCreateDateTo;
			if (DateTime.TryParse (createDateTo, out tempAdvancedSearchAjaxCreateDateTo))
			{
				this._advancedSearchAjaxCreateDateTo = tempAdvancedSearchAjaxCreateDateTo;
				
			}
			else
			{
				this._advancedSearchAjaxCreateDateTo = null;
			}
			

			// With model storage on, the arguments are written into this.Model straight away and
			// the context URL is refreshed to match.
			if (this.ModelStorageEnabled)
			{
				this.ProcessAdvancedSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			// Without storage, binding happens only when no model exists yet: the binding method
			// is passed as the argument callback, and the selection callback and its argument are
			// null. If storage is off and a model already exists, none of the request arguments
			// are applied.
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if (!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				this.InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments, null, null);
				this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Supplier Evaluation Quest Bulk Action"));
			}

			// EmptyResult is the default, and it stays the result for ajax requests whose credit
			// or meta-action check fails.
			var returnValue = (ActionResult)new EmptyResult();
			if (this.HasCreditsToPerformAction ("SupplierEvaluationQuestManagementBulkAction.AdvancedSearchAjax"))
			{
				if(this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
				{
					returnValue = this.AdvancedSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
					// Credits the view only when the action reports success. The key is the screen
					// code joined to the action path, unlike the unprefixed key used for the
					// credit check above.
					if (this.IsActionSuccesful ())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierEvaluationQuestManagementBulkAction.AdvancedSearchAjax", "SupplierEvaluationQuestManagementBulkAction", "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
					// Non-ajax requests get the full view rebuilt so the failure message is shown.
					// Ajax callers get only the empty result, with the message added to the panel.
					if(!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						returnValue = this.View(ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					returnValue = this.View(ViewName, this.Model);
				}
			}
			return returnValue;
		}
		#region In-Action Helper Methods
		/// <summary>
		/// Needs a non-null Model and SearchCriteria.Value. Fields specific to this search are
		/// reached through a cast to the generated query-parameters type, and the cast throws if
		/// the criteria hold some other type.
		/// </summary>
		protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
		{
			var model = this.Model;
				model.SearchCriteria.Value.AllWords2Search.Value = this._advancedSearchAjaxAllWords2Search;
				model.PageNumber.Value = this._advancedSearchAjaxPageNumber;
				((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)model.SearchCriteria.Value).StartIdx.Value = this._advancedSearchAjaxStartIdx;
				((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)model.SearchCriteria.Value).EndIdx.Value = this._advancedSearchAjaxEndIdx;
				model.CurrentPagingStyle.Value = this._advancedSearchAjaxCurrentPagingStyle;
				model.DisplayAdvancedParams.Value = this._advancedSearchAjaxDisplayAdvancedParams;
				((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)model.SearchCriteria.Value).OrderParam.Value = this._advancedSearchAjaxOrderParam;
				model.SearchExecuted.Value = this._advancedSearchAjaxSearchExecuted;
				((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)model.SearchCriteria.Value).UniqueIdentifier.Value = this._advancedSearchAjaxUniqueIdentifier;
				((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)model.SearchCriteria.Value).Reference.Value = this._advancedSearchAjaxReference;
				((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)model.SearchCriteria.Value).Description.Value = this._advancedSearchAjaxDescription;
				((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)model.SearchCriteria.Value).CreateDateFrom.Value = this._advancedSearchAjaxCreateDateFrom;
				((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)model.SearchCriteria.Value).CreateDateTo.Value = this._advancedSearchAjaxCreateDateTo;
		}
		#endregion
		#endregion

		#region DeleteSupplierEvaluationQuests Action
		
		/// <summary>
		/// Follows the same pipeline as AdvancedSearchAjax, but the only bound argument is the
		/// grid's selection string. That string is passed to InitializeModel as the callback
		/// argument together with the selection callback.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult DeleteSupplierEvaluationQuests(SupplierEvaluationQuestManagementBulkActionPerspectiveEnum? perspective,String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			_currentPerspective = perspective;

			if (this.ModelStorageEnabled)
			{
				this.ProcessDeleteSupplierEvaluationQuestsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				this.UpdateCurrentContextUrl();
			}
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if (!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				this.InitializeModel(false, null, ProcessDeleteSupplierEvaluationQuestsSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Supplier Evaluation Quest Bulk Action"));
			}

			var returnValue = (ActionResult)new EmptyResult();
			if (this.HasCreditsToPerformAction ("SupplierEvaluationQuestManagementBulkAction.DeleteSupplierEvaluationQuests"))
			{
				if(this.ExecuteBeforeActionMetaAction("DeleteSupplierEvaluationQuests"))
				{
					returnValue = this.DeleteSupplierEvaluationQuestsInternal();
					this.ExecuteAfterActionMetaAction("DeleteSupplierEvaluationQuests");
					if (this.IsActionSuccesful ())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierEvaluationQuestManagementBulkAction.DeleteSupplierEvaluationQuests", "SupplierEvaluationQuestManagementBulkAction", "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("DeleteSupplierEvaluationQuests");
					if(!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						returnValue = this.View(ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					returnValue = this.View(ViewName, this.Model);
				}
			}
			return returnValue;
		}
		#region In-Action Helper Methods
		/// <summary>
		/// Turns the raw grid selection string into a selection list with ParseGridSelection and
		/// stores it as the set of selected quests that the delete acts on.
		/// </summary>
		protected virtual void ProcessDeleteSupplierEvaluationQuestsSelectionArguments(String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			var model = this.Model;
				model.SupplierEvaluationQuestsSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
		}
		
		/// <summary>
		/// Returns an empty result and skips rendering when InitModel has started a redirect.
		/// Otherwise it builds elements unless told not to, sets the grid title, and switches the
		/// model to the Delete perspective before rendering the view.
		/// </summary>
		protected virtual ActionResult DeleteInternal()
		{
			this.InitModel();
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			if (!this.AvoidInitializingElements)
			{
				this.InitializeElements();
			}

			SetUpGridTitle();

			this.Model.CurrentPerspective = SupplierEvaluationQuestManagementBulkActionPerspectiveEnum.Delete;
			
			return this.View(ViewName, this.Model);
		}
		
		/// <summary>
		/// Quick search hides the advanced parameters and goes back to the first page. The same
		/// validation failure message is used here as in every search handler.
		/// </summary>
		protected virtual ActionResult QuickSearchAjaxInternal()
		{
			this.Model.DisplayAdvancedParams.Value = false;
			this.Model.PageNumber.Value = 0;
			this.Model.StartIndex.Value = 1;
			// int.Parse throws if the DefaultGridPageSize setting is missing or not an integer, so
			// the page size depends on that setting being present.
			this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if(! this.ValidateSearchModel())
			{
				this.AddMessageToPanel(MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters)); 
				return new EmptyResult();
			}
			this.PerformSearch(false);
			this.InitializeFieldsPartial();
			this.RefreshMatchingResultsGrid(0);

			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			// Clears the advanced title and appends the quoted search words and an opening
			// parenthesis to the quick search title. For example, a title of "Results" with the
			// words pump becomes "Results 'pump' (".
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + this.Model.SearchCriteria.Value.AllWords2Search.Value + "' (");
			this.UpdateSearchWidget();

			this.WriteFieldsPartial();			
			
			return new EmptyResult();
		}
		
		/// <summary>
		/// Works like the quick search but shows the advanced parameters and blanks the quick
		/// search title, without adding any search-word suffix.
		/// </summary>
		protected virtual ActionResult AdvancedSearchAjaxInternal()
		{
			this.Model.DisplayAdvancedParams.Value = true;
			this.Model.PageNumber.Value = 0;
			this.Model.StartIndex.Value = 1;
			this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if(! this.ValidateSearchModel())
			{
				this.AddMessageToPanel(MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters)); 
				return new EmptyResult();
			}
			this.PerformSearch(false);
			this.InitializeFieldsPartial();
			this.RefreshMatchingResultsGrid(0);

			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			this.UpdateSearchWidget();
			this.WriteFieldsPartial();
			
			return new EmptyResult();
		}
		
		protected virtual ActionResult ToggleAdvancedSearchInternal()
		{
			// Toggles the advanced-parameter flag: true becomes false, and false or null becomes
			// true.
			this.Model.DisplayAdvancedParams.Value = !(this.Model.DisplayAdvancedParams.Value ?? false);
			// The widget is rebuilt before its ShowAdvancedSearch flag is set. Reading
			// .Value.Value does not fail here because the flag was given a non-null value just
			// above.
			this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
				// In the Delete perspective, the State criterion is disabled and cleared to its
				// default, so state filtering cannot be used on this screen.
				switch (this.Model.CurrentPerspective)
				{
					case SupplierEvaluationQuestManagementBulkActionPerspectiveEnum.Delete:
					((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).State.IsEnabled = false;
					((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).State.Value = (BaseStateDataContract?) default(BaseStateDataContract);
					break;
				}

			this.WriteSearchWidget();
			return new EmptyResult();
		}
		
		/// <summary>
		/// Flips the paging style: 0 becomes 1, and 1, null or any other value becomes 0. The page
		/// number is reset to 0 first, so the grid is redrawn from the first page.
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
			this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);

			return new EmptyResult();
		}
		
		/// <summary>
		/// Fresh criteria are created only when none exist or when model storage is on. Otherwise
		/// the existing criteria are kept and only their ordering is reset, to creation date
		/// descending.
		/// </summary>
		protected virtual ActionResult ResetSearchAjaxInternal()
		{
			this.Model.SearchExecuted.Value = false;
			if (this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
			{
				this.Model.SearchCriteria.Value = new SupplierEvaluationQuestIndexedSearchQueryParametersModel();
			}
			
			((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).OrderParam.Value = SupplierEvaluationQuestIndexedSearchOrderParamDataContract.CreateDateDescending;
			this.Model.PageNumber.Value = 0;
			this.Model.StartIndex.Value = 1;
			this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if(! this.ValidateSearchModel())
			{
				this.AddMessageToPanel(MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters)); 
				return new EmptyResult();
			}
			this.PerformSearch(false);
			// SearchExecuted is cleared again after the search, so the reset leaves the screen in
			// the not-yet-searched state even though results were fetched.
			this.Model.SearchExecuted.Value = false;
			this.InitializeFieldsPartial();
			this.ResetSearchWidget();
			this.RefreshMatchingResultsGrid(0);
			this.SetUpGridTitle();

			this.WriteFieldsPartial();
			return new EmptyResult();
		}
		
		/// <summary>
		/// Returns an empty result and leaves the model unchanged; as a virtual method, a derived
		/// controller can replace it.
		/// </summary>
		protected virtual ActionResult SaveSearchAjaxInternal()
		{
			return new EmptyResult();
		}
		#endregion
		#endregion



		#endregion

	}
}
