/*
 * Handles the evaluation matrix management screen: listing it through Index, changing its paging
 * style and printing it to PDF, and telling the base controller which page, package and link
 * belong to the current state. Each public action first copies its bound query values into
 * controller fields, then either applies them to the stored model or hands them to InitializeModel
 * as a callback when no model exists yet. After that, every action runs the same gated sequence: a
 * credit check, a before-action meta action, the overridable Internal method, an after-action meta
 * action and a credit charge on success.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated;

using Fenlalio.CommonLibrary.MvcBase.Helpers;

using System.Text;

using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Dependencies;

using AlneDex.Services.Marketplace.Contracts.EvaluationManagement;

using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using System.Web.Configuration;

using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationMatrixManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationMatrixManagementModel>
    {
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // Without model storage, a model is built here only when none exists yet; PrintPDF
            // passes no argument callback, so the model keeps whatever state InitializeModel gives
            // it.
            if (!this.ModelStorageEnabled && Model == null)
            {
                InitializeModel(false, null, null, null);
            }

            // Form values are pushed into the model's value nodes before the credit check, so the
            // values just posted are already in the model on every path, including the failure
            // views.
            this.UpdateValueNodes(frmData);

            this.MainFormUpdateReferenceDataVersionNorm();

            // EmptyResult is the fallback: an Ajax request that fails the credit or before-action
            // check gets no body, only the message added to the controller.
            ActionResult actionResult = new EmptyResult();

            // The credit check key lacks the ScreenCode prefix, while the key charged after a
            // successful run below carries it.
            if (this.HasCreditsToPerformAction("EvaluationMatrixManagement.PrintPDF"))
            {
                if (this.ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    actionResult = this.PrintPDFInternal(frmData);

                    // The after-action meta action runs whether or not the Internal method
                    // succeeded; only the credit charge depends on IsActionSuccesful.
                    this.ExecuteAfterActionMetaAction("PrintPDF");

                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationMatrixManagement.PrintPDF", "EvaluationMatrixManagement", "EvaluationManagement");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("PrintPDF");

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();

                        // Non-Ajax requests that are refused still get the full screen, so
                        // InitializeElements must run first to prepare what the view needs.
                        actionResult = this.View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();

                    actionResult = this.View(ViewName, Model);
                }
            }

            return actionResult;
        }

        /// <summary>
        /// The virtual hook that produces the PDF result; here it only prepares the elements and
        /// renders the normal view, and subclasses can override it.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            this.InitializeElements();

            return this.View(ViewName, Model);
        }

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        /// <summary>
        /// The model takes the Index init action and whatever perspective the latest action stored
        /// in _currentPerspective, which may still be null at this point.
        /// </summary>
        protected override EvaluationMatrixManagementModel CreateModel()
        {
            return new EvaluationMatrixManagementModel(EvaluationMatrixManagementInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>
        /// The full Index overload takes every search and paging value as an optional query
        /// argument and stores each one in a field, so ProcessIndexBoundArguments can apply them
        /// later, possibly from inside InitializeModel's callback.
        /// </summary>
        [HttpGet]
        public ActionResult Index(EvaluationMatrixManagementPerspectiveEnum? perspective, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, EvaluationMatrixSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String name)
        {
            _currentPerspective = perspective;
            _indexAllWords2Search = allWords2Search;
            _indexPageNumber = pageNumber;
            _indexStartIdx = startIdx;
            _indexEndIdx = endIdx;
            _indexCurrentPagingStyle = currentPagingStyle;
            _indexDisplayAdvancedParams = displayAdvancedParams;
            _indexOrderParam = orderParam;
            _indexSearchExecuted = searchExecuted;
            _indexName = name;

            // With model storage, Index always replaces the model with a fresh one; a missing
            // perspective falls back to LastModified, for example a request with no perspective
            // gets a LastModified model.
            if (this.ModelStorageEnabled)
            {
                // The before and after hooks wrap only the constructor call, and attributes, bound
                // arguments, default values and the context URL are applied afterwards in that
                // fixed order.
                this.BeforeModelInstanciation();
                this.Model = new EvaluationMatrixManagementModel(EvaluationMatrixManagementInitActionEnum.Index, _currentPerspective != null ? _currentPerspective.Value : EvaluationMatrixManagementPerspectiveEnum.LastModified);
                this.AfterModelInstanciation();

                this.InitializeModelAttributes();

                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            // Without storage, the model is built only on first use; the perspective is defaulted
            // before InitializeModel so CreateModel sees LastModified rather than null.
            if (!this.ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = EvaluationMatrixManagementPerspectiveEnum.LastModified;
                }

                // ProcessIndexBoundArguments is passed as a callback rather than called here, so
                // the bound values are applied while InitializeModel builds the model.
                InitializeModel(true, () => ProcessIndexBoundArguments(), null, null);
                // The page name comes from the screen label lookup, with "Evaluation Matrix
                // Management" as the text handed to it.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Evaluation Matrix Management"));
            }

            ActionResult actionResult = new EmptyResult();

            if (this.HasCreditsToPerformAction("EvaluationMatrixManagement.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    actionResult = this.IndexInternal();

                    this.ExecuteAfterActionMetaAction("Index");

                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationMatrixManagement.Index", "EvaluationMatrixManagement", "EvaluationManagement");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Index");

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();

                        actionResult = this.View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();

                    actionResult = this.View(ViewName, Model);
                }
            }

            return actionResult;
        }

        /// <summary>
        /// The parameterless Index starts the screen in the LastModified perspective with every
        /// search and paging value null.
        /// </summary>
        public ActionResult Index()
        {
            return Index(perspective: EvaluationMatrixManagementPerspectiveEnum.LastModified, allWords2Search: null, pageNumber: null, startIdx: null, endIdx: null, currentPagingStyle: null, displayAdvancedParams: null, orderParam: null, searchExecuted: null, name: null);
        }

        /// <summary>
        /// The perspective is replaced only when _givenPerspective has a value; every other bound
        /// value is copied unconditionally, so an argument missing from the request sets its model
        /// value to null.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            if (_givenPerspective != null)
            {
                Model.CurrentPerspective = _givenPerspective.Value;
            }

            Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
            Model.PageNumber.Value = _indexPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
            Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
            Model.SearchExecuted.Value = _indexSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _indexName;
        }

        /// <summary>
        /// Builds a relative link back to Index from the current model state; Perspective always
        /// opens the query string with '?'.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            var urlBuilder = new StringBuilder();

            urlBuilder.Append("Evaluation/EvaluationMatrixManagement/Index");

            urlBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);

            // isFilled is never set to true, so every later parameter is joined with '&'; for
            // example a LastModified model with AllWords2Search "bid review" gives
            // "Evaluation/EvaluationMatrixManagement/Index?Perspective=LastModified&AllWords2Search=bid+review".
            bool isFilled = false;

            // A parameter is added only when its wrapper has a value, and values under
            // SearchCriteria also require SearchCriteria itself to have a value.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                urlBuilder.Append(isFilled ? '?' : '&');
                // Only the two free-text values, AllWords2Search and Name, are URL-encoded; the
                // numeric, boolean and enum values are appended as they format.
                urlBuilder.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.Value));

                isFilled = false;
            }

            if (Model.PageNumber.HasValue)
            {
                urlBuilder.Append(isFilled ? '?' : '&');
                urlBuilder.AppendFormat("PageNumber={0}", Model.PageNumber);

                isFilled = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                urlBuilder.Append(isFilled ? '?' : '&');
                urlBuilder.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);

                isFilled = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                urlBuilder.Append(isFilled ? '?' : '&');
                urlBuilder.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);

                isFilled = false;
            }

            if (Model.CurrentPagingStyle.HasValue)
            {
                urlBuilder.Append(isFilled ? '?' : '&');
                urlBuilder.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);

                isFilled = false;
            }

            if (Model.DisplayAdvancedParams.HasValue)
            {
                urlBuilder.Append(isFilled ? '?' : '&');
                urlBuilder.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);

                isFilled = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                urlBuilder.Append(isFilled ? '?' : '&');
                urlBuilder.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);

                isFilled = false;
            }

            if (Model.SearchExecuted.HasValue)
            {
                urlBuilder.Append(isFilled ? '?' : '&');
                urlBuilder.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);

                isFilled = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
            {
                urlBuilder.Append(isFilled ? '?' : '&');
                urlBuilder.AppendFormat("Name={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Name.Value));

                isFilled = false;
            }

            return urlBuilder.ToString();
        }
        
        /// <summary>
        /// Only a model created with the Index init action yields a link; a null model or any other
        /// init action returns null.
        /// </summary>
        protected override String GetHyperLink()
        {
            String retVal = null;

            if (Model != null && Model.InitAction == EvaluationMatrixManagementInitActionEnum.Index)
            {
                retVal = GetIndexHyperLink();
            }

            return retVal;
        }

        protected override Boolean IsMvcManagement()
        {
            return true;
        }

        /// <summary>
        /// The Default perspective and a null model both map to the Default page identifier,
        /// LastModified has its own, and any other perspective returns null.
        /// </summary>
        protected override String GetPageId()
        {
            String retVal = null;

            if (Model != null)
            {
                if (Model.CurrentPerspective == EvaluationMatrixManagementPerspectiveEnum.Default)
                {
                    retVal = "25000137";
                }
                else if (Model.CurrentPerspective == EvaluationMatrixManagementPerspectiveEnum.LastModified)
                {
                    retVal = "25000146";
                }
            }
            else
            {
                retVal = "25000137";
            }

            return retVal;
        }

        /// <summary>
        /// Unlike GetPageId, a null model yields no package identifier; each identifier is the page
        /// identifier with the "evaluation." prefix.
        /// </summary>
        protected override String GetPackageId()
        {
            String retVal = null;

            if (Model != null)
            {
                if (Model.CurrentPerspective == EvaluationMatrixManagementPerspectiveEnum.Default)
                {
                    retVal = "evaluation.25000137";
                }
                else if (Model.CurrentPerspective == EvaluationMatrixManagementPerspectiveEnum.LastModified)
                {
                    retVal = "evaluation.25000146";
                }
            }

            return retVal;
        }

        /// <summary>
        /// Accepts both GET and POST and takes the same argument set as Index, stored in its own
        /// ChangePagingStyle fields so the two actions do not overwrite each other's values.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(EvaluationMatrixManagementPerspectiveEnum? perspective, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, EvaluationMatrixSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String name)
        {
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

            // With model storage, this action keeps the existing model and only applies the new
            // arguments and refreshes the context URL, whereas Index rebuilds the model.
            if (this.ModelStorageEnabled)
            {
                this.ProcessChangePagingStyleBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // Without storage, the perspective defaults to LastModified before the model is built,
            // and the argument callback is passed into InitializeModel just as Index does.
            if (!this.ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = EvaluationMatrixManagementPerspectiveEnum.LastModified;
                }

                InitializeModel(false, () => ProcessChangePagingStyleBoundArguments(), null, null);
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Evaluation Matrix Management"));
            }

            ActionResult actionResult = new EmptyResult();

            if (this.HasCreditsToPerformAction("EvaluationMatrixManagement.ChangePagingStyle"))
            {
                if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    // ChangePagingStyleInternal is the overridable step that produces the result;
                    // the surrounding credit and meta-action handling matches PrintPDF and Index.
                    actionResult = this.ChangePagingStyleInternal();

                    this.ExecuteAfterActionMetaAction("ChangePagingStyle");

                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationMatrixManagement.ChangePagingStyle", "EvaluationMatrixManagement", "EvaluationManagement");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();

                        actionResult = this.View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();

                    actionResult = this.View(ViewName, Model);
                }
            }

            return actionResult;
        }

        /// <summary>
        /// Unlike the parameterless Index, which uses LastModified, the parameterless
        /// ChangePagingStyle starts from the Default perspective with all other values null.
        /// </summary>
        public ActionResult ChangePagingStyle()
        {
            return ChangePagingStyle(perspective: EvaluationMatrixManagementPerspectiveEnum.Default, allWords2Search: null, pageNumber: null, startIdx: null, endIdx: null, currentPagingStyle: null, displayAdvancedParams: null, orderParam: null, searchExecuted: null, name: null);
        }
    }
}
