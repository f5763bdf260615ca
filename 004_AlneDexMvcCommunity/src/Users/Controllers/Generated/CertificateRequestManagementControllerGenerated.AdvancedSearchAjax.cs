using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Community.Users.Models;
using System.Net.Mail;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.CommonBusiness.Mvc.Helpers;
using Fenlalio.Translator.Mvc.Helpers;
using System.Configuration;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Helpers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Auto-Generated base class for CertificateRequestManagement
    /// </summary>
    public abstract partial class CertificateRequestManagementControllerGenerated : CommunityManagementControllerBase<CertificateRequestManagementModel>
    {
		/// <summary>
		/// Processes a action request
		/// </summary>
		/// <remarks>
		/// Action Responsible for Processing Ajax Requests to search based on Advanced parameters.
		/// The results will be presented to the user. An empty result is returned if the search is successful. Otherwise, a View is returned containing the error messages.
		/// </remarks>
		/// <returns>
		/// <see cref="ActionResult"/> for this<see cref="ActionResult"/>Model
		/// </returns>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax
		(
			System.Nullable<AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementPerspectiveEnum> perspective
			, System.String allWords2Search
			, System.Nullable<System.Int32> pageNumber
			, System.Nullable<System.Int64> startIdx
			, System.Nullable<System.Int64> endIdx
			, System.Nullable<System.Int32> currentPagingStyle
			, System.Nullable<System.Boolean> displayAdvancedParams
			, System.Nullable<AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchOrderParamDataContract> orderParam
			, System.Nullable<System.Boolean> searchExecuted
			, System.String name
			, System.String usercode
			, System.Nullable<AlneDex.Services.Community.Contracts.Users.CertificateRequestStateDataContract> requestState
			, System.String dateFrom
			, System.String dateTo
		)	
		{
			// The perspective is stored before any model work, because both branches below read
			// _currentPerspective.
			this._currentPerspective = perspective;
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxName = name;
			_advancedSearchAjaxUsercode = usercode;
			_advancedSearchAjaxRequestState = requestState;
			DateTime dateFromTemp;
			// A date that fails to parse becomes null rather than raising an error, so a bad
			// dateFrom or dateTo quietly drops that bound from the search. DateTime.TryParse
			// follows the current culture.
			if (DateTime.TryParse(dateFrom, out dateFromTemp))
			{
				_advancedSearchAjaxDateFrom = dateFromTemp;
			}
			else
			{
				_advancedSearchAjaxDateFrom = default(DateTime?);
			}

			DateTime dateToTemp;
			if (DateTime.TryParse(dateTo, out dateToTemp))
			{
				_advancedSearchAjaxDateTo = dateToTemp;
			}
			else
			{
				_advancedSearchAjaxDateTo = default(DateTime?);
			}

			// With model storage on, the bound arguments are copied into the model that already
			// exists and the context URL is updated. Otherwise the copy happens below, only once
			// the model has been created.
			if (ModelStorageEnabled)
			{
				this.ProcessAdvancedSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}

			// A fresh model is built only when storage is off and no model exists. The argument
			// copy is passed as a callback, so it runs against the new model instead of being
			// overwritten by initialization.
			if (!ModelStorageEnabled && this.Model == null)
			{
				// This assigns the same perspective that was stored above, so it cannot change the
				// outcome.
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}

				this.InitializeModel(false,
					this.ProcessAdvancedSearchAjaxBoundArguments);
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Certificate Requests"));
			}
			ActionResult result = new EmptyResult();

			// The credit check comes first. With no credits, neither the before-action rule nor
			// the search runs.
			if(HasCreditsToPerformAction("CertificateRequestManagement.AdvancedSearchAjax"))
			{
				if(ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
				{
					result = AdvancedSearchAjaxInternal();
					// The after-action rule runs only when the before-action rule passed. Credit
					// is charged only when the action is reported as successful.
					ExecuteAfterActionMetaAction("AdvancedSearchAjax");
					
					if (IsActionSuccesful())
					{
						// The credited action key is the screen code followed by
						// ".CertificateRequestManagement.AdvancedSearchAjax".
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CertificateRequestManagement.AdvancedSearchAjax", "CertificateRequestManagement", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");

					// An Ajax caller gets an empty result and sees the message only through the
					// page's panel. A full request gets the whole view rebuilt with the message.
					if(!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(ViewName, this.Model);
				}
			}

			return result;
		}

		/// <summary>
		/// Processes a action request
		/// </summary>
		/// <remarks>
		/// Action Responsible for Processing Ajax Requests to search based on Advanced parameters.
		/// The results will be presented to the user. An empty result is returned if the search is successful. Otherwise, a View is returned containing the error messages.
		/// </remarks>
		/// <returns>
		/// <see cref="ActionResult"/> for this<see cref="ActionResult"/>Model
		/// </returns>
		public ActionResult AdvancedSearchAjax()
		{
			// This overload calls the full action with the Default perspective and every other
			// argument null, so the search runs with empty criteria and no date bounds.
			return AdvancedSearchAjax(CertificateRequestManagementPerspectiveEnum.Default, null, default(int?), default(long?), default(long?), default(int?), default(bool?), default(CertificateRequestSearchOrderParamDataContract?), default(bool?), null, null, default(CertificateRequestStateDataContract?), null, null);
		}


		/// <summary>
		/// Brings back the parameters from view through url
		/// </summary>
		protected virtual void ProcessAdvancedSearchAjaxBoundArguments() 
		{
			// Each criterion is written even when null, so a request that omits an argument clears
			// any stored value for it.
			Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
			Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
			Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
			Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
			Model.SearchCriteria.Value.Usercode.Value = _advancedSearchAjaxUsercode;
			Model.SearchCriteria.Value.RequestState.Value = _advancedSearchAjaxRequestState;
			Model.SearchCriteria.Value.DateFrom.Value = _advancedSearchAjaxDateFrom;
			Model.SearchCriteria.Value.DateTo.Value = _advancedSearchAjaxDateTo;
		}
		/// <summary>
		/// Processes a action request
		/// </summary>
		/// <returns>
		/// <see cref="ActionResult"/>
		/// </returns>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult Folder
		(
			System.Nullable<AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementPerspectiveEnum> perspective
			, System.String folderName
			, System.String folderCode
		)	
		{
			// This follows the same sequence as AdvancedSearchAjax: bind the arguments, create the
			// model if needed, check credits, run the before-action rule, then charge credit only
			// on success.
			this._currentPerspective = perspective;
			_folderFolderName = folderName;
			_folderFolderCode = folderCode;

			if (ModelStorageEnabled)
			{
				this.ProcessFolderBoundArguments();
				this.UpdateCurrentContextUrl();
			}

			if (!ModelStorageEnabled && this.Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}

				this.InitializeModel(false,
					this.ProcessFolderBoundArguments);
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Certificate Requests"));
			}
			ActionResult result = new EmptyResult();

			if(HasCreditsToPerformAction("CertificateRequestManagement.Folder"))
			{
				if(ExecuteBeforeActionMetaAction("Folder"))
				{
					result = FolderInternal();
					ExecuteAfterActionMetaAction("Folder");
					
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CertificateRequestManagement.Folder", "CertificateRequestManagement", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Folder");

					if(!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(ViewName, this.Model);
				}
			}

			return result;
		}

		/// <summary>
		/// Processes a action request
		/// </summary>
		/// <returns>
		/// <see cref="ActionResult"/>
		/// </returns>
		public ActionResult Folder()
		{
			return Folder(CertificateRequestManagementPerspectiveEnum.Default, null, null);
		}


		/// <summary>
		/// Brings back the parameters from view through url
		/// </summary>
		protected virtual void ProcessFolderBoundArguments() 
		{
		}
		/// <summary>
		/// Processes a action request
		/// </summary>
		/// <returns>
		/// <see cref="ActionResult"/>
		/// </returns>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult DeleteFolder
		(
			System.Nullable<AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementPerspectiveEnum> perspective
			, System.String folderName
			, System.String folderCode
		)	
		{
			// This follows the same sequence as Folder. The folder name and code are stored in
			// fields, but the bind hook leaves the model unchanged.
			this._currentPerspective = perspective;
			_deleteFolderFolderName = folderName;
			_deleteFolderFolderCode = folderCode;

			if (ModelStorageEnabled)
			{
				this.ProcessDeleteFolderBoundArguments();
				this.UpdateCurrentContextUrl();
			}

			if (!ModelStorageEnabled && this.Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}

				this.InitializeModel(false,
					this.ProcessDeleteFolderBoundArguments);
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Certificate Requests"));
			}
			ActionResult result = new EmptyResult();

			if(HasCreditsToPerformAction("CertificateRequestManagement.DeleteFolder"))
			{
				if(ExecuteBeforeActionMetaAction("DeleteFolder"))
				{
					result = DeleteFolderInternal();
					ExecuteAfterActionMetaAction("DeleteFolder");
					
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CertificateRequestManagement.DeleteFolder", "CertificateRequestManagement", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DeleteFolder");

					if(!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(ViewName, this.Model);
				}
			}

			return result;
		}

		/// <summary>
		/// Processes a action request
		/// </summary>
		/// <returns>
		/// <see cref="ActionResult"/>
		/// </returns>
		public ActionResult DeleteFolder()
		{
			return DeleteFolder(CertificateRequestManagementPerspectiveEnum.Default, null, null);
		}


		/// <summary>
		/// Brings back the parameters from view through url
		/// </summary>
		protected virtual void ProcessDeleteFolderBoundArguments() 
		{
		}

		/// <summary>
		/// Processes a action request
		/// </summary> 
		/// <returns>
		/// <see cref="ActionResult"/>
		/// </returns>
		protected virtual ActionResult IndexInternal()
		{
			// Initializing the model, then the elements, then clearing the title fields gives a
			// full page render, unlike the partial Ajax writes used elsewhere.
			this.InitModel();
			this.InitializeElements();
			this.CleanUpTitleFields();

			return View(ViewName, this.Model);
		}

		/// <summary>
		/// Processes a Ajax action request
		/// </summary>
		/// <returns>
		/// <see cref="ActionResult"/>
		/// </returns>
		/// <remarks>
		/// Action Responsible for Processing Ajax Requests to search based on Simple parameters
		/// The results will be presented to the user. An empty result is returned if the search is successful. Otherwise, a View is returned containing the error messages.
		/// </remarks>
		protected virtual ActionResult QuickSearchAjaxInternal()
		{
			// Quick search always hides the advanced panel; the advanced path sets it to true
			// instead, so the two actions differ only in this flag and in which title is blanked.
			this.Model.DisplayAdvancedParams.Value = false;
			// Each new search restarts at the first page, whatever page was being viewed. The grid
			// refresh below is then called with page 0 to match.
			this.Model.PageNumber.Value = 0;
			this.Model.StartIndex.Value = 1; 
			// The page size is read from the DefaultGridPageSize app setting on every call. A
			// missing or non-numeric value makes Int32.Parse throw here, before any search runs.
			// With a value of 20 the window is items 1 to 20.
			this.Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]); 

			if (!ValidateSearchModel())
			{
				// A search that fails validation adds an error to the panel and returns an empty
				// result. The search is not run and the grid and fields are left as they were.
				this.AddMessageToPanel(MessageType.Error, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));	
				return new EmptyResult();
			}

			this.PerformSearch(false);

			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			// The quick search title is rebuilt by appending the search words and an opening
			// parenthesis to its current text. The advanced title is cleared first so that only
			// one title shows.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + Model.SearchCriteria.Value.AllWords2Search.Value + "' (");

			UpdateSearchWidget();
			WriteFieldsPartial();

			return new EmptyResult();
		}

		/// <summary>
		/// Processes a Ajax action request
		/// </summary>
		/// <remarks>
		/// Action Responsible for Processing Ajax Requests to search based on Advanced parameters.
		/// The results will be presented to the user. An empty result is returned if the search is successful. Otherwise, a View is returned containing the error messages.
		/// </remarks>
		/// <returns>
		/// <see cref="ActionResult"/>
		/// </returns>
		protected virtual ActionResult AdvancedSearchAjaxInternal()
		{
			this.Model.DisplayAdvancedParams.Value = true;
			this.Model.PageNumber.Value = 0;
			this.Model.StartIndex.Value = 1; 
			this.Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]); 

			if (!ValidateSearchModel())
			{
				this.AddMessageToPanel(MessageType.Error, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));	
				return new EmptyResult();
			}

			this.PerformSearch(false);

			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);

			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();

			UpdateSearchWidget();
			WriteFieldsPartial();

			return new EmptyResult();
		}

		/// <summary>
		/// Processes a Ajax action request to toggle the appearance of
		/// the advanced search panel.
		/// </summary>
		/// <returns>
		/// <see cref="ActionResult"/>
		/// </returns>
		protected virtual ActionResult ToggleAdvancedSearchInternal()
		{
			// A null flag stays null rather than being toggled. The .Value.Value read below then
			// throws on null, so this action needs DisplayAdvancedParams to be set beforehand.
			this.Model.DisplayAdvancedParams.Value = ((this.Model.DisplayAdvancedParams.Value == null)  ? 
				null : !this.Model.DisplayAdvancedParams.Value);

			this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
			
			this.WriteSearchWidget();

			return new EmptyResult();
		}

		/// <summary>
		/// Processes a Ajax action request to toggle the paging style.
		/// </summary>
		/// <returns>
		/// <see cref="ActionResult"/>
		/// </returns>
		protected virtual ActionResult ChangePagingStyleInternal()
		{
			this.Model.PageNumber.Value = 0;

			// Only an explicit 0 switches to style 1. Null, 1 or any other value falls back to
			// style 0, so a missing style always ends up as 0.
			if(this.Model.CurrentPagingStyle.Value == 0 && this.Model.CurrentPagingStyle.Value != null)
			{
				this.Model.CurrentPagingStyle.Value = 1;
			}
			else
			{
				this.Model.CurrentPagingStyle.Value = 0;
			}

			// PageNumber was set to 0 just above, so the grid always redraws from the first page
			// after a style change.
			RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
			
			return new EmptyResult();
		}

		/// <summary>
		/// Processes a resetSearch action request
		/// </summary>
		/// <returns>
		/// <see cref="ActionResult"/>
		/// </returns>
		protected virtual ActionResult ResetSearchAjaxInternal()
		{
			// With model storage on, the criteria are always replaced by a fresh instance, even
			// when some already exist. Without it, the existing criteria are reused unless they
			// are null.
			if (this.Model.SearchCriteria.Value == null || ModelStorageEnabled)
				this.Model.SearchCriteria.Value = new CertificateRequestSearchQueryParametersModel();

			ResetManagement(false);

			return new EmptyResult();
		}																											
	}
}
