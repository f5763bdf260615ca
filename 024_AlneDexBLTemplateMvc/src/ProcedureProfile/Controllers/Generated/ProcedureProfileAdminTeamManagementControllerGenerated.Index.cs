/*
 * Drives the Index and ChangePagingStyle actions of the procedure profile team management screen,
 * which keeps its state in a model of wrapped values. Request arguments are first stored in
 * controller fields. A ProcessXxxBoundArguments method later copies them into the model, either
 * right away when model storage is on or as a callback while the model is initialized. The model's
 * current perspective chooses the page and package identifiers, and its init action decides
 * whether a hyperlink is rebuilt from the model's search and paging values. A credit check and
 * before-action meta actions gate the action, and CreditManagementHelper is called only after a
 * successful run.
 */
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.BI.MvcLib.Helpers;
using Fenlalio.BI.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Services.Contracts;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Text;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.ReferenceData.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.CommonBusiness.Services.Contracts;
using Microsoft.VisualBasic;
using AlneDex.Services.Community.Contracts;
using AlneDex.DataSheetManager;
using AlneDex.Archive.Client;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.Model;
using Fenlalio.BI.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using System.Linq.Expressions;
using System.Xml.XPath;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// Partial class for ProcedureProfileAdminTeamManagementController
    /// </summary>
    public abstract partial class ProcedureProfileAdminTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileAdminTeamManagementModel>
    {
        /// <summary>
        /// Main action that manages the creation/management of the <see cref="ProcedureProfileAdminTeamManagementModel"/>, invoking (if necessary)
        /// a redirect to the proper page
        /// </summary>
        /// <returns>The result of this action</returns>
        public ActionResult Index()
        {
            // Passes the All perspective and null for all twelve other arguments of the bound
            // overload.
            return Index(ProcedureProfileAdminTeamManagementPerspectiveEnum.All,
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
        /// Handles the process of setting the correct page state from received (model bound) arguments.
        /// This method should be the only place in the controller refreshing the 'current page' model state
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
           // The perspective is replaced only when one was given, so a request without it keeps
           // the model's current perspective. Every other value below is assigned even when null,
           // which overwrites any earlier value on the model.
           if (_givenPerspective.HasValue)
           {
                Model.CurrentPerspective = _givenPerspective.Value;
           }
                       // Text criteria, indexes and ordering go into the nested SearchCriteria
                       // wrapper, while page number, paging style, advanced-parameter display and
                       // the executed flag sit on the model itself; GetIndexHyperLink checks them
                       // along the same split.
                       Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
            Model.PageNumber.Value = _indexPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
            Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
            Model.SearchExecuted.Value = _indexSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _indexName;
            Model.SearchCriteria.Value.Description.Value = _indexDescription;
            Model.SearchCriteria.Value.Reference.Value = _indexReference;
            Model.SearchCriteria.Value.ProcedureUniqueName.Value = _indexProcedureUniqueName;
        }

        /// <summary>
        /// used to set the hyperlink when selecting the page
        /// </summary>
        /// <returns>The corresponding index page url with the relevant parameters set</returns>
        protected virtual string GetIndexHyperLink()
        {
            var url = new StringBuilder();

            url.Append("ProcedureProfile/ProcedureProfileAdminTeamManagement/Index");
           // The path is relative, and Perspective is always written first with '?', formatted as
           // the enum's member name, e.g. Perspective=All.
           url.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // isFirst starts false and is never set true, so every later parameter is joined with
            // '&'. That fits because Perspective has already opened the query string.
            bool isFirst = false;
            // Criteria parameters need both the SearchCriteria wrapper and the inner field to have
            // a value; a parameter without a value is left out of the URL rather than written
            // empty.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                url.Append((isFirst ? '?' : '&'));
                // Free-text values are URL-encoded so that spaces, '&' or '=' in them cannot break
                // the query string; numeric, boolean and enum parameters such as PageNumber are
                // appended unencoded.
                url.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                isFirst = false;
            }
            if (Model.PageNumber.HasValue)
            {
                url.Append((isFirst ? '?' : '&'));
                // The model wrapper itself is formatted here through its own string conversion,
                // not its .Value.
                url.AppendFormat("PageNumber={0}", Model.PageNumber);
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                url.Append((isFirst ? '?' : '&'));
                url.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                url.Append((isFirst ? '?' : '&'));
                url.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                isFirst = false;
            }
            if (Model.CurrentPagingStyle.HasValue)
            {
                url.Append((isFirst ? '?' : '&'));
                url.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                isFirst = false;
            }
            if (Model.DisplayAdvancedParams.HasValue)
            {
                url.Append((isFirst ? '?' : '&'));
                url.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                url.Append((isFirst ? '?' : '&'));
                url.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                isFirst = false;
            }
            if (Model.SearchExecuted.HasValue)
            {
                url.Append((isFirst ? '?' : '&'));
                url.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
            {
                url.Append((isFirst ? '?' : '&'));
                url.AppendFormat("Name={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Name)));
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Description.HasValue)
            {
                url.Append((isFirst ? '?' : '&'));
                url.AppendFormat("Description={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Description)));
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Reference.HasValue)
            {
                url.Append((isFirst ? '?' : '&'));
                url.AppendFormat("Reference={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Reference)));
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ProcedureUniqueName.HasValue)
            {
                url.Append((isFirst ? '?' : '&'));
                url.AppendFormat("ProcedureUniqueName={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.ProcedureUniqueName)));
                isFirst = false;
            }
            return url.ToString();
        }

        /// <summary>
        /// Returns a link only when the model exists and its init action is Index; a null model or
        /// any other init action gives null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string link = null;
            if (Model != null)
            {
                switch (Model.InitAction)
                {
                    case ProcedureProfileAdminTeamManagementInitActionEnum.Index:
                        link = GetIndexHyperLink();
                        break;
                   default:
                        break;
                }
            }
            return link;
        }

        /// <summary>
        /// Reports unconditionally that this controller runs under MVC management.
        /// </summary>
        protected override bool IsMvcManagement()
        {
            return true;
        }

        /// <summary>
        /// Maps the current perspective to a page identifier. A null model falls back to the
        /// Default perspective's identifier, while a perspective other than Default or All yields
        /// null.
        /// </summary>
        protected override string GetPageId()
        {
            string page = null;
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case ProcedureProfileAdminTeamManagementPerspectiveEnum.Default:
                        page = "10001053";
                        break;
                    case ProcedureProfileAdminTeamManagementPerspectiveEnum.All:
                        page = "10001062";
                        break;
                    default:
                        break;
                }
            }
            else
            {
                page = "10001053";
            }
            return page;
        }

        /// <summary>
        /// Builds the package identifier as "procedure.profile." followed by the same identifier
        /// GetPageId picks for the perspective; unlike GetPageId, a null model here yields null
        /// instead of falling back to Default.
        /// </summary>
        protected override string GetPackageId()
        {
            string package = null;
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case ProcedureProfileAdminTeamManagementPerspectiveEnum.Default:
                        package = "procedure.profile.10001053";
                        break;
                    case ProcedureProfileAdminTeamManagementPerspectiveEnum.All:
                        package = "procedure.profile.10001062";
                        break;
                    default:
                        break;
                }
            }
            return package;
        }
        
          /// <summary>
          /// Accepts both GET and POST. The bound arguments mirror those of Index and are parked in
          /// fields first, because they can only be copied into the model once the model exists.
          /// </summary>
          [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(
                  ProcedureProfileAdminTeamManagementPerspectiveEnum? perspective,
                  string allWords2Search,
            int? pageNumber,
            long? startIdx,
            long? endIdx,
            int? currentPagingStyle,
            bool? displayAdvancedParams,
            ProcedureTeamIndexedSearchAllOrderParamDataContract? orderParam,
            bool? searchExecuted,
           string name,
            string description,
            string reference,
            string procedureUniqueName)
        {
            // Stores the perspective in _currentPerspective, not in the _givenPerspective field
            // that ProcessIndexBoundArguments reads.
            _currentPerspective = perspective;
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
            _changePagingStyleReference = reference;
            _changePagingStyleProcedureUniqueName = procedureUniqueName;
            
            // With model storage on, the stored model is updated from the arguments at once, and
            // the current context URL is refreshed only after that update.
            if (ModelStorageEnabled)
            {
                ProcessChangePagingStyleBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Without model storage and with no model yet, the model is built from scratch, with
            // ProcessChangePagingStyleBoundArguments handed over as the callback that applies the
            // stored arguments during initialization.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                InitializeModel(false, ProcessChangePagingStyleBoundArguments);
                // The page name comes from GetScreenLabelSentenceValue for ScreenCode and the text
                // "Team Management", and is set only in this branch, not when model storage is on.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Team Management"));
            }
            
            // This empty result is what Ajax requests get back whenever the credit check or the
            // before-action hook fails.
            var res = new EmptyResult() as ActionResult;
            // The credit key combines the controller and action names; without enough credits the
            // action body is skipped entirely.
            if (HasCreditsToPerformAction("ProcedureProfileAdminTeamManagement.ChangePagingStyle"))
            {
                // The after hook runs only when the before hook allowed the action, and only after
                // ChangePagingStyleInternal has produced the result.
                if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    res = ChangePagingStyleInternal();
                    this.ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if (this.IsActionSuccesful())
                    {
                        // The view action is charged only when IsActionSuccesful reports success,
                        // under a key prefixed with ScreenCode, so a failed run is not charged
                        // here.
                        CreditManagementHelper.CreditViewAction((MVCControllerBase)this,
                            ScreenCode + ".ProcedureProfileAdminTeamManagement.ChangePagingStyle",
                                    "ProcedureProfileAdminTeamManagement", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    // Non-Ajax requests get the full view rendered again with the current model,
                    // after InitializeElements has prepared it.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        res = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Mirrors the failed-hook branch, but adds the insufficient-credits message
                // instead.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
            }
            return res;
        }
        /// <summary>
        /// Starts from the Default perspective, unlike Index which starts from All, and passes null
        /// for the twelve other arguments.
        /// </summary>
        public ActionResult ChangePagingStyle()
        {
            return ChangePagingStyle(
                  ProcedureProfileAdminTeamManagementPerspectiveEnum.Default,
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
       }
}
