/*
 * Backs a page-redirection management screen: the GET action Index records its query arguments in
 * fields, builds the model, copies those arguments into it and then fills defaults, while PrintPDF
 * takes a posted form and copies its values into the model. Both actions then check credits and
 * run a before-action meta check, call a virtual Internal method, run the after-action meta step
 * and charge the view credit only when IsActionSuccesful reports success. In Index's model-storage
 * path the order is fixed: InitializeModelAttributes creates SearchCriteria,
 * ProcessIndexBoundArguments writes into it, and SetModelDefaultValues fills what is still empty.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Community.Controllers;
    using AlneDex.Mvc.Community.Tendering.Models;
    using System;
    using System.Web.Mvc;
    using AlneDex.Services.Community.Contracts.Tendering;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public abstract partial class PageRedirectionManagementControllerGenerated : CommunityManagementControllerBase<PageRedirectionManagementModel>
    {
        
        /// <summary>
        /// Sets default values to inputs.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each default is applied only when the value has none, so anything already set by the
            // bound arguments or a posted form is kept.
            if ((!Model.CustomSearchMode.HasValue))
            {
                Model.CustomSearchMode.Value = false;
            }
            if ((!Model.CurrentPagingStyle.HasValue))
            {
                Model.CurrentPagingStyle.Value = 0;
            }
            if ((!Model.SearchExecuted.HasValue))
            {
                Model.SearchExecuted.Value = false;
            }
            if ((!Model.DisplayAdvancedParams.HasValue))
            {
                Model.DisplayAdvancedParams.Value = false;
            }
            if ((!Model.StartIndex.HasValue))
            {
                Model.StartIndex.Value = 1;
            }
            if ((!Model.EndIndex.HasValue))
            {
                // int.Parse throws when the DefaultGridPageSize app setting is missing or not a
                // whole number; a setting of "25" makes EndIndex 25.
                Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if ((!Model.PageNumber.HasValue))
            {
                Model.PageNumber.Value = 0;
            }
            // SearchCriteria.Value must already exist here, which InitializeModelAttributes
            // ensures; otherwise this line would throw a null reference.
            if ((!Model.SearchCriteria.Value.OrderParam.HasValue))
            {
                // The default sort order comes from the name of the current perspective, so each
                // perspective can have its own initial ordering.
                Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
            }
        }
        /// <summary>
        /// Initializes the model attributes that don't have indexes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // A fresh SearchCriteria is created so that ProcessIndexBoundArguments and
            // SetModelDefaultValues have an object to write into.
            Model.SearchCriteria.Value = new SearchQueryParametersModel();
            Model.CustomQueryResult.Value = (new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>());
            // InitializeChildNodes is called right after each tree root is created so that its
            // child-node collection is ready before results or columns are added.
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = (new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>());
            Model.CustomQueryColumns.Value.InitializeChildNodes();
        }
        /// <summary>
        /// This action handles the form submit sent from form PageRedirectionManagement.
        /// </summary>
        public System.Web.Mvc.ActionResult PrintPDF(System.Web.Mvc.FormCollection frmData)
        {
            // With model storage off and no model yet, a model is built before the posted values
            // are applied, so UpdateValueNodes always has one to write into.
            if (((!ModelStorageEnabled) 
                        && (Model == null)))
            {
                this.InitializeModel(false, null, null);
            }
            // Posted form fields are copied into the model's value nodes before the credit and
            // meta checks, so any view rendered below shows what the user submitted.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            // EmptyResult stays the result when a check fails on an AJAX request; only non-AJAX
            // requests get the view re-rendered with the failure message.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The credit check uses the key "PageRedirectionManagement.PrintPDF", while the charge
            // below uses ScreenCode plus ".PageRedirectionManagement.PrintPDF", and it is made
            // only after a successful action.
            if (HasCreditsToPerformAction("PageRedirectionManagement.PrintPDF"))
            {
                if (this.ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    result = this.PrintPDFInternal(frmData);
                    // The after-action meta step runs whenever the internal action returned,
                    // before success is checked, so it is not skipped when the action fails.
                    this.ExecuteAfterActionMetaAction("PrintPDF");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".PageRedirectionManagement.PrintPDF"), "PageRedirectionManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if ((!Request.IsAjaxRequest()))
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if ((!Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Core logic for action PrintPDF.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult PrintPDFInternal(System.Web.Mvc.FormCollection frmData)
        {
            InitializeElements();
            return View(this.ViewName, Model);
        }
        /// <summary>
        /// Virtual with an empty body, so no form data is copied through this method unless a
        /// derived class overrides it.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        /// <summary>
        /// Creates a new instance of the model.
        /// </summary>
        protected override PageRedirectionManagementModel CreateModel()
        {
            // The model is created for the Index init action with the perspective held in
            // _currentPerspective, which Index sets from its argument.
            return new PageRedirectionManagementModel(PageRedirectionManagementInitActionEnum.Index, this._currentPerspective);
        }
        /// <summary>
        /// This action is executed when you enter in page PageRedirectionManagement.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Index(Nullable<PageRedirectionManagementPerspectiveEnum> perspective, System.String allWords2Search, System.Nullable<Int32> pageNumber, System.Nullable<Int64> startIdx, System.Nullable<Int64> endIdx, System.Nullable<Int32> currentPagingStyle, System.Nullable<Boolean> displayAdvancedParams, System.Nullable<SearchOrderParamDataContract> orderParam, System.Nullable<Boolean> searchExecuted, System.Nullable<Int64> id, System.String title, System.String activeFrom, System.String activeUntil, System.Nullable<RedirectionStatusDataContract> status)
        {
            // The arguments are kept in fields because ProcessIndexBoundArguments takes no
            // parameters and is handed to InitializeModel as a delegate, so it can only read them
            // from here.
            this._currentPerspective = perspective;
            this._indexAllWords2Search = allWords2Search;
            this._indexPageNumber = pageNumber;
            this._indexStartIdx = startIdx;
            this._indexEndIdx = endIdx;
            this._indexCurrentPagingStyle = currentPagingStyle;
            this._indexDisplayAdvancedParams = displayAdvancedParams;
            this._indexOrderParam = orderParam;
            this._indexSearchExecuted = searchExecuted;
            this._indexId = id;
            this._indexTitle = title;
            System.DateTime parseActiveFrom;
            // TryParse uses the current culture and never throws; a null or unparseable string
            // such as "abc" leaves the filter date null.
            if (System.DateTime.TryParse(activeFrom, out parseActiveFrom)) {
                this._indexActiveFrom = new System.Nullable<System.DateTime>(parseActiveFrom);
            }
            else {
                this._indexActiveFrom = default(System.Nullable<System.DateTime>);
            }
            System.DateTime parseActiveUntil;
            if (System.DateTime.TryParse(activeUntil, out parseActiveUntil)) {
                this._indexActiveUntil = new System.Nullable<System.DateTime>(parseActiveUntil);
            }
            else {
                this._indexActiveUntil = default(System.Nullable<System.DateTime>);
            }
            this._indexStatus = status;
            // With model storage on, every GET rebuilds the model, and the call order below
            // matters: attributes first, then bound arguments, then defaults.
            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A missing perspective falls back to LastModified for the new model.
                Model = new PageRedirectionManagementModel(PageRedirectionManagementInitActionEnum.Index, ((PageRedirectionManagementPerspectiveEnum)(_currentPerspective.HasValue ? _currentPerspective.Value : PageRedirectionManagementPerspectiveEnum.LastModified)));
                this.AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            if (((!ModelStorageEnabled) 
                        && (Model == null)))
            {
                // _currentPerspective is read by CreateModel, so it is given LastModified here
                // when the request did not supply one.
                if ((!_currentPerspective.HasValue)) {
                    _currentPerspective = PageRedirectionManagementPerspectiveEnum.LastModified;
                }
                InitializeModel(true, ProcessIndexBoundArguments, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Page Redirection Management"));
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // Index is gated the same way as PrintPDF, with its own credit key and with the charge
            // made only after success.
            if (HasCreditsToPerformAction("PageRedirectionManagement.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    result = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".PageRedirectionManagement.Index"), "PageRedirectionManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if ((!Request.IsAjaxRequest()))
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if ((!Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// The parameterless overload calls the full Index with the LastModified perspective and
        /// every other argument absent.
        /// </summary>
        public System.Web.Mvc.ActionResult Index()
        {
            return Index(PageRedirectionManagementPerspectiveEnum.LastModified, null, default(System.Nullable<Int32>), default(System.Nullable<Int64>), default(System.Nullable<Int64>), default(System.Nullable<Int32>), default(System.Nullable<Boolean>), default(System.Nullable<SearchOrderParamDataContract>), default(System.Nullable<Boolean>), default(System.Nullable<Int64>), null, null, null, default(System.Nullable<RedirectionStatusDataContract>));
        }
        /// <summary>
        /// Override this method to process any possible meaningful bound argument to "Index" controller. This method will be called after the model is initialized.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // Only _givenPerspective is checked here; the perspective argument of Index goes to
            // _currentPerspective instead.
            if (_givenPerspective.HasValue)
            {
                this.Model.CurrentPerspective = _givenPerspective.Value;
            }
            // Every field is assigned even when null, so an absent query argument leaves that
            // value empty; in Index's storage path SetModelDefaultValues runs next, so a missing
            // pageNumber or currentPagingStyle ends up as 0.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
            this.Model.PageNumber.Value = _indexPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
            this.Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
            this.Model.SearchExecuted.Value = _indexSearchExecuted;
            this.Model.SearchCriteria.Value.Id.Value = _indexId;
            this.Model.SearchCriteria.Value.Title.Value = _indexTitle;
            this.Model.SearchCriteria.Value.ActiveFrom.Value = _indexActiveFrom;
            this.Model.SearchCriteria.Value.ActiveUntil.Value = _indexActiveUntil;
            this.Model.SearchCriteria.Value.Status.Value = _indexStatus;
        }
    }
}
