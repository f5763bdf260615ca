/*
 * Serves the company search screen: each button action takes request values, writes them into the
 * model when model storage is enabled, then runs a fixed gate around a virtual hook that
 * subclasses can override. The gate first checks credits for the action, then runs a
 * before-meta-action; only if both pass does the hook run, followed by the after-meta-action and,
 * when the action reports success, a credit charge under the screen code. A failed gate queues a
 * message and, for non-Ajax requests, re-renders the view with the current model, while Ajax
 * requests get an empty result. Paging and ordering skip the gate entirely, and model
 * initialisation calls the tendering service unless a flag turns that call off.
 */
namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.BLTemplate.Services.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controls;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.BI.MvcLib;
    using AlneDex.BLTemplate.Mvc.TenderingSupport.Models;
    using AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers;

    /// <summary>
    /// Controller for the recorded view CompanySearchViewFull.
    /// This view was recorded from the screen with the code TP071.01 of the Business Line TP.
    /// </summary>
    public abstract partial class CompanySearchViewFullControllerGenerated : BusinessLineControllerBase<CompanySearchViewFullModel>
    {
        #region Actions

        /// <summary>
        /// Invoca a ação interna do botão Cancel.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            // Starts as an empty result so that an Ajax request failing either check gets no
            // content back instead of a rendered view.
            ActionResult result = new EmptyResult();

            // The credit key is only the view name plus the action name; if credits are lacking,
            // the hook never runs.
            if (this.HasCreditsToPerformAction("CompanySearchViewFull.Cancel"))
            {
                // A false return from the before-meta-action blocks the hook and sends control to
                // the failure branch below.
                if (this.ExecuteBeforeActionMetaAction("Cancel"))
                {
                    // The hook's result is kept as the response; the after-meta-action runs next
                    // but does not replace it.
                    result = this.CancelInternal();
                    this.ExecuteAfterActionMetaAction("Cancel");                    

                    if (this.IsActionSuccesful())
                    {
                        // The charge key puts the screen code in front of the view and action
                        // name, unlike the shorter key used for the credit check above.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, ScreenCode + ".CompanySearchViewFull.Cancel", "CompanySearchViewFull", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Cancel");

                    // Non-Ajax requests need a full page, so the elements are rebuilt and the view
                    // is re-rendered with the current model to show the queued message.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as the before-action failure, but with the insufficient-credits
                // message instead.
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Implements the custom actions of the Cancel action.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult CancelInternal()
        {
            // By default Cancel only closes the modal; a subclass overrides this to do more before
            // closing.
            return this.CloseModal();
        }

        /// <summary>
        /// Invoca a ação interna do botão SearchCompanies.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SearchCompanies(string allWords2Search, string companyName, string vAT, string dUNS, string countryCode)
        {
            // The arguments are kept in fields so that the bound-arguments step, which takes no
            // parameters, can read them.
            this._searchCompaniesAllWords2Search = allWords2Search;
            this._searchCompaniesCompanyName = companyName;
            this._searchCompaniesVAT = vAT;
            this._searchCompaniesDUNS = dUNS;
            this._searchCompaniesCountryCode = countryCode;
            // The criteria are written into the model and the context URL is refreshed only when
            // model storage is enabled; otherwise the fields are set but not applied here.
            if (this.ModelStorageEnabled)
            {
                this.ProcessSearchCompaniesBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (this.HasCreditsToPerformAction("CompanySearchViewFull.SearchCompanies"))
            {
                if (this.ExecuteBeforeActionMetaAction("SearchCompanies"))
                {
                    result = this.SearchCompaniesInternal();
                    this.ExecuteAfterActionMetaAction("SearchCompanies");                    

                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, ScreenCode + ".CompanySearchViewFull.SearchCompanies", "CompanySearchViewFull", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SearchCompanies");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Implements the custom actions of the SearchCompanies action.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult SearchCompaniesInternal()
        {
            // Both elements and view actions are initialised before rendering, whereas the failure
            // branches initialise only the elements.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Parse bound parameters of the controller function.
        /// </summary>
        protected virtual void ProcessSearchCompaniesBoundArguments()
        {
            // Each criterion is overwritten, and a query value missing from the request binds as
            // null, so a search sent with fewer fields clears the others.
            this.Model.CompaniesSearchCriteria.Value.AllWords2Search.Value = _searchCompaniesAllWords2Search;
            this.Model.CompaniesSearchCriteria.Value.CompanyName.Value = _searchCompaniesCompanyName;
            this.Model.CompaniesSearchCriteria.Value.VAT.Value = _searchCompaniesVAT;
            this.Model.CompaniesSearchCriteria.Value.DUNS.Value = _searchCompaniesDUNS;
            this.Model.CompaniesSearchCriteria.Value.CountryCode.Value = _searchCompaniesCountryCode;
        }

        /// <summary>
        /// Invoca a ação interna do botão SelectMultiple.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SelectMultiple(string grdCompaniesMatchingResultsSelection)
        {
            // The posted grid selection is written into SelectedCompanies before the credit check,
            // so the model holds the selection even if the action is then blocked.
            if (this.ModelStorageEnabled)
            {
                this.ProcessSelectMultipleSelectionArguments(grdCompaniesMatchingResultsSelection);
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (this.HasCreditsToPerformAction("CompanySearchViewFull.SelectMultiple"))
            {
                if (this.ExecuteBeforeActionMetaAction("SelectMultiple"))
                {
                    result = this.SelectMultipleInternal();
                    this.ExecuteAfterActionMetaAction("SelectMultiple");                    

                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, ScreenCode + ".CompanySearchViewFull.SelectMultiple", "CompanySearchViewFull", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SelectMultiple");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Implements the custom actions of the SelectMultiple action.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult SelectMultipleInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Parse bound parameters of the controller function.
        /// </summary>
        protected virtual void ProcessSelectMultipleSelectionArguments(string grdCompaniesMatchingResultsSelection)
        {
            // ParseGridSelection turns the posted selection string into a list, which is then set
            // as the value of the model's SelectedCompanies.
            this.Model.SelectedCompanies.SetValueFromSelectionList(this.ParseGridSelection(grdCompaniesMatchingResultsSelection));
        }

        /// <summary>
        /// Invoca a ação interna do botão SelectSingle.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectSingle(string elementCode)
        {
            // The element code is stored, but the bound-arguments step is empty, so nothing writes
            // it into the model here.
            this._selectSingleElementCode = elementCode;
            if (this.ModelStorageEnabled)
            {
                this.ProcessSelectSingleBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (this.HasCreditsToPerformAction("CompanySearchViewFull.SelectSingle"))
            {
                if (this.ExecuteBeforeActionMetaAction("SelectSingle"))
                {
                    result = this.SelectSingleInternal();
                    this.ExecuteAfterActionMetaAction("SelectSingle");                    

                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, ScreenCode + ".CompanySearchViewFull.SelectSingle", "CompanySearchViewFull", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SelectSingle");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Implements the custom actions of the SelectSingle action.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult SelectSingleInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Parse bound parameters of the controller function.
        /// </summary>
        protected virtual void ProcessSelectSingleBoundArguments()
        {
        }
        /// <summary>
        /// Handles grid paging and bypasses the credit and meta-action gate used by the button
        /// actions.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CompaniesSearchMatchingResultsGoToPage(int startIdx, int endIdx, int pageNumber, System.Nullable<AlneDex.BLTemplate.Mvc.TenderingSupport.Models.CompanySearchViewFullPerspectiveEnum> currentPerspective, System.Nullable<AlneDex.BLTemplate.Mvc.TenderingSupport.Models.CompanySearchViewFullInitActionEnum> currentInitAction, string grdCompaniesMatchingResultsSelection)
        {
            // When there is no stored model, one is rebuilt from the posted perspective and init
            // action; AvoidCallingInitTransaction makes InitModelInternal skip the service call
            // during this rebuild.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                this._currentPerspective = currentPerspective;
                this._currentInitAction = currentInitAction;
                this.AvoidCallingInitTransaction = true;
                InitializeModel();
            }

            // The selection posted with the page request is written into the model, so ticks
            // survive paging.
            this.Model.SelectedCompanies.SetValueFromSelectionList(this.ParseGridSelection(grdCompaniesMatchingResultsSelection));

            // Only the start index, end index and page number go to the paging hook, because the
            // selection has already been stored in the model above.
            return this.CompaniesSearchMatchingResultsGoToPageInternal(startIdx, endIdx, pageNumber);
        }
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CompaniesSearchMatchingResultsOrderBy(string columnId, string sort, string grdCompaniesMatchingResultsSelection)
        {

            // Ordering passes the raw selection string straight to the hook, without writing it
            // into the model or rebuilding the model, unlike paging.
            return this.CompaniesSearchMatchingResultsOrderByInternal(columnId, sort, grdCompaniesMatchingResultsSelection);
        }

        /// <summary>
        /// Implements the custom actions of the CompaniesSearchMatchingResultsOrderBy action.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult CompaniesSearchMatchingResultsOrderByInternal(string columnId, string sort, string grdCompaniesMatchingResultsSelection)
        {
            // By default ordering returns an empty result, so no sorting happens unless a subclass
            // overrides this.
            return new EmptyResult();
        }

        #endregion

        /// <summary>
        /// Initializes the model for this view.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When the flag is set, nothing here fills the model, which lets a caller that is
            // rebuilding the model avoid the service round trip.
            if (!this.AvoidCallingInitTransaction)
            {
                InitCompanySearchViewFullModelResponseMessage responseMessage = null;
                // The using block disposes the client once the call returns, so the response is
                // applied to the model only after the client is closed.
                using(TenderingSupportServiceClient client = new TenderingSupportServiceClient())
                {
                    InitCompanySearchViewFullModelRequestMessage requestMessage = new InitCompanySearchViewFullModelRequestMessage(CurrentUserContext);
                    // FillInitModelRequestMessage adds request details on top of the current user
                    // context that was passed to the constructor.
                    FillInitModelRequestMessage(requestMessage);
                    responseMessage = client.InitCompanySearchViewFullModel(requestMessage);
                }
                FillModel(responseMessage);
                // The page name is the screen label looked up by screen code and view name,
                // wrapped so the model can hold it.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "CompanySearchViewFull"));
            }
        }
    }
}
