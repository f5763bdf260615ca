/*
 * Handles three search-screen actions for supplier evaluation quests: moving to a results page,
 * resetting the search and saving the search. Each action that takes search values first stores
 * them in controller fields, turning the two date strings into nullable dates. It then writes them
 * into the model, either at once when model storage is on or through the copy method handed to
 * InitializeModel when no model exists yet. Every action then passes the same gate: a credit
 * check, a before-action meta action, the matching Internal method, an after-action meta action
 * and, on success, a credit charge. Parameterless overloads call the full versions with the
 * default perspective and null for every other argument.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Conditions;
using Fenlalio.BI.MvcLib;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	///     Defines the structure and capabilities of the <see>
	///         <cref>SupplierEvaluationQuestManagementController</cref>
	///     </see>
	///     Action Collection (interaction capabilities for
	///     <see>
	///         <cref>SupplierEvaluationQuestManagementModel</cref>
	///     </see>
	///     Screen Variation)
	/// </summary>
	public abstract partial class SupplierEvaluationQuestManagementControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationQuestManagementModel>
	{
		#region Action Collections

		#region Tendering Supplier Evaluation Quest Management Action Collections

		/// <summary>
		///     Defines the structure and capabilities of the <see>
		///         <cref>SupplierEvaluationQuestManagementController</cref>
		///     </see>
		///     Action Collection (interaction capabilities for
		///     <see>
		///         <cref>SupplierEvaluationQuestManagementModel</cref>
		///     </see>
		///     Screen Variation) for <see>
		///         <cref>SupplierEvaluationQuestManagementModel.ResultList</cref>
		///     </see>
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResultListGoToPage(
			SupplierEvaluationQuestManagementPerspectiveEnum? perspective,
			string allWords2Search,
			int? pageNumber,
			long? startIdx,
			long? endIdx,
			int? currentPagingStyle,
			bool? displayAdvancedParams,
			SupplierEvaluationQuestIndexedSearchOrderParamDataContract? orderParam,
			bool? searchExecuted,
			string uniqueIdentifier,
			string reference,
			string description,
			string createDateFrom,
			string createDateTo)
		{
			// Each bound value is kept in a field rather than written to the model here, because
			// the model may not exist yet; ProcessResultListGoToPageBoundArguments copies these
			// fields over later.
			this._currentPerspective = perspective;
			this._resultListGoToPageAllWords2Search = allWords2Search;
			this._resultListGoToPagePageNumber = pageNumber;
			this._resultListGoToPageStartIdx = startIdx;
			this._resultListGoToPageEndIdx = endIdx;
			this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
			this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
			this._resultListGoToPageOrderParam = orderParam;
			this._resultListGoToPageSearchExecuted = searchExecuted;
			this._resultListGoToPageUniqueIdentifier = uniqueIdentifier;
			this._resultListGoToPageReference = reference;
			this._resultListGoToPageDescription = description;
			DateTime createDateFromTemp;
			// DateTime.TryParse returns false for null or unparseable text such as "abc", so a
			// missing or bad date becomes null in the criteria instead of raising an error;
			// parsing follows the current culture.
			if (DateTime.TryParse(createDateFrom, out createDateFromTemp))
			{
				this._resultListGoToPageCreateDateFrom = createDateFromTemp;
			}
			else
			{
				this._resultListGoToPageCreateDateFrom = null;
			}
			// The end date follows the same rule independently of the start date, so one bound can
			// be set while the other stays null.
			DateTime createDateToTemp;
			if (DateTime.TryParse(createDateTo, out createDateToTemp))
			{
				this._resultListGoToPageCreateDateTo = createDateToTemp;
			}
			else
			{
				this._resultListGoToPageCreateDateTo = null;
			}

			// With model storage on, the bound values are copied into the existing model at once
			// and UpdateCurrentContextUrl is then called; the copy dereferences Model, so this
			// path relies on a stored model being present.
			if (this.ModelStorageEnabled)
			{
				this.ProcessResultListGoToPageBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			// Without storage, a model is built only when none exists, and the copy method is
			// passed as a callback so the bound values land in the model during initialization.
			// When storage is off and a model already exists, neither branch runs and the values
			// remain only in their fields.
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if (!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				// Set before InitializeModel in this action only; the reset and save actions leave
				// it as it is.
				this.AvoidCallingInitTransaction = true;
				this.InitializeModel(false, this.ProcessResultListGoToPageBoundArguments);
				// The page name is looked up through GetScreenLabelSentenceValue for the current
				// ScreenCode, with the English sentence passed as the label text.
				this.Model.CurrentPageName =
					new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Supplier Evaluation Quests Management"));
			}
			// EmptyResult is the default, so an Ajax request that fails the credit or
			// before-action check gets an empty response plus the added message, while a normal
			// request gets the full view.
			ActionResult result = new EmptyResult();
			// The credit check key omits ScreenCode, while the charge below prefixes it: with a
			// ScreenCode of S the charge key is
			// "S.SupplierEvaluationQuestManagement.ResultListGoToPage".
			if (this.HasCreditsToPerformAction("SupplierEvaluationQuestManagement.ResultListGoToPage"))
			{
				if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
				{
					// The after-action meta action runs whenever the before-action check passed,
					// whatever the Internal result was; credits are charged only if
					// IsActionSuccesful then reports success.
					result = this.ResultListGoToPageInternal();
					this.ExecuteAfterActionMetaAction("ResultListGoToPage");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SupplierEvaluationQuestManagement.ResultListGoToPage",
							"SupplierEvaluationQuestManagement", "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
					if (!this.Request.IsAjaxRequest())
					{
						// InitializeElements is called before rendering ViewName with the current
						// model, so a non-Ajax caller sees the screen again along with the failure
						// message.
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				// Insufficient credits skip both meta actions and the Internal method entirely,
				// and nothing is charged.
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
			}
			return result;
		}

		/// <summary>
		///     Defines the structure and capabilities of the <see>
		///         <cref>SupplierEvaluationQuestManagementController</cref>
		///     </see>
		///     Action Collection (interaction capabilities for
		///     <see>
		///         <cref>SupplierEvaluationQuestManagementModel</cref>
		///     </see>
		///     Screen Variation) for <see>
		///         <cref>SupplierEvaluationQuestManagementModel.ResultList</cref>
		///     </see>
		/// </summary>
		public ActionResult ResultListGoToPage()
		{
			// With every criterion null, both dates end up null and the copy writes null into
			// every search and paging field; only the perspective is set, to Default.
			return this.ResultListGoToPage(SupplierEvaluationQuestManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}

		/// <summary>
		///     Additional method defined allowing the setting of local member values based on bound request arguments
		/// </summary>
		protected virtual void ProcessResultListGoToPageBoundArguments()
		{
			// Must run only once Model and its SearchCriteria value exist; it is called either
			// directly under model storage or as the InitializeModel callback. A field left null
			// by the caller overwrites any earlier model value with null rather than keeping it.
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
			// Page number, paging style, advanced-parameter display and the executed flag go on
			// the model itself, while the remaining values go on SearchCriteria.
			this.Model.PageNumber.Value = this._resultListGoToPagePageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
			this.Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
			this.Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
			this.Model.SearchCriteria.Value.UniqueIdentifier.Value = this._resultListGoToPageUniqueIdentifier;
			this.Model.SearchCriteria.Value.Reference.Value = this._resultListGoToPageReference;
			this.Model.SearchCriteria.Value.Description.Value = this._resultListGoToPageDescription;
			// The dates arrive here already parsed; null means either no bound was sent or the
			// text failed to parse.
			this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._resultListGoToPageCreateDateFrom;
			this.Model.SearchCriteria.Value.CreateDateTo.Value = this._resultListGoToPageCreateDateTo;
		}

		/// <summary>
		///     Defines the structure and capabilities of the <see>
		///         <cref>SupplierEvaluationQuestManagementController</cref>
		///     </see>
		///     Action Collection (interaction capabilities for
		///     <see>
		///         <cref>SupplierEvaluationQuestManagementModel</cref>
		///     </see>
		///     Screen Variation) for <see>
		///         <cref>SupplierEvaluationQuestManagementModel.ResultList</cref>
		///     </see>
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResetSearchAjax(
			SupplierEvaluationQuestManagementPerspectiveEnum? perspective)
		{
			// Reset binds only the perspective, so no search values are stored or copied and
			// UpdateCurrentContextUrl is not called.
			this._currentPerspective = perspective;

			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if (!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				// InitializeModel is called without a callback, since there are no bound values to
				// apply; with storage on, the existing model is used as it is.
				this.InitializeModel(false);
				this.Model.CurrentPageName =
					new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Supplier Evaluation Quests Management"));
			}
			// The gate below matches ResultListGoToPage, keyed by
			// "SupplierEvaluationQuestManagement.ResetSearchAjax" for the check and with
			// ScreenCode prefixed for the charge.
			ActionResult result = new EmptyResult();
			if (this.HasCreditsToPerformAction("SupplierEvaluationQuestManagement.ResetSearchAjax"))
			{
				if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
				{
					result = this.ResetSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("ResetSearchAjax");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SupplierEvaluationQuestManagement.ResetSearchAjax",
							"SupplierEvaluationQuestManagement", "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
			}
			return result;
		}

		/// <summary>
		///     Defines the structure and capabilities of the <see>
		///         <cref>SupplierEvaluationQuestManagementController</cref>
		///     </see>
		///     Action Collection (interaction capabilities for
		///     <see>
		///         <cref>SupplierEvaluationQuestManagementModel</cref>
		///     </see>
		///     Screen Variation) for <see>
		///         <cref>SupplierEvaluationQuestManagementModel.ResultList</cref>
		///     </see>
		/// </summary>
		public ActionResult ResetSearchAjax()
		{
			// Delegates with the Default perspective, the only argument this action binds.
			return this.ResetSearchAjax(SupplierEvaluationQuestManagementPerspectiveEnum.Default);
		}


		/// <summary>
		///     Defines the structure and capabilities of the <see>
		///         <cref>SupplierEvaluationQuestManagementController</cref>
		///     </see>
		///     Action Collection (interaction capabilities for
		///     <see>
		///         <cref>SupplierEvaluationQuestManagementModel</cref>
		///     </see>
		///     Screen Variation) for <see>
		///         <cref>SupplierEvaluationQuestManagementModel.ResultList</cref>
		///     </see>
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult SaveSearchAjax(
			SupplierEvaluationQuestManagementPerspectiveEnum? perspective,
			string popupModelKey,
			string allWords2Search,
			int? pageNumber,
			long? startIdx,
			long? endIdx,
			int? currentPagingStyle,
			bool? displayAdvancedParams,
			SupplierEvaluationQuestIndexedSearchOrderParamDataContract? orderParam,
			bool? searchExecuted,
			string uniqueIdentifier,
			string reference,
			string description,
			string createDateFrom,
			string createDateTo)
		{
			// Same storing pattern as ResultListGoToPage with one extra value, popupModelKey,
			// which is held in its own field and is not among the values the copy method writes
			// into the model.
			this._currentPerspective = perspective;
			this._saveSearchAjaxPopupModelKey = popupModelKey;
			this._saveSearchAjaxAllWords2Search = allWords2Search;
			this._saveSearchAjaxPageNumber = pageNumber;
			this._saveSearchAjaxStartIdx = startIdx;
			this._saveSearchAjaxEndIdx = endIdx;
			this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
			this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			this._saveSearchAjaxOrderParam = orderParam;
			this._saveSearchAjaxSearchExecuted = searchExecuted;
			this._saveSearchAjaxUniqueIdentifier = uniqueIdentifier;
			this._saveSearchAjaxReference = reference;
			this._saveSearchAjaxDescription = description;
			DateTime createDateFromTemp;
			// Dates are parsed as in ResultListGoToPage: null or unparseable text leaves the
			// matching field null.
			if (DateTime.TryParse(createDateFrom, out createDateFromTemp))
			{
				this._saveSearchAjaxCreateDateFrom = createDateFromTemp;
			}
			else
			{
				this._saveSearchAjaxCreateDateFrom = null;
			}
			DateTime createDateToTemp;
			if (DateTime.TryParse(createDateTo, out createDateToTemp))
			{
				this._saveSearchAjaxCreateDateTo = createDateToTemp;
			}
			else
			{
				this._saveSearchAjaxCreateDateTo = null;
			}

			// Same two paths as ResultListGoToPage, except that AvoidCallingInitTransaction is not
			// set before InitializeModel here.
			if (this.ModelStorageEnabled)
			{
				this.ProcessSaveSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if (!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				this.InitializeModel(false, this.ProcessSaveSearchAjaxBoundArguments);
				this.Model.CurrentPageName =
					new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Supplier Evaluation Quests Management"));
			}
			ActionResult result = new EmptyResult();
			// Credit check and charge keys use the SaveSearchAjax action name; the steps and
			// failure handling match the other actions.
			if (this.HasCreditsToPerformAction("SupplierEvaluationQuestManagement.SaveSearchAjax"))
			{
				if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
				{
					result = this.SaveSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("SaveSearchAjax");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SupplierEvaluationQuestManagement.SaveSearchAjax",
							"SupplierEvaluationQuestManagement", "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
			}
			return result;
		}

		/// <summary>
		///     Defines the structure and capabilities of the <see>
		///         <cref>SupplierEvaluationQuestManagementController</cref>
		///     </see>
		///     Action Collection (interaction capabilities for
		///     <see>
		///         <cref>SupplierEvaluationQuestManagementModel</cref>
		///     </see>
		///     Screen Variation) for <see>
		///         <cref>SupplierEvaluationQuestManagementModel.ResultList</cref>
		///     </see>
		/// </summary>
		public ActionResult SaveSearchAjax()
		{
			// Passes the Default perspective and null for popupModelKey and all thirteen search
			// and paging arguments.
			return this.SaveSearchAjax(
				SupplierEvaluationQuestManagementPerspectiveEnum.Default,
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
				null,
				null,
				null);
		}

		/// <summary>
		///     Additional method defined allowing the setting of local member values based on bound request arguments
		/// </summary>
		protected virtual void ProcessSaveSearchAjaxBoundArguments()
		{
			// Mirrors ProcessResultListGoToPageBoundArguments field for field, reading the
			// save-action fields instead, so both copies set the same model properties and the
			// same null-overwrite rule holds.
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._saveSearchAjaxAllWords2Search;
			this.Model.PageNumber.Value = this._saveSearchAjaxPageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._saveSearchAjaxStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._saveSearchAjaxEndIdx;
			this.Model.CurrentPagingStyle.Value = this._saveSearchAjaxCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._saveSearchAjaxDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._saveSearchAjaxOrderParam;
			this.Model.SearchExecuted.Value = this._saveSearchAjaxSearchExecuted;
			this.Model.SearchCriteria.Value.UniqueIdentifier.Value = this._saveSearchAjaxUniqueIdentifier;
			this.Model.SearchCriteria.Value.Reference.Value = this._saveSearchAjaxReference;
			this.Model.SearchCriteria.Value.Description.Value = this._saveSearchAjaxDescription;
			this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._saveSearchAjaxCreateDateFrom;
			this.Model.SearchCriteria.Value.CreateDateTo.Value = this._saveSearchAjaxCreateDateTo;
		}

		#endregion

		#endregion
	}
}
