/*
 * Two paged list actions and a package-id lookup for the team management screen, chosen by the
 * model's current perspective. ChangePagingStyle and ResultListGoToPage share one flow: they copy
 * every bound request argument into controller fields, then write those values into the model's
 * search criteria and paging properties. When model storage is enabled they write at once; when it
 * is off and no model exists, they hand the write step to InitializeModel as a callback. A credit
 * check and before/after meta actions then gate the matching Internal method. A credit is recorded
 * only when the action reports success.
 */
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using System.Linq;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.Web.Mvc;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementModel>
    {
        /// <summary>
        /// Maps each of the seven known perspectives to a fixed package id string, for example
        /// Active yields "procedure.profile.10001017" and SupplierSide yields
        /// "procedure.profile.10001044".
        /// </summary>
        protected override string GetPackageId()
        {
            // Stays null, and is returned as null, when Model is null or when CurrentPerspective
            // matches none of the seven branches.
            string packageId = null;
            
            if (this.Model != null) 
            {
                if (this.Model.CurrentPerspective == ProcedureProfileCatalogTeamManagementPerspectiveEnum.Default)
                {
                    packageId = "procedure.profile.10000984";
                }
                else if (this.Model.CurrentPerspective == ProcedureProfileCatalogTeamManagementPerspectiveEnum.LastModified)
                {
                    packageId = "procedure.profile.10000993";
                }
                else if (this.Model.CurrentPerspective == ProcedureProfileCatalogTeamManagementPerspectiveEnum.All)
                {
                    packageId = "procedure.profile.10001008";
                }
                else if (this.Model.CurrentPerspective == ProcedureProfileCatalogTeamManagementPerspectiveEnum.Active)
                {
                    packageId = "procedure.profile.10001017";
                }
                else if (this.Model.CurrentPerspective == ProcedureProfileCatalogTeamManagementPerspectiveEnum.Inactive)
                {
                    packageId = "procedure.profile.10001026";
                }
                else if (this.Model.CurrentPerspective == ProcedureProfileCatalogTeamManagementPerspectiveEnum.BuyerSide)
                {
                    packageId = "procedure.profile.10001035";
                }
                else if (this.Model.CurrentPerspective == ProcedureProfileCatalogTeamManagementPerspectiveEnum.SupplierSide)
                {
                    packageId = "procedure.profile.10001044";
                }
            }
            return packageId;
        }



        /// <summary>
        /// Accepts GET and POST and binds every parameter as nullable, so an argument missing from
        /// the request arrives as null and later overwrites the matching model value with null.
        /// </summary>
        [HttpGet, HttpPost]
        public ActionResult ChangePagingStyle(ProcedureProfileCatalogTeamManagementPerspectiveEnum? perspective, string catalogName, int? catalogVersion, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ProcedureTeamIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, BaseStateDataContract? state, ProcedureOriginSideDataContract? originSide, bool? teamDefault)
        {
            // The arguments are kept in fields because ProcessChangePagingStyleBoundArguments
            // takes no parameters, yet it must read them whether it runs directly here or later as
            // the InitializeModel callback.
            _currentPerspective = perspective;
            _changePagingStyleCatalogName = catalogName;
            _changePagingStyleCatalogVersion = catalogVersion;
            _changePagingStyleAllWords2Search = allWords2Search;
            _changePagingStylePageNumber = pageNumber;
            _changePagingStyleStartIdx = startIdx;
            _changePagingStyleEndIdx = endIdx;
            _changePagingStyleCurrentPagingStyle = currentPagingStyle;
            _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            _changePagingStyleOrderParam = orderParam;
            _changePagingStyleSearchExecuted = searchExecuted;
            _changePagingStyleName = name;
            _changePagingStyleDescription = description;
            _changePagingStyleState = state;
            _changePagingStyleOriginSide = originSide;
            _changePagingStyleTeamDefault = teamDefault;

            // With model storage enabled the model is written immediately and the current context
            // URL refreshed, which assumes this.Model is already populated at this point.
            if (this.ModelStorageEnabled)
            {
                ProcessChangePagingStyleBoundArguments();
                this.UpdateCurrentContextUrl();              
            }

            // This branch builds a fresh model only when storage is off and none exists; if
            // storage is off and a model is already present, no bound argument is applied to it.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                // The bound-argument method is passed as a callback so the request values are
                // written only after InitializeModel has created the model and its SearchCriteria.
                this.InitializeModel(false, ProcessChangePagingStyleBoundArguments);
// Only a freshly built model gets its page name, taken from the screen label looked up by
// ScreenCode and the text "Team Management".
this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Team Management"));
            }

            // EmptyResult is what an Ajax caller receives whenever the credit check or the
            // before-action step fails, because the view is rendered only for non-Ajax requests.
            ActionResult result = new EmptyResult();
            // The credit check uses the key
            // "ProcedureProfileCatalogTeamManagement.ChangePagingStyle" without a screen prefix,
            // while the credit recorded below prefixes the same key with ScreenCode.
            if (HasCreditsToPerformAction("ProcedureProfileCatalogTeamManagement.ChangePagingStyle"))
            {
                if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    // ChangePagingStyleInternal and the after-action step run only when the
                    // before-action step returned true.
                    result = ChangePagingStyleInternal();
                    ExecuteAfterActionMetaAction("ChangePagingStyle");
                    // The credit is charged only if the action reports success, so a failed
                    // Internal call after a passed check consumes no credit.
                    if (this.IsActionSuccesful())
                    {
                        // With ScreenCode "X" the recorded key would be
                        // "X.ProcedureProfileCatalogTeamManagement.ChangePagingStyle".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileCatalogTeamManagement.ChangePagingStyle", "ProcedureProfileCatalogTeamManagement", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if (!Request.IsAjaxRequest())
                    {
                        // InitializeElements runs before View so the full page can be rendered
                        // with the current model and the failure message just added.
                        this.InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Parameterless overload that forces the Default perspective and passes null for every
        /// search and paging value, so the model's criteria, page number and indexes are all reset
        /// to null.
        /// </summary>
        public ActionResult ChangePagingStyle()
        {
            return ChangePagingStyle(ProcedureProfileCatalogTeamManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Each assignment overwrites unconditionally, including with null, and all go through
        /// SearchCriteria.Value, so this must run only once Model and its SearchCriteria exist.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            this.Model.SearchCriteria.Value.CatalogName.Value = _changePagingStyleCatalogName;
            this.Model.SearchCriteria.Value.CatalogVersion.Value = _changePagingStyleCatalogVersion;
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
            this.Model.PageNumber.Value = _changePagingStylePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
            this.Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
            this.Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
            this.Model.SearchCriteria.Value.Description.Value = _changePagingStyleDescription;
            this.Model.SearchCriteria.Value.State.Value = _changePagingStyleState;
            this.Model.SearchCriteria.Value.OriginSide.Value = _changePagingStyleOriginSide;
            this.Model.SearchCriteria.Value.TeamDefault.Value = _changePagingStyleTeamDefault;
        }



        /// <summary>
        /// Same binding, credit and meta-action flow as ChangePagingStyle, with its own set of
        /// argument fields and credit key.
        /// </summary>
        [HttpGet, HttpPost]
        public ActionResult ResultListGoToPage(ProcedureProfileCatalogTeamManagementPerspectiveEnum? perspective, string catalogName, int? catalogVersion, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ProcedureTeamIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, BaseStateDataContract? state, ProcedureOriginSideDataContract? originSide, bool? teamDefault)
        {
            // Separate fields from the ChangePagingStyle set mean each action's callback reads
            // only the values bound for that action.
            _currentPerspective = perspective;
            _resultListGoToPageCatalogName = catalogName;
            _resultListGoToPageCatalogVersion = catalogVersion;
            _resultListGoToPageAllWords2Search = allWords2Search;
            _resultListGoToPagePageNumber = pageNumber;
            _resultListGoToPageStartIdx = startIdx;
            _resultListGoToPageEndIdx = endIdx;
            _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            _resultListGoToPageOrderParam = orderParam;
            _resultListGoToPageSearchExecuted = searchExecuted;
            _resultListGoToPageName = name;
            _resultListGoToPageDescription = description;
            _resultListGoToPageState = state;
            _resultListGoToPageOriginSide = originSide;
            _resultListGoToPageTeamDefault = teamDefault;

            if (this.ModelStorageEnabled)
            {
                ProcessResultListGoToPageBoundArguments();
                this.UpdateCurrentContextUrl();              
            }

            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                // Unlike ChangePagingStyle, this path sets AvoidCallingInitTransaction before
                // building the model, so model initialization here runs under that flag.
                this.AvoidCallingInitTransaction = true;
                this.InitializeModel(false, ProcessResultListGoToPageBoundArguments);
this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Team Management"));
            }

            ActionResult result = new EmptyResult();
            // The credit key checked here is
            // "ProcedureProfileCatalogTeamManagement.ResultListGoToPage", and the one recorded on
            // success adds the ScreenCode prefix.
            if (HasCreditsToPerformAction("ProcedureProfileCatalogTeamManagement.ResultListGoToPage"))
            {
                if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    // ResultListGoToPageInternal supplies the result only after the before-action
                    // step succeeds; its outcome then decides, through IsActionSuccesful, whether
                    // a credit is recorded.
                    result = ResultListGoToPageInternal();
                    ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileCatalogTeamManagement.ResultListGoToPage", "ProcedureProfileCatalogTeamManagement", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    // Non-Ajax requests get the full view with the failure message, while Ajax
                    // requests keep the EmptyResult.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Parameterless overload with the Default perspective and all other values null, which
        /// clears the page number and both indexes on the model.
        /// </summary>
        public ActionResult ResultListGoToPage()
        {
            return ResultListGoToPage(ProcedureProfileCatalogTeamManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Writes the same model properties as ProcessChangePagingStyleBoundArguments, in the same
        /// order, but reads from the ResultListGoToPage fields, and also requires an existing Model
        /// and SearchCriteria.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            this.Model.SearchCriteria.Value.CatalogName.Value = _resultListGoToPageCatalogName;
            this.Model.SearchCriteria.Value.CatalogVersion.Value = _resultListGoToPageCatalogVersion;
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            this.Model.PageNumber.Value = _resultListGoToPagePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            this.Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            this.Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
            this.Model.SearchCriteria.Value.Description.Value = _resultListGoToPageDescription;
            this.Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;
            this.Model.SearchCriteria.Value.OriginSide.Value = _resultListGoToPageOriginSide;
            this.Model.SearchCriteria.Value.TeamDefault.Value = _resultListGoToPageTeamDefault;
        }

    }
}
