/*
 * Serves the math function management screen of the evaluation area. The parameterless Index
 * forwards to the Index overload with default arguments. Stored Index arguments are copied onto
 * the model, and the model's state is rebuilt into a relative link that carries the current
 * perspective and any set search values. ChangePagingStyle first stores its arguments in fields
 * and then copies them onto the model, either the stored one or a newly initialized one. Next it
 * checks credits and the before-action hook, runs ChangePagingStyleInternal, and records credit
 * use only when the action succeeded. Page and package ids are chosen from the model's current
 * perspective.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Serialization;
using Fenlalio.CommonLibrary.MvcBase.Helper;
using Fenlalio.CommonLibrary.MvcBase.LookupExtensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    /// <summary>
    /// The generated class for controller <see cref="AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.MathFunctionManagementController"/>. 
    /// <para>No default public/protected members should be added here.</para>
    /// </summary>
    public abstract partial class MathFunctionManagementControllerGenerated : EvaluationManagementManagementControllerBase<MathFunctionManagementModel>
    {
        #region Nested MathFunctionManagement.Index

        /// <summary>
        /// Executes the index action, encapsulating all its internal logic.
        /// </summary>
        public ActionResult Index()
        {
            // The plain Index request opens on the LastModified perspective with every filter,
            // paging and ordering value null. The parameterless ChangePagingStyle uses the Default
            // perspective instead.
            return Index(perspective: MathFunctionManagementPerspectiveEnum.LastModified, allWords2Search: null, pageNumber: null, startIdx: null, endIdx: null, currentPagingStyle: null, displayAdvancedParams: null, orderParam: null, searchExecuted: null, label: null, templateSharingType: null);
        }

        /// <summary>
        /// Handles the binding of arguments to the properties of the model for the Index action.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // The perspective is overwritten only when one was given, so a request without it
            // keeps the model's existing perspective.
            if (_givenPerspective.HasValue)
            {
                Model.CurrentPerspective = _givenPerspective.Value;
            }
            // The remaining values are assigned unconditionally, so a null argument clears the
            // model value. SearchCriteria must already hold a value here, because it is read
            // through Value without a check.
            Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
            Model.PageNumber.Value = _indexPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
            Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
            Model.SearchExecuted.Value = _indexSearchExecuted;
            Model.SearchCriteria.Value.Label.Value = _indexLabel;
            Model.SearchCriteria.Value.TemplateSharingType.Value = _indexTemplateSharingType;
        }

        /// <summary>
        /// Gets the HyperLink For This Level.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            // The link is relative and starts with the area, controller and action path.
            StringBuilder hyperLink = new StringBuilder();

            hyperLink.Append("Evaluation/MathFunctionManagement/Index");

            // Perspective is always written first and opens the query string with '?'. For
            // example, the LastModified perspective gives
            // "Evaluation/MathFunctionManagement/Index?Perspective=LastModified".
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            // The flag starts false and every branch sets it back to false, so each later
            // parameter is joined with '&'. That keeps them valid after the Perspective parameter
            // that already opened the query.
            bool mustAppendQueryChar = false;
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                hyperLink.Append(mustAppendQueryChar ? '?' : '&');
                // Free-text values are URL-encoded before they are appended. For example, the
                // search words "sin cos" become "&AllWords2Search=sin+cos", so spaces and reserved
                // characters cannot break the query string.
                hyperLink.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.ToString()));
                mustAppendQueryChar = false;
            }
            // A parameter whose wrapper has no value is left out entirely, so the link carries
            // only the values that are actually set.
            if (Model.PageNumber.HasValue)
            {
                hyperLink.Append(mustAppendQueryChar ? '?' : '&');
                hyperLink.AppendFormat("PageNumber={0}", Model.PageNumber);
                mustAppendQueryChar = false;
            }
            // Values inside the search criteria also require SearchCriteria.HasValue first, so a
            // missing criteria object is skipped instead of dereferenced.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                hyperLink.Append(mustAppendQueryChar ? '?' : '&');
                hyperLink.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                mustAppendQueryChar = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                hyperLink.Append(mustAppendQueryChar ? '?' : '&');
                hyperLink.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                mustAppendQueryChar = false;
            }
            if (Model.CurrentPagingStyle.HasValue)
            {
                hyperLink.Append(mustAppendQueryChar ? '?' : '&');
                hyperLink.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                mustAppendQueryChar = false;
            }
            if (Model.DisplayAdvancedParams.HasValue)
            {
                hyperLink.Append(mustAppendQueryChar ? '?' : '&');
                hyperLink.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                mustAppendQueryChar = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                hyperLink.Append(mustAppendQueryChar ? '?' : '&');
                hyperLink.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                mustAppendQueryChar = false;
            }
            if (Model.SearchExecuted.HasValue)
            {
                hyperLink.Append(mustAppendQueryChar ? '?' : '&');
                hyperLink.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                mustAppendQueryChar = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Label.HasValue)
            {
                hyperLink.Append(mustAppendQueryChar ? '?' : '&');
                // Label is free text like AllWords2Search and is URL-encoded for the same reason.
                hyperLink.AppendFormat("Label={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Label.ToString()));
                mustAppendQueryChar = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.TemplateSharingType.HasValue)
            {
                hyperLink.Append(mustAppendQueryChar ? '?' : '&');
                hyperLink.AppendFormat("TemplateSharingType={0}", Model.SearchCriteria.Value.TemplateSharingType);
                mustAppendQueryChar = false;
            }
            return hyperLink.ToString();
        }

        /// <summary>
        /// Gets the HyperLink for current context.
        /// </summary>
        protected override string GetHyperLink()
        {
            // The result stays null when there is no model or when the model was started by an
            // action other than Index.
            string hyperLink = null;
            if (Model != null)
            {
                if (Model.InitAction == MathFunctionManagementInitActionEnum.Index)
                {
                    hyperLink = GetIndexHyperLink();
                }
            }
            return hyperLink;
        }

        /// <summary>
        /// Gets whether the controller is MvcManagement.
        /// </summary>
        protected override bool IsMvcManagement()
        {
            return true;
        }

        /// <summary>
        ///  Provides the id for the current page.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (Model != null)
            {
                // Each of the three perspectives maps to its own page id. A perspective outside
                // these three leaves the id null.
                if (Model.CurrentPerspective == MathFunctionManagementPerspectiveEnum.Default)
                {
                    pageId = "25000526";
                }
                else if (Model.CurrentPerspective == MathFunctionManagementPerspectiveEnum.LastModified)
                {
                    pageId = "25000535";
                }
                else if (Model.CurrentPerspective == MathFunctionManagementPerspectiveEnum.All)
                {
                    pageId = "25000544";
                }
            }
            else
            {
                // Without a model, the page id falls back to the one used for the Default
                // perspective.
                pageId = "25000526";
            }
            return pageId;
        }

        /// <summary>
        /// Gets the package Id for the current page.
        /// </summary>
        protected override string GetPackageId()
        {
            // Each package id is "evaluation." followed by the matching page id. Unlike GetPageId,
            // a missing model yields null rather than the Default id.
            string packageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == MathFunctionManagementPerspectiveEnum.Default)
                {
                    packageId = "evaluation.25000526";
                }
                else if (Model.CurrentPerspective == MathFunctionManagementPerspectiveEnum.LastModified)
                {
                    packageId = "evaluation.25000535";
                }
                else if (Model.CurrentPerspective == MathFunctionManagementPerspectiveEnum.All)
                {
                    packageId = "evaluation.25000544";
                }
            }
            return packageId;
        }
        #endregion

        #region Nested MathFunctionManagement.ChangePagingStyle

        /// <summary>
        /// Executes the action of ChangePagingStyle action, encapsulating all its internal logic.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(MathFunctionManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, MathFunctionSearchOrderParamDataContract? orderParam, bool? searchExecuted, string label, TemplateSharingTypeDataContract? templateSharingType)
        {
            // The arguments are stored in fields first because
            // ProcessChangePagingStyleBoundArguments reads them. That includes the call
            // InitializeModel makes when the method is passed to it as a callback.
            _currentPerspective = perspective;
            _changePagingStyleAllWords2Search = allWords2Search;
            _changePagingStylePageNumber = pageNumber;
            _changePagingStyleStartIdx = startIdx;
            _changePagingStyleEndIdx = endIdx;
            _changePagingStyleCurrentPagingStyle = currentPagingStyle;
            _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            _changePagingStyleOrderParam = orderParam;
            _changePagingStyleSearchExecuted = searchExecuted;
            _changePagingStyleLabel = label;
            _changePagingStyleTemplateSharingType = templateSharingType;
            
            // When model storage is enabled, the arguments are applied to the stored model and the
            // current context URL is refreshed to match.
            if (ModelStorageEnabled)
            {
                ProcessChangePagingStyleBoundArguments();
                UpdateCurrentContextUrl();
            }
            // Without model storage, a model is built only if none exists yet. The binding step is
            // handed over so it runs as part of initialization, and the page name is then set from
            // the screen label lookup for this screen code.
            if (!ModelStorageEnabled && Model == null)
            {
                if(!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessChangePagingStyleBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Math Function Management"));
            }
            // This EmptyResult is what an Ajax request receives when the credit check or the
            // before-action hook fails.
            var actionResult = (ActionResult)new EmptyResult();
            // Credits are checked under the key "MathFunctionManagement.ChangePagingStyle" before
            // anything else runs.
            if (HasCreditsToPerformAction(@"MathFunctionManagement.ChangePagingStyle"))
            {
                if(ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    actionResult = ChangePagingStyleInternal();
                    // The after-action hook runs whatever the internal action returned. Credit use
                    // is recorded only when IsActionSuccesful reports success.
                    ExecuteAfterActionMetaAction("ChangePagingStyle");

                    if(IsActionSuccesful())
                    {
                        // The recorded credit key is the one used in the check, prefixed with the
                        // screen code.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".MathFunctionManagement.ChangePagingStyle", "MathFunctionManagement", "EvaluationManagement");
                    }
                }
                else
                {
                    // A failed before-action hook adds a message and skips the internal action.
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    // Only non-Ajax requests re-render the full view with the message. Ajax
                    // callers get the empty result.
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Missing credits are handled the same way as a failed hook: a message is added,
                // and non-Ajax requests get the full view again.
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Executes the action of ChangePagingStyle action, encapsulating all its internal logic.
        /// </summary>
        public ActionResult ChangePagingStyle()
        {
            // The parameterless form starts on the Default perspective with all other values null.
            return ChangePagingStyle(perspective: MathFunctionManagementPerspectiveEnum.Default, allWords2Search: null, pageNumber: null, startIdx: null, endIdx: null, currentPagingStyle: null, displayAdvancedParams: null, orderParam: null, searchExecuted: null, label: null, templateSharingType: null);
        }

        /// <summary>
        /// Handles the binding of arguments to the properties of the model for the ChangePagingStyle action.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            // The perspective is not bound here, because this action passes it through
            // _currentPerspective. Every other field overwrites the model, so null arguments clear
            // the matching search, paging and display values.
            Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
            Model.PageNumber.Value = _changePagingStylePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
            Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
            Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
            Model.SearchCriteria.Value.Label.Value = _changePagingStyleLabel;
            Model.SearchCriteria.Value.TemplateSharingType.Value = _changePagingStyleTemplateSharingType;
        }
        #endregion
    }
}
