/*
 * Serves the Request Contract Documents screen through ten actions. Three entry actions (Index,
 * Amendment, View) build a fresh RequestContractDocumentsModel with an init action and a
 * perspective. Seven event actions work on the Model the controller already holds. Every public
 * action follows the same pipeline: store its arguments in fields, optionally prepare the Model,
 * check credits, run the before-action meta-action, call a virtual ...Internal method, run the
 * after-action meta-action, and charge the view credit only on success. The Model's InitAction and
 * CurrentPerspective then drive GetHyperLink, GetPageId and GetPackageId.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Linq;
using System.Text;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestContractDocumentsControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<RequestContractDocumentsModel>
    {

        /// <summary>
        /// Entry action for the Index init action. When model storage is on, a new Model gets the
        /// Update perspective unless _currentPerspective already holds a value. For example, a null
        /// _currentPerspective gives InitAction Index with perspective Update, while a stored
        /// Creation keeps Creation, which is the only way a Creation Model arises in this
        /// controller's actions.
        /// </summary>
        [System.Web.Mvc.HttpGet]
        public System.Web.Mvc.ActionResult Index(string procedureRequestUID)
        {
            // The argument is saved before any setup step runs, so ProcessIndexBoundArguments and
            // the model hooks can read it from _indexProcedureRequestUID.
            _indexProcedureRequestUID = procedureRequestUID;
            // The setup order is fixed. Before and AfterModelInstanciation bracket the
            // constructor, attributes are initialized before bound arguments are applied,
            // SetModelDefaultValues runs after those arguments, and UpdateCurrentContextUrl runs
            // last once the new Model is in place. When storage is off none of this runs, and the
            // action goes on with whatever Model the controller already has.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                this.Model = new RequestContractDocumentsModel(RequestContractDocumentsInitActionEnum.Index,_currentPerspective.HasValue ? _currentPerspective.Value : RequestContractDocumentsPerspectiveEnum.Update);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // EmptyResult is the default. An AJAX request gets it back when the credit check or
            // the before-action meta-action fails, because only non-AJAX requests are given a
            // rendered view on those paths.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The credit check uses the short key "RequestContractDocuments.Index", while the
            // charge after success prepends ScreenCode to the same text. Keep both strings, and
            // the "Index" name passed to the meta-actions and the failure message, in step when
            // renaming the action.
            if (HasCreditsToPerformAction("RequestContractDocuments.Index"))
            {
                // A false decision skips IndexInternal, the after-action meta-action and the
                // credit charge, and goes to the failure branch below.
                bool __decision = ExecuteBeforeActionMetaAction("Index");
                if (__decision)
                {
                    result = IndexInternal();
                    // The after-action meta-action runs whatever IndexInternal returned, including
                    // the EmptyResult of a redirect. The credit is charged only when
                    // IsActionSuccesful then reports success.
                    ExecuteAfterActionMetaAction("Index");

                    if (IsActionSuccesful())
                    {
                        // The charged key is ScreenCode plus ".RequestContractDocuments.Index",
                        // which gives
                        // "AlneDex.BusinessLine.ICTProcurementTemplate.Tendering.RequestContractDocuments.RequestContractDocuments.Index".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestContractDocuments.Index", "RequestContractDocuments", "BusinessLine");
                    }
                }
                else
                {
                    // The failure message is recorded first. For a normal page request, elements
                    // are then initialized so the full view can be rendered again with the current
                    // Model and show that message.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Same recovery as the meta-action failure: record the insufficient-credits
                // message, then re-render the view only for non-AJAX requests; AJAX callers get
                // the EmptyResult.
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Virutal method containing the business code to be invoked by the Index action. By being virtual, it allows overriding at the user level.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult IndexInternal()
        {
            // InitModel runs first. If it started a redirect, the method returns EmptyResult at
            // once and skips element and view-action setup, so a view result does not replace the
            // redirect.
            InitModel();

            if (this.IsRequestBeingRedirected)
            {
                return new System.Web.Mvc.EmptyResult();
            }

            // AvoidInitializingElements and AvoidRender are checked independently. A caller can
            // skip element setup yet still render, or prepare elements without rendering, in which
            // case EmptyResult is returned at the end.
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }

            if (!AvoidRender)
            {
                return View(ViewName, this.Model);
            }

            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Virtual method containing the business code of the bound arguments, which can be overridden at the user level.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {

        }
        
        /// <summary>
        /// Virtual method for the hyperlink generated from the Index method.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            // Builds a relative link that carries only the Model's perspective, formatted by its
            // enum name. With CurrentPerspective Update it gives
            // "Tendering/RequestContractDocuments/Index?Perspective=Update". The
            // procedureRequestUID passed to Index is not added to the link. Model must be non-null
            // here; GetHyperLink checks that before calling.
            StringBuilder URL = new StringBuilder();
            URL.Append("Tendering/RequestContractDocuments/Index");
            URL.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            
            return URL.ToString();
        }

        /// <summary>
        /// Same pipeline as Index, but it takes two identifiers, both stored in their own fields
        /// before setup. Its default perspective is Amendment when _currentPerspective has no
        /// value.
        /// </summary>
        [System.Web.Mvc.HttpGet]
        public System.Web.Mvc.ActionResult Amendment(string procedureRequestUID, string requestAmendmentUID)
        {
            _amendmentProcedureRequestUID = procedureRequestUID;
            _amendmentRequestAmendmentUID = requestAmendmentUID;
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // InitAction is fixed to Amendment whatever the perspective, so GetHyperLink
                // routes to GetAmendmentHyperLink even when a stored perspective such as Update
                // overrides the default.
                this.Model = new RequestContractDocumentsModel(RequestContractDocumentsInitActionEnum.Amendment,_currentPerspective.HasValue ? _currentPerspective.Value : RequestContractDocumentsPerspectiveEnum.Amendment);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessAmendmentBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // Every string key in this action uses "Amendment", and the charged key is ScreenCode
            // + ".RequestContractDocuments.Amendment".
            if (HasCreditsToPerformAction("RequestContractDocuments.Amendment"))
            {
                bool __decision = ExecuteBeforeActionMetaAction("Amendment");
                if (__decision)
                {
                    result = AmendmentInternal();
                    ExecuteAfterActionMetaAction("Amendment");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestContractDocuments.Amendment", "RequestContractDocuments", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Amendment");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Virutal method containing the business code to be invoked by the Amendment action. By being virtual, it allows overriding at the user level.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult AmendmentInternal()
        {
            // Same steps as IndexInternal: InitModel, stop with EmptyResult on a redirect,
            // optional element and view-action setup, optional render.
            InitModel();

            if (this.IsRequestBeingRedirected)
            {
                return new System.Web.Mvc.EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }

            if (!AvoidRender)
            {
                return View(ViewName, this.Model);
            }

            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Virtual method containing the business code of the bound arguments, which can be overridden at the user level.
        /// </summary>
        protected virtual void ProcessAmendmentBoundArguments()
        {

        }
        
        /// <summary>
        /// Virtual method for the hyperlink generated from the Amendment method.
        /// </summary>
        protected virtual string GetAmendmentHyperLink()
        {
            StringBuilder URL = new StringBuilder();
            URL.Append("Tendering/RequestContractDocuments/Amendment");
            // The link uses the Model's current perspective, not a fixed Amendment. A Model
            // created here with a stored Update perspective therefore links as
            // "Tendering/RequestContractDocuments/Amendment?Perspective=Update". Neither
            // identifier passed to Amendment is added to the link.
            URL.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            
            return URL.ToString();
        }

        /// <summary>
        /// This public View(string) action overload sits beside the many View(ViewName, this.Model)
        /// calls in this class. Those two-argument calls resolve to the base controller's
        /// view-rendering method, not to this action, so rendering never re-enters it. The default
        /// perspective here is ViewProcedure.
        /// </summary>
        [System.Web.Mvc.HttpGet]
        public System.Web.Mvc.ActionResult View(string procedureRequestUID)
        {
            _viewProcedureRequestUID = procedureRequestUID;
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // With no stored perspective this Model gets InitAction View and perspective
                // ViewProcedure, which GetPageId maps to "10006854".
                this.Model = new RequestContractDocumentsModel(RequestContractDocumentsInitActionEnum.View,_currentPerspective.HasValue ? _currentPerspective.Value : RequestContractDocumentsPerspectiveEnum.ViewProcedure);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessViewBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The charged key on success is ScreenCode + ".RequestContractDocuments.View", which
            // differs from this check key only by the ScreenCode prefix.
            if (HasCreditsToPerformAction("RequestContractDocuments.View"))
            {
                bool __decision = ExecuteBeforeActionMetaAction("View");
                if (__decision)
                {
                    result = ViewInternal();
                    ExecuteAfterActionMetaAction("View");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestContractDocuments.View", "RequestContractDocuments", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("View");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Virutal method containing the business code to be invoked by the View action. By being virtual, it allows overriding at the user level.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ViewInternal()
        {
            // Same steps as IndexInternal. The final View(ViewName, this.Model) is the
            // two-argument base method, so ViewInternal does not call back into the View action.
            InitModel();

            if (this.IsRequestBeingRedirected)
            {
                return new System.Web.Mvc.EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }

            if (!AvoidRender)
            {
                return View(ViewName, this.Model);
            }

            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Virtual method containing the business code of the bound arguments, which can be overridden at the user level.
        /// </summary>
        protected virtual void ProcessViewBoundArguments()
        {

        }
        
        /// <summary>
        /// Virtual method for the hyperlink generated from the View method.
        /// </summary>
        protected virtual string GetViewHyperLink()
        {
            // For a Model in the ViewProcedure perspective this gives
            // "Tendering/RequestContractDocuments/View?Perspective=ViewProcedure".
            StringBuilder URL = new StringBuilder();
            URL.Append("Tendering/RequestContractDocuments/View");
            URL.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            
            return URL.ToString();
        }
        
        /// <summary>
        /// Virtual method for the hyperlink generated from the controller.
        /// </summary>
        protected override string GetHyperLink()
        {
            // Picks the link builder from InitAction, which the three entry actions set when they
            // build the Model. It returns null when there is no Model or when InitAction matches
            // none of the three values. The checks are separate ifs on one enum value, so at most
            // one of them matches.
            string hyperLink = null;
            if (this.Model != null)
            {
                if (this.Model.InitAction == RequestContractDocumentsInitActionEnum.Index)
                {
                    hyperLink = GetIndexHyperLink();
                }
                if (this.Model.InitAction == RequestContractDocumentsInitActionEnum.Amendment)
                {
                    hyperLink = GetAmendmentHyperLink();
                }
                if (this.Model.InitAction == RequestContractDocumentsInitActionEnum.View)
                {
                    hyperLink = GetViewHyperLink();
                }
            }
            return hyperLink;
        }

        /// <summary>
        /// Virtual method for the page-id generated from the controller.
        /// </summary>
        protected override string GetPageId()
        {
            // Maps each of the four perspectives to a page id. With no Model it falls back to the
            // Creation id, so a null Model gives "10006827" and an Amendment perspective gives
            // "10006845". A Model whose perspective is none of the four yields null.
            string pageId = null;
            if (this.Model != null)
            {
                if(this.Model.CurrentPerspective == RequestContractDocumentsPerspectiveEnum.Creation)
                {
                    pageId = "10006827";
                }
                if(this.Model.CurrentPerspective == RequestContractDocumentsPerspectiveEnum.Update)
                {
                    pageId = "10006836";
                }
                if(this.Model.CurrentPerspective == RequestContractDocumentsPerspectiveEnum.Amendment)
                {
                    pageId = "10006845";
                }
                if(this.Model.CurrentPerspective == RequestContractDocumentsPerspectiveEnum.ViewProcedure)
                {
                    pageId = "10006854";
                }
            }
            else
            {
                pageId = "10006827";
            }
            return pageId;
        }

        /// <summary>
        /// Virtual method for the package-id generated from the controller.
        /// </summary>
        protected override string GetPackageId()
        {
            // Each package id is "tendering." followed by the page id of the same perspective; for
            // example, ViewProcedure gives "tendering.10006854". Unlike GetPageId there is no
            // fallback, so a null Model returns null. Keep both maps in step when adding a
            // perspective.
            string packageId = null;
            if (this.Model != null)
            {
                if(this.Model.CurrentPerspective == RequestContractDocumentsPerspectiveEnum.Creation)
                {
                    packageId = "tendering.10006827";
                }
                if(this.Model.CurrentPerspective == RequestContractDocumentsPerspectiveEnum.Update)
                {
                    packageId = "tendering.10006836";
                }
                if(this.Model.CurrentPerspective == RequestContractDocumentsPerspectiveEnum.Amendment)
                {
                    packageId = "tendering.10006845";
                }
                if(this.Model.CurrentPerspective == RequestContractDocumentsPerspectiveEnum.ViewProcedure)
                {
                    packageId = "tendering.10006854";
                }
            }
            return packageId;
        }

        /// <summary>
        /// Event action with no arguments and no model setup: it works on the Model the controller
        /// already holds and goes through the same credit, meta-action and charging pipeline.
        /// AcceptVerbs(Get) limits it to GET requests, as HttpGet does on the other actions.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult RefreshContracts()
        {
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("RequestContractDocuments.RefreshContracts"))
            {
                bool __decision = ExecuteBeforeActionMetaAction("RefreshContracts");
                if (__decision)
                {
                    result = RefreshContractsInternal();
                    ExecuteAfterActionMetaAction("RefreshContracts");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestContractDocuments.RefreshContracts", "RequestContractDocuments", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RefreshContracts");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Virtual method that holds the RefreshContracts method business code.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult RefreshContractsInternal()
        {
            // Unlike the entry actions' Internal methods, this one skips InitModel, the redirect
            // check and both Avoid flags. It re-initializes elements and view actions, then
            // renders the full view.
            this.InitializeElements();
            InitializeViewActions();
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// The document id is nullable, so a request without it binds as null instead of failing.
        /// The id is stored in _downloadFileDocumentId before the hook runs. When storage is on,
        /// only ProcessDownloadFileBoundArguments and UpdateCurrentContextUrl run; no new Model is
        /// created.
        /// </summary>
        [System.Web.Mvc.HttpGet]
        public System.Web.Mvc.ActionResult DownloadFile(System.Nullable<long> documentId)
        {
            _downloadFileDocumentId = documentId;
            if (this.ModelStorageEnabled)
            {
                this.ProcessDownloadFileBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("RequestContractDocuments.DownloadFile"))
            {
                bool __decision = ExecuteBeforeActionMetaAction("DownloadFile");
                if (__decision)
                {
                    result = DownloadFileInternal();
                    ExecuteAfterActionMetaAction("DownloadFile");

                    if (IsActionSuccesful())
                    {
                        // On success the charged key is ScreenCode +
                        // ".RequestContractDocuments.DownloadFile"; a failed before-action
                        // decision charges nothing.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestContractDocuments.DownloadFile", "RequestContractDocuments", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DownloadFile");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Virtual method that holds the DownloadFile method business code.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult DownloadFileInternal()
        {
            this.InitializeElements();
            InitializeViewActions();
            return View(ViewName, this.Model);
        }
        
        /// <summary>
        /// Virtual method containing the business code of the bound arguments, which can be overridden at the user level.
        /// </summary>
        protected virtual void ProcessDownloadFileBoundArguments()
        {

        }

        /// <summary>
        /// The only POST action in this class. When storage is on, the grid selection is written
        /// into the existing Model before the credit check. The selection therefore stays in the
        /// Model even when the action is then refused for credits or by the before-action
        /// meta-action.
        /// </summary>
        [System.Web.Mvc.HttpPost]
        public System.Web.Mvc.ActionResult RemoveDocuments(string grdGridDocumentListSelection)
        {
            if (this.ModelStorageEnabled)
            {
                this.ProcessRemoveDocumentsSelectionArguments(grdGridDocumentListSelection);
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("RequestContractDocuments.RemoveDocuments"))
            {
                bool __decision = ExecuteBeforeActionMetaAction("RemoveDocuments");
                if (__decision)
                {
                    // RemoveDocumentsInternal renders after the selection step, so the rendered
                    // Model carries the SelectedDocs set from the posted selection whenever
                    // storage was on.
                    result = RemoveDocumentsInternal();
                    ExecuteAfterActionMetaAction("RemoveDocuments");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestContractDocuments.RemoveDocuments", "RequestContractDocuments", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveDocuments");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Virtual method that holds the RemoveDocuments method business code.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult RemoveDocumentsInternal()
        {
            this.InitializeElements();
            InitializeViewActions();
            return View(ViewName, this.Model);
        }
        
        /// <summary>
        /// Virtual method containing the business code of the bound selection arguments, which can be overridden at the user level.
        /// </summary>
        protected virtual void ProcessRemoveDocumentsSelectionArguments(string grdGridDocumentListSelection)
        {
            // The raw selection text goes through the base ParseGridSelection, and the parsed
            // result is handed to SelectedDocs. The text must be in whatever format
            // ParseGridSelection accepts, and this.Model must already exist when the hook runs.
            this.Model.SelectedDocs.SetValueFromSelectionList(base.ParseGridSelection(grdGridDocumentListSelection)); 
        }

        /// <summary>
        /// Receives a popup model key and stores it in _onDocumentsUploadedPopupModelKey before the
        /// hook runs. It then runs the common pipeline against the existing Model; no new Model is
        /// built.
        /// </summary>
        [System.Web.Mvc.HttpGet]
        public System.Web.Mvc.ActionResult OnDocumentsUploaded(string popupModelKey)
        {
            _onDocumentsUploadedPopupModelKey = popupModelKey;
            if (this.ModelStorageEnabled)
            {
                this.ProcessOnDocumentsUploadedBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("RequestContractDocuments.OnDocumentsUploaded"))
            {
                bool __decision = ExecuteBeforeActionMetaAction("OnDocumentsUploaded");
                if (__decision)
                {
                    result = OnDocumentsUploadedInternal();
                    ExecuteAfterActionMetaAction("OnDocumentsUploaded");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestContractDocuments.OnDocumentsUploaded", "RequestContractDocuments", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnDocumentsUploaded");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Virtual method that holds the OnDocumentsUploaded method business code.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult OnDocumentsUploadedInternal()
        {
            // Like the other event Internal methods, it ignores AvoidInitializingElements and
            // AvoidRender and always returns the rendered view.
            this.InitializeElements();
            InitializeViewActions();
            return View(ViewName, this.Model);
        }
        
        /// <summary>
        /// Virtual method containing the business code of the bound arguments, which can be overridden at the user level.
        /// </summary>
        protected virtual void ProcessOnDocumentsUploadedBoundArguments()
        {

        }

        /// <summary>
        /// Takes a nullable contract document id and stores it in _undoCancelContractDocumentId.
        /// DocumentIsPublicChanged and ChargeForDocumentChanged below have the same shape, each
        /// with its own field, so each hook reads its id from its own field and not from a shared
        /// one.
        /// </summary>
        [System.Web.Mvc.HttpGet]
        public System.Web.Mvc.ActionResult UndoCancel(System.Nullable<long> contractDocumentId)
        {
            _undoCancelContractDocumentId = contractDocumentId;
            if (this.ModelStorageEnabled)
            {
                this.ProcessUndoCancelBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("RequestContractDocuments.UndoCancel"))
            {
                bool __decision = ExecuteBeforeActionMetaAction("UndoCancel");
                if (__decision)
                {
                    result = UndoCancelInternal();
                    ExecuteAfterActionMetaAction("UndoCancel");

                    // For example, with ScreenCode S the charged key is S +
                    // ".RequestContractDocuments.UndoCancel", while the check above used
                    // "RequestContractDocuments.UndoCancel" without the prefix.
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestContractDocuments.UndoCancel", "RequestContractDocuments", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UndoCancel");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Virtual method that holds the UndoCancel method business code.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult UndoCancelInternal()
        {
            this.InitializeElements();
            InitializeViewActions();
            return View(ViewName, this.Model);
        }
        
        /// <summary>
        /// Virtual method containing the business code of the bound arguments, which can be overridden at the user level.
        /// </summary>
        protected virtual void ProcessUndoCancelBoundArguments()
        {

        }

        /// <summary>
        /// The id is stored in _documentIsPublicChangedContractDocumentId. The name
        /// "DocumentIsPublicChanged" appears in the credit check, both meta-action calls, the
        /// failure message and the charged key, so all five must match when the action is renamed.
        /// </summary>
        [System.Web.Mvc.HttpGet]
        public System.Web.Mvc.ActionResult DocumentIsPublicChanged(System.Nullable<long> contractDocumentId)
        {
            _documentIsPublicChangedContractDocumentId = contractDocumentId;
            if (this.ModelStorageEnabled)
            {
                this.ProcessDocumentIsPublicChangedBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("RequestContractDocuments.DocumentIsPublicChanged"))
            {
                bool __decision = ExecuteBeforeActionMetaAction("DocumentIsPublicChanged");
                if (__decision)
                {
                    result = DocumentIsPublicChangedInternal();
                    ExecuteAfterActionMetaAction("DocumentIsPublicChanged");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestContractDocuments.DocumentIsPublicChanged", "RequestContractDocuments", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DocumentIsPublicChanged");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Virtual method that holds the DocumentIsPublicChanged method business code.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult DocumentIsPublicChangedInternal()
        {
            this.InitializeElements();
            InitializeViewActions();
            return View(ViewName, this.Model);
        }
        
        /// <summary>
        /// Virtual method containing the business code of the bound arguments, which can be overridden at the user level.
        /// </summary>
        protected virtual void ProcessDocumentIsPublicChangedBoundArguments()
        {

        }

        /// <summary>
        /// Last of the per-document event actions; its nullable id goes to
        /// _chargeForDocumentChangedContractDocumentId before the bound-argument hook runs.
        /// </summary>
        [System.Web.Mvc.HttpGet]
        public System.Web.Mvc.ActionResult ChargeForDocumentChanged(System.Nullable<long> contractDocumentId)
        {
            _chargeForDocumentChangedContractDocumentId = contractDocumentId;
            if (this.ModelStorageEnabled)
            {
                this.ProcessChargeForDocumentChangedBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("RequestContractDocuments.ChargeForDocumentChanged"))
            {
                bool __decision = ExecuteBeforeActionMetaAction("ChargeForDocumentChanged");
                if (__decision)
                {
                    result = ChargeForDocumentChangedInternal();
                    ExecuteAfterActionMetaAction("ChargeForDocumentChanged");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestContractDocuments.ChargeForDocumentChanged", "RequestContractDocuments", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChargeForDocumentChanged");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Virtual method that holds the ChargeForDocumentChanged method business code.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ChargeForDocumentChangedInternal()
        {
            // This Internal method has no InitModel call, redirect check or Avoid flags, so any
            // conditional rendering for this event has to live in an override.
            this.InitializeElements();
            InitializeViewActions();
            return View(ViewName, this.Model);
        }
        
        /// <summary>
        /// Virtual method containing the business code of the bound arguments, which can be overridden at the user level.
        /// </summary>
        protected virtual void ProcessChargeForDocumentChangedBoundArguments()
        {

        }
    }
}
