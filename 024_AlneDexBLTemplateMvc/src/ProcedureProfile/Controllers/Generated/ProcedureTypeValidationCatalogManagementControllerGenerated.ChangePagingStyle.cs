/*
 * Runs three actions of the validation catalog management search screen: changing the paging
 * style, moving to a page of results and resetting the search. The two list actions keep their
 * bound arguments in per-action fields and parse the two date strings. They then copy those fields
 * into the model, either at once when model storage is enabled or as a delegate handed to
 * InitializeModel when there is no model yet. Every action then checks credits, runs the before
 * meta-action, the internal action and the after meta-action, and records a credit only on
 * success. Each parameterless overload forwards the Default perspective and nulls.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Reports;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	/// <summary>
	/// An abstract class for the controller of the screen <b>ProcedureTypeValidationCatalogManagement</b> (authorization code: <b>SC030010</b>).
	/// <para />
	/// Screen Description: <b>Gestão do Catálogo de Validações a aplicar em Funções de Negócio</b>
	/// <para />
	/// This controller implements screen operations aspects.
	/// </summary>
	public abstract partial class ProcedureTypeValidationCatalogManagementControllerGenerated: BusinessLineManagementControllerBase<ProcedureTypeValidationCatalogManagementModel>
	{
		// ************************************************************
		// Methods
		// ************************************************************

        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ChangePagingStyle(AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract? state, int? catalogVersion, string createDateFrom, string createDateTo)
		{
			// Every argument is kept in a field for ChangePagingStyle only, so
			// ProcessChangePagingStyleBoundArguments can copy the values later, even from inside
			// InitializeModel.
			this._currentPerspective = perspective;
			this._changePagingStyleAllWords2Search = allWords2Search;
			this._changePagingStylePageNumber = pageNumber;
			this._changePagingStyleStartIdx = startIdx;
			this._changePagingStyleEndIdx = endIdx;
			this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
			this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			this._changePagingStyleOrderParam = orderParam;
			this._changePagingStyleSearchExecuted = searchExecuted;
			this._changePagingStyleName = name;
			this._changePagingStyleState = state;
			this._changePagingStyleCatalogVersion = catalogVersion;
			// DateTime.TryParse uses the current culture and returns false for null, empty or
			// malformed text, so a bad date becomes a null criterion instead of an error.
			DateTime changePagingStyleCreateDateFrom;
			if (DateTime.TryParse(createDateFrom, out changePagingStyleCreateDateFrom))
				this._changePagingStyleCreateDateFrom = changePagingStyleCreateDateFrom;
			else
				this._changePagingStyleCreateDateFrom = null;
			DateTime changePagingStyleCreateDateTo;
			if (DateTime.TryParse(createDateTo, out changePagingStyleCreateDateTo))
				this._changePagingStyleCreateDateTo = changePagingStyleCreateDateTo;
			else
				this._changePagingStyleCreateDateTo = null;

			// With storage on, the arguments overwrite the stored model straight away. Model and
			// its SearchCriteria value must already exist, or the copy step throws on the first
			// dereference. UpdateCurrentContextUrl runs after the copy.
			if (ModelStorageEnabled)
			{
				this.ProcessChangePagingStyleBoundArguments();

                this.UpdateCurrentContextUrl();
			}

			// Only without storage and without a model is a fresh one built. In that case the copy
			// step is passed as an Action so the new model gets the bound values.
			if(!ModelStorageEnabled && this.Model == null)
			{
				if(!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}

				InitializeModel(false, new Action(this.ProcessChangePagingStyleBoundArguments), null, null);

				// The page name is set after initialization so it is present on the new model. It
				// comes from a screen label looked up by ScreenCode and this sentence.
				this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Profile Type Validation Catalog Management"));
			}

			// EmptyResult stays the answer when a gate fails on an Ajax request. The caller then
			// gets no body, only the queued message.
			ActionResult actionResult = new EmptyResult();

            // The credit check is keyed as "screen.action", here
            // "ProcedureTypeValidationCatalogManagement.ChangePagingStyle". If it fails, no
            // meta-action or internal action runs.
            if (HasCreditsToPerformAction("ProcedureTypeValidationCatalogManagement.ChangePagingStyle"))
			{

					// A false result from the before meta-action skips ChangePagingStyleInternal
					// and the after meta-action entirely.
					if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
					{
						actionResult = this.ChangePagingStyleInternal();
						// The after meta-action runs once the internal action returns, whatever
						// the outcome. Only the credit below waits on IsActionSuccesful.
						this.ExecuteAfterActionMetaAction("ChangePagingStyle");
                       
                        if (IsActionSuccesful())
                        {
                            // The credit key puts ScreenCode in front of the action key used in
                            // the check. For example, ScreenCode "SC030010" gives
                            // "SC030010.ProcedureTypeValidationCatalogManagement.ChangePagingStyle".
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureTypeValidationCatalogManagement.ChangePagingStyle", "ProcedureTypeValidationCatalogManagement", "BusinessLine");
                        }

					}
					else
					{
						// A failure message is queued for the before meta-action. Non-Ajax
						// requests get the whole view rebuilt, with InitializeElements called
						// before View so the page has its elements.
						this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");

						if(!Request.IsAjaxRequest())
						{
                            this.InitializeElements();
                            actionResult = View(this.ViewName, this.Model);
                        }
					}
			}
			else
			{
				// With too few credits the action is not attempted. The result follows the same
				// Ajax and non-Ajax split as a failed before meta-action.
				AddCreditsInsufficientMessage();

				if(!Request.IsAjaxRequest())
				{
                    this.InitializeElements();
                    actionResult = View(this.ViewName, this.Model);
                }
			}

			return actionResult;
		}

		/// <summary>
		/// Routes a call with no arguments to the full overload with the Default perspective. All
		/// other values are null, so both dates stay null and the copy step clears every criterion.
		/// </summary>
		public ActionResult ChangePagingStyle()
		{
            return ChangePagingStyle
			(
                (AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementPerspectiveEnum?)(ProcedureTypeValidationCatalogManagementPerspectiveEnum.Default),
                (string)(null),
                (int?)(null),
                (long?)(null),
                (long?)(null),
                (int?)(null),
                (bool?)(null),
                (AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract?)(null),
                (bool?)(null),
                (string)(null),
                (AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract?)(null),
                (int?)(null),
                (string)(null),
                (string)(null)
			);
		}

        /// <summary>
        /// Set arguments received from action ChangePagingStyle to model
        /// </summary>
		protected virtual void ProcessChangePagingStyleBoundArguments()
		{
			// Each field is written to the model even when null, so values missing from the
			// request replace earlier search criteria and paging state. SearchCriteria.Value must
			// not be null.
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
			this.Model.PageNumber.Value = this._changePagingStylePageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
			this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
			this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
			this.Model.SearchCriteria.Value.Name.Value = this._changePagingStyleName;
			this.Model.SearchCriteria.Value.State.Value = this._changePagingStyleState;
			this.Model.SearchCriteria.Value.CatalogVersion.Value = this._changePagingStyleCatalogVersion;
			// Unparsed or missing date bounds arrive here as null, which leaves the range open on
			// that side.
			this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._changePagingStyleCreateDateFrom;
			this.Model.SearchCriteria.Value.CreateDateTo.Value = this._changePagingStyleCreateDateTo;
		}

        /// <summary>
        /// Has the same shape as ChangePagingStyle with its own set of fields and action key. The
        /// two actions therefore never read each other's arguments.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResultListGoToPage(AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract? state, int? catalogVersion, string createDateFrom, string createDateTo)
		{
			// Each argument is stored in a ResultListGoToPage field so
			// ProcessResultListGoToPageBoundArguments can copy it whenever the model is ready.
			this._currentPerspective = perspective;
			this._resultListGoToPageAllWords2Search = allWords2Search;
			this._resultListGoToPagePageNumber = pageNumber;
			this._resultListGoToPageStartIdx = startIdx;
			this._resultListGoToPageEndIdx = endIdx;
			this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
			this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
			this._resultListGoToPageOrderParam = orderParam;
			this._resultListGoToPageSearchExecuted = searchExecuted;
			this._resultListGoToPageName = name;
			this._resultListGoToPageState = state;
			this._resultListGoToPageCatalogVersion = catalogVersion;
			DateTime resultListGoToPageCreateDateFrom;
			// The same lenient parsing as in ChangePagingStyle applies: text that fails to parse
			// gives a null bound.
			if (DateTime.TryParse(createDateFrom, out resultListGoToPageCreateDateFrom))
				this._resultListGoToPageCreateDateFrom = resultListGoToPageCreateDateFrom;
			else
				this._resultListGoToPageCreateDateFrom = null;
			DateTime resultListGoToPageCreateDateTo;
			if (DateTime.TryParse(createDateTo, out resultListGoToPageCreateDateTo))
				this._resultListGoToPageCreateDateTo = resultListGoToPageCreateDateTo;
			else
				this._resultListGoToPageCreateDateTo = null;

			// With model storage on, the page request overwrites the stored model's paging and
			// criteria before the context URL is updated.
			if (ModelStorageEnabled)
			{
				this.ProcessResultListGoToPageBoundArguments();

                this.UpdateCurrentContextUrl();
			}

			if(!ModelStorageEnabled && this.Model == null)
			{
				if(!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}

				// This action sets AvoidCallingInitTransaction to true before InitializeModel, and
				// ChangePagingStyle does not. The two actions therefore initialize a fresh model
				// under different settings.
				AvoidCallingInitTransaction = true;
				InitializeModel(false, new Action(this.ProcessResultListGoToPageBoundArguments), null, null);

				this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Profile Type Validation Catalog Management"));
			}

			ActionResult actionResult = new EmptyResult();

            // Credits are checked under this action's own key, so ChangePagingStyle and
            // ResultListGoToPage can be allowed or refused separately.
            if (HasCreditsToPerformAction("ProcedureTypeValidationCatalogManagement.ResultListGoToPage"))
			{

					if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
					{
						// ResultListGoToPageInternal produces the result that is returned. The
						// after meta-action follows, whether or not the action succeeded.
						actionResult = this.ResultListGoToPageInternal();
						this.ExecuteAfterActionMetaAction("ResultListGoToPage");
                       
                        if (IsActionSuccesful())
                        {
                            // The credit is recorded only after a successful action, under the
                            // ScreenCode-prefixed key.
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureTypeValidationCatalogManagement.ResultListGoToPage", "ProcedureTypeValidationCatalogManagement", "BusinessLine");
                        }

					}
					else
					{
						// A before meta-action failure leaves the model as bound and re-renders it
						// for normal requests. Ajax requests keep the EmptyResult.
						this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");

						if(!Request.IsAjaxRequest())
						{
                            this.InitializeElements();
                            actionResult = View(this.ViewName, this.Model);
                        }
					}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if(!Request.IsAjaxRequest())
				{
                    this.InitializeElements();
                    actionResult = View(this.ViewName, this.Model);
                }
			}

			return actionResult;
		}

		/// <summary>
		/// Forwards the Default perspective and null for every search value.
		/// </summary>
		public ActionResult ResultListGoToPage()
		{
            return ResultListGoToPage
			(
                (AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementPerspectiveEnum?)(ProcedureTypeValidationCatalogManagementPerspectiveEnum.Default),
                (string)(null),
                (int?)(null),
                (long?)(null),
                (long?)(null),
                (int?)(null),
                (bool?)(null),
                (AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract?)(null),
                (bool?)(null),
                (string)(null),
                (AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract?)(null),
                (int?)(null),
                (string)(null),
                (string)(null)
			);
		}

        /// <summary>
        /// Set arguments received from action ResultListGoToPage to model
        /// </summary>
		protected virtual void ProcessResultListGoToPageBoundArguments()
		{
			// Copies the page request into the model. PageNumber, StartIdx and EndIdx are replaced
			// together with all the other criteria.
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
			this.Model.PageNumber.Value = this._resultListGoToPagePageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
			this.Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
			this.Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
			this.Model.SearchCriteria.Value.Name.Value = this._resultListGoToPageName;
			this.Model.SearchCriteria.Value.State.Value = this._resultListGoToPageState;
			this.Model.SearchCriteria.Value.CatalogVersion.Value = this._resultListGoToPageCatalogVersion;
			this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._resultListGoToPageCreateDateFrom;
			this.Model.SearchCriteria.Value.CreateDateTo.Value = this._resultListGoToPageCreateDateTo;
		}

        /// <summary>
        /// Takes only a perspective and stores no other arguments. It has no ModelStorageEnabled
        /// branch, so no arguments are copied and no context URL update happens here.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResetSearchAjax(AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementPerspectiveEnum? perspective)
		{
			this._currentPerspective = perspective;

			if(!ModelStorageEnabled && this.Model == null)
			{
				if(!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}

				// No copy delegate is passed, because this action binds no search values.
				InitializeModel(false, null, null, null);

				this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Profile Type Validation Catalog Management"));
			}

			ActionResult actionResult = new EmptyResult();

            // The reset action is gated by its own credit key, in the same sequence as the other
            // two actions.
            if (HasCreditsToPerformAction("ProcedureTypeValidationCatalogManagement.ResetSearchAjax"))
			{

					if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
					{
						// ResetSearchAjaxInternal produces the returned result. The after
						// meta-action then runs and a credit is recorded only if
						// IsActionSuccesful.
						actionResult = this.ResetSearchAjaxInternal();
						this.ExecuteAfterActionMetaAction("ResetSearchAjax");
                       
                        if (IsActionSuccesful())
                        {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureTypeValidationCatalogManagement.ResetSearchAjax", "ProcedureTypeValidationCatalogManagement", "BusinessLine");
                        }

					}
					else
					{
						this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");

						// The name points to Ajax use, but a non-Ajax call that fails a gate still
						// gets the whole view rendered.
						if(!Request.IsAjaxRequest())
						{
                            this.InitializeElements();
                            actionResult = View(this.ViewName, this.Model);
                        }
					}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if(!Request.IsAjaxRequest())
				{
                    this.InitializeElements();
                    actionResult = View(this.ViewName, this.Model);
                }
			}

			return actionResult;
		}

		/// <summary>
		/// Gives a route with no arguments, forwarding only the Default perspective.
		/// </summary>
		public ActionResult ResetSearchAjax()
		{
            return ResetSearchAjax
			(
                (AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementPerspectiveEnum?)(ProcedureTypeValidationCatalogManagementPerspectiveEnum.Default)
			);
		}
	}
}
