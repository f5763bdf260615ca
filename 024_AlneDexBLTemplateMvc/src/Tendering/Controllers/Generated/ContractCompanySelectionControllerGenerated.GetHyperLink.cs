/*
 * Supplies the controller for the contract company selection screen. It maps the model's init
 * action and perspective to a hyperlink, a page id and a package id, and it exposes HTTP actions
 * for searching companies, adding one or several selected companies, removing a region or
 * category, reacting to location and category picks, and paging or sorting two result grids. Each
 * screen action runs in the same order: keep the request argument in a field, bind it and refresh
 * the context URL when model storage is on, check credits, run the before-action meta action, call
 * an overridable Internal method, run the after-action meta action, and record credit use on
 * success. The paging actions can rebuild the model without calling the tendering service, which
 * InitModelInternal otherwise uses to fill the model.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Community.Interests.Models;
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Internationalization;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.AJAX;
using Fenlalio.CommonLibrary.MvcLib.Models.AJAX.Aggregators;
using Fenlalio.CommonLibrary.MvcLib.Models.Buttons;
using Fenlalio.CommonLibrary.MvcLib.Models.FormModel;
using Fenlalio.CommonLibrary.MvcLib.Models.FormModel.Aggregators;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ContractCompanySelectionControllerGenerated : AlneDex.Mvc.Marketplace.MarketplaceSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractCompanySelectionModel>
	{
		/// <summary>
		/// Picks the hyperlink builder that matches the model's InitAction, testing Index, then
		/// Filter, then CompanyInvitationSearch. A null model or any other init action leaves the
		/// result null.
		/// </summary>
		protected override string GetHyperLink()
		{
			string result = null;
			if (this.Model != null)
			{
				if (this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ContractCompanySelectionInitActionEnum.Index)
				{
					result = this.GetIndexHyperLink();
				}
				else
				{
					if (this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ContractCompanySelectionInitActionEnum.Filter)
					{
						result = this.GetFilterHyperLink();
					}
					else
					{
						if (this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ContractCompanySelectionInitActionEnum.CompanyInvitationSearch)
						{
							result = this.GetCompanyInvitationSearchHyperLink();
						}
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Returns the same fixed page id when there is no model yet and when the current
		/// perspective is GeneralPublicProc. A model in any other perspective yields null. For
		/// example, a null Model gives "10006924", and a model in another perspective gives null.
		/// </summary>
		protected override string GetPageId()
		{
			string result = null;
			if (this.Model != null)
			{
				if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.ContractCompanySelectionPerspectiveEnum.GeneralPublicProc)
				{
					result = "10006924";
				}
			}
			else
			{
				result = "10006924";
			}
			return result;
		}
		/// <summary>
		/// Unlike GetPageId, a null model gives null here. Only a model in the GeneralPublicProc
		/// perspective gets a package id, which is the page id prefixed with "tendering.".
		/// </summary>
		protected override string GetPackageId()
		{
			string result = null;
			if (this.Model != null)
			{
				if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.ContractCompanySelectionPerspectiveEnum.GeneralPublicProc)
				{
					result = "tendering.10006924";
				}
			}
			return result;
		}
		/// <summary>
		/// GET action that keeps the search words and, when model storage is enabled, copies them
		/// into the search criteria. It then runs the guarded action sequence under the name
		/// "SearchCompanies".
		/// </summary>
		[System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult SearchCompanies(string allWords2Search)
		{
			// The argument is kept in a field because ProcessSearchCompaniesBoundArguments reads
			// it from there rather than taking a parameter.
			this._searchCompaniesAllWords2Search = allWords2Search;
			// Binding into the model and refreshing the context URL happen only with model storage
			// enabled; otherwise the field is set but the model is not touched here.
			if (this.ModelStorageEnabled)
			{
				this.ProcessSearchCompaniesBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			// EmptyResult is what an AJAX request gets back when the credit check or the
			// before-action check fails, because those branches render a view only for non-AJAX
			// requests.
			System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
			// The credit key is the controller name plus the action name. Without enough credits
			// the action body never runs, and an insufficient-credits message is added instead.
			if (this.HasCreditsToPerformAction("ContractCompanySelection.SearchCompanies"))
			{
				// A false result from the before-action meta action skips both the Internal method
				// and the after-action step, and a failure message is added.
				if (this.ExecuteBeforeActionMetaAction("SearchCompanies"))
				{
					actionResult = this.SearchCompaniesInternal();
					this.ExecuteAfterActionMetaAction("SearchCompanies");
					// The credit view is recorded only after the after-action step, and only when
					// the base reports success. Its key is prefixed with the ScreenCode.
					if (base.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractCompanySelection.SearchCompanies", "ContractCompanySelection", "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("SearchCompanies");
					if (!base.Request.IsAjaxRequest())
					{
						// Elements are initialised again so the redisplayed view has its controls,
						// but InitializeViewActions is not called on this failure path.
						this.InitializeElements();
						actionResult = base.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!base.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = base.View(this.ViewName, this.Model);
				}
			}
			return actionResult;
		}
		/// <summary>
		/// Default body used by the action Internal methods: build the elements and view actions,
		/// then render the configured view with the current model. Override it to add real
		/// behaviour.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult SearchCompaniesInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return base.View(this.ViewName, this.Model);
		}
		/// <summary>
		/// Expects Model and its ContractCompanySearchCriteria value to be present. It is called
		/// only inside the ModelStorageEnabled branch.
		/// </summary>
		protected virtual void ProcessSearchCompaniesBoundArguments()
		{
			this.Model.ContractCompanySearchCriteria.Value.AllWords2Search.Value = this._searchCompaniesAllWords2Search;
		}
		/// <summary>
		/// POST action that makes the rows chosen in the multi-select companies grid the model's
		/// selection. It then follows the same credit and meta-action sequence as SearchCompanies.
		/// </summary>
		[System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult AddCompanies(string grdCompaniesMatchingResultsSelection)
		{
			if (this.ModelStorageEnabled)
			{
				// The selection string is passed straight to the processing method, so unlike
				// SearchCompanies no field is set.
				this.ProcessAddCompaniesSelectionArguments(grdCompaniesMatchingResultsSelection);
				this.UpdateCurrentContextUrl();
			}
			System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
			if (this.HasCreditsToPerformAction("ContractCompanySelection.AddCompanies"))
			{
				if (this.ExecuteBeforeActionMetaAction("AddCompanies"))
				{
					actionResult = this.AddCompaniesInternal();
					this.ExecuteAfterActionMetaAction("AddCompanies");
					if (base.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractCompanySelection.AddCompanies", "ContractCompanySelection", "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("AddCompanies");
					if (!base.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						actionResult = base.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!base.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = base.View(this.ViewName, this.Model);
				}
			}
			return actionResult;
		}
		protected virtual System.Web.Mvc.ActionResult AddCompaniesInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return base.View(this.ViewName, this.Model);
		}
		/// <summary>
		/// ParseGridSelection turns the posted grid selection string into a list, and that list
		/// replaces the ContractCompanySelection value.
		/// </summary>
		protected virtual void ProcessAddCompaniesSelectionArguments(string grdCompaniesMatchingResultsSelection)
		{
			this.Model.ContractCompanySelection.SetValueFromSelectionList(base.ParseGridSelection(grdCompaniesMatchingResultsSelection));
		}
		/// <summary>
		/// Same flow as AddCompanies, but the selection comes from the single-companies grid. Both
		/// actions write the same ContractCompanySelection property.
		/// </summary>
		[System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult AddCompany(string grdSingleCompaniesMatchingResultsSelection)
		{
			if (this.ModelStorageEnabled)
			{
				this.ProcessAddCompanySelectionArguments(grdSingleCompaniesMatchingResultsSelection);
				this.UpdateCurrentContextUrl();
			}
			System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
			if (this.HasCreditsToPerformAction("ContractCompanySelection.AddCompany"))
			{
				if (this.ExecuteBeforeActionMetaAction("AddCompany"))
				{
					actionResult = this.AddCompanyInternal();
					this.ExecuteAfterActionMetaAction("AddCompany");
					if (base.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractCompanySelection.AddCompany", "ContractCompanySelection", "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("AddCompany");
					if (!base.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						actionResult = base.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!base.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = base.View(this.ViewName, this.Model);
				}
			}
			return actionResult;
		}
		protected virtual System.Web.Mvc.ActionResult AddCompanyInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return base.View(this.ViewName, this.Model);
		}
		protected virtual void ProcessAddCompanySelectionArguments(string grdSingleCompaniesMatchingResultsSelection)
		{
			this.Model.ContractCompanySelection.SetValueFromSelectionList(base.ParseGridSelection(grdSingleCompaniesMatchingResultsSelection));
		}
		/// <summary>
		/// Takes no arguments, so it goes straight to the credit check without binding anything or
		/// updating the context URL.
		/// </summary>
		[System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult RemoveRegion()
		{
			System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
			if (this.HasCreditsToPerformAction("ContractCompanySelection.RemoveRegion"))
			{
				if (this.ExecuteBeforeActionMetaAction("RemoveRegion"))
				{
					actionResult = this.RemoveRegionInternal();
					this.ExecuteAfterActionMetaAction("RemoveRegion");
					if (base.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractCompanySelection.RemoveRegion", "ContractCompanySelection", "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("RemoveRegion");
					if (!base.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						actionResult = base.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!base.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = base.View(this.ViewName, this.Model);
				}
			}
			return actionResult;
		}
		protected virtual System.Web.Mvc.ActionResult RemoveRegionInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return base.View(this.ViewName, this.Model);
		}
		/// <summary>
		/// Keeps the popup model key in a field and calls the binding hook. The hook's default body
		/// is empty, so by default only the context URL is refreshed before the guarded sequence
		/// runs.
		/// </summary>
		[System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult OnLocationSelected(string popupModelKey)
		{
			this._onLocationSelectedPopupModelKey = popupModelKey;
			if (this.ModelStorageEnabled)
			{
				this.ProcessOnLocationSelectedBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
			if (this.HasCreditsToPerformAction("ContractCompanySelection.OnLocationSelected"))
			{
				if (this.ExecuteBeforeActionMetaAction("OnLocationSelected"))
				{
					actionResult = this.OnLocationSelectedInternal();
					this.ExecuteAfterActionMetaAction("OnLocationSelected");
					if (base.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractCompanySelection.OnLocationSelected", "ContractCompanySelection", "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("OnLocationSelected");
					if (!base.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						actionResult = base.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!base.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = base.View(this.ViewName, this.Model);
				}
			}
			return actionResult;
		}
		protected virtual System.Web.Mvc.ActionResult OnLocationSelectedInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return base.View(this.ViewName, this.Model);
		}
		/// <summary>
		/// Empty by default. An override can read _onLocationSelectedPopupModelKey to apply the
		/// popup result to the model.
		/// </summary>
		protected virtual void ProcessOnLocationSelectedBoundArguments()
		{
		}
		/// <summary>
		/// The nullable category id is kept in _removeCategoryCategoryId. With the default empty
		/// binding hook, nothing in this class applies it to the model.
		/// </summary>
		[System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult RemoveCategory(System.Nullable<long> categoryId)
		{
			this._removeCategoryCategoryId = categoryId;
			if (this.ModelStorageEnabled)
			{
				this.ProcessRemoveCategoryBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
			if (this.HasCreditsToPerformAction("ContractCompanySelection.RemoveCategory"))
			{
				if (this.ExecuteBeforeActionMetaAction("RemoveCategory"))
				{
					actionResult = this.RemoveCategoryInternal();
					this.ExecuteAfterActionMetaAction("RemoveCategory");
					if (base.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractCompanySelection.RemoveCategory", "ContractCompanySelection", "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("RemoveCategory");
					if (!base.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						actionResult = base.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!base.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = base.View(this.ViewName, this.Model);
				}
			}
			return actionResult;
		}
		protected virtual System.Web.Mvc.ActionResult RemoveCategoryInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return base.View(this.ViewName, this.Model);
		}
		protected virtual void ProcessRemoveCategoryBoundArguments()
		{
		}
		/// <summary>
		/// Mirrors OnLocationSelected: the popup key goes into _onCategorySelectedPopupModelKey,
		/// and its binding hook is empty by default.
		/// </summary>
		[System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult OnCategorySelected(string popupModelKey)
		{
			this._onCategorySelectedPopupModelKey = popupModelKey;
			if (this.ModelStorageEnabled)
			{
				this.ProcessOnCategorySelectedBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
			if (this.HasCreditsToPerformAction("ContractCompanySelection.OnCategorySelected"))
			{
				if (this.ExecuteBeforeActionMetaAction("OnCategorySelected"))
				{
					actionResult = this.OnCategorySelectedInternal();
					this.ExecuteAfterActionMetaAction("OnCategorySelected");
					if (base.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractCompanySelection.OnCategorySelected", "ContractCompanySelection", "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("OnCategorySelected");
					if (!base.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						actionResult = base.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!base.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = base.View(this.ViewName, this.Model);
				}
			}
			return actionResult;
		}
		protected virtual System.Web.Mvc.ActionResult OnCategorySelectedInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return base.View(this.ViewName, this.Model);
		}
		protected virtual void ProcessOnCategorySelectedBoundArguments()
		{
		}
		/// <summary>
		/// POST paging action for the single-companies grid. It keeps the selection made on the
		/// current page, then delegates to the paging Internal method with the start index, end
		/// index and page number.
		/// </summary>
		[System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult SingleCompaniesSearchMatchingResultsGoToPage(int startIdx, int endIdx, int pageNumber, System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractCompanySelectionPerspectiveEnum> currentPerspective, System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractCompanySelectionInitActionEnum> currentInitAction, string grdSingleCompaniesMatchingResultsSelection)
		{
			// Without model storage a fresh request has no model, so one is rebuilt from the
			// posted perspective and init action. AvoidCallingInitTransaction is set first so that
			// InitModelInternal skips the tendering service call.
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				this._currentPerspective = currentPerspective;
				this._currentInitAction = currentInitAction;
				this.AvoidCallingInitTransaction = true;
				this.InitializeModel(false, null, null, null);
			}
			// Runs on both paths. When model storage is on, it relies on the stored model being
			// available.
			this.Model.ContractCompanySelection.SetValueFromSelectionList(base.ParseGridSelection(grdSingleCompaniesMatchingResultsSelection));
			return this.SingleCompaniesSearchMatchingResultsGoToPageInternal(startIdx, endIdx, pageNumber);
		}
		[System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult SingleCompaniesSearchMatchingResultsOrderBy(string columnId, string sort, string grdSingleCompaniesMatchingResultsSelection)
		{
			return this.SingleCompaniesSearchMatchingResultsOrderByInternal(columnId, sort, grdSingleCompaniesMatchingResultsSelection);
		}
		/// <summary>
		/// Returns EmptyResult by default. An override handles ordering by columnId and sort, and
		/// it receives the grid selection string unparsed.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult SingleCompaniesSearchMatchingResultsOrderByInternal(string columnId, string sort, string grdSingleCompaniesMatchingResultsSelection)
		{
			return new System.Web.Mvc.EmptyResult();
		}
		/// <summary>
		/// Same flow as the single-companies paging action, but for the multi-select companies grid
		/// and its own selection parameter.
		/// </summary>
		[System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult CompaniesSearchMatchingResultsGoToPage(int startIdx, int endIdx, int pageNumber, System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractCompanySelectionPerspectiveEnum> currentPerspective, System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractCompanySelectionInitActionEnum> currentInitAction, string grdCompaniesMatchingResultsSelection)
		{
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				this._currentPerspective = currentPerspective;
				this._currentInitAction = currentInitAction;
				this.AvoidCallingInitTransaction = true;
				this.InitializeModel(false, null, null, null);
			}
			this.Model.ContractCompanySelection.SetValueFromSelectionList(base.ParseGridSelection(grdCompaniesMatchingResultsSelection));
			return this.CompaniesSearchMatchingResultsGoToPageInternal(startIdx, endIdx, pageNumber);
		}
		[System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult CompaniesSearchMatchingResultsOrderBy(string columnId, string sort, string grdCompaniesMatchingResultsSelection)
		{
			return this.CompaniesSearchMatchingResultsOrderByInternal(columnId, sort, grdCompaniesMatchingResultsSelection);
		}
		/// <summary>
		/// Returns EmptyResult by default, as the single-companies sort hook does.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult CompaniesSearchMatchingResultsOrderByInternal(string columnId, string sort, string grdCompaniesMatchingResultsSelection)
		{
			return new System.Web.Mvc.EmptyResult();
		}
		/// <summary>
		/// Initialises the model through the tendering service unless AvoidCallingInitTransaction
		/// is set, which the paging actions set before rebuilding. When the call is skipped,
		/// FillModel is not called and CurrentPageName is not set here.
		/// </summary>
		protected override void InitModelInternal()
		{
			if (!this.AvoidCallingInitTransaction)
			{
				InitContractCompanySelectionModelResponseMessage initContractCompanySelectionModelResponseMessage = null;
				// The client is disposed as soon as the response arrives. FillModel then runs
				// after the using block, on the response that was kept.
				using (TenderingServiceClient tenderingServiceClient = new TenderingServiceClient())
				{
					InitContractCompanySelectionModelRequestMessage initContractCompanySelectionModelRequestMessage = new InitContractCompanySelectionModelRequestMessage(this.CurrentUserContext);
					// FillInitModelRequestMessage adds screen-specific data to the request, which
					// starts from the current user context, before it is sent.
					this.FillInitModelRequestMessage(initContractCompanySelectionModelRequestMessage);
					initContractCompanySelectionModelResponseMessage = tenderingServiceClient.InitContractCompanySelectionModel(initContractCompanySelectionModelRequestMessage);
				}
				this.FillModel(initContractCompanySelectionModelResponseMessage);
				// The page name is the screen label sentence looked up with the ScreenCode and the
				// controller name, wrapped for the model.
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(new string[]
				{
					this.ScreenCode,
					"ContractCompanySelection"
				}));
			}
		}
	}
}
