/*
 * Handles the GET actions of the request attestation documents screen, each run through the same
 * gate. The gate stores the action's arguments in fields, optionally prepares the model, checks
 * credits and runs the before-action meta step. It then calls an overridable Internal method for
 * the result, runs the after-action meta step and charges a view credit on success. Amendment and
 * View build a fresh RequestAttestationDocumentsModel tagged with an init action and a
 * perspective, while the other actions work on the Model already held. GetHyperLink, GetPageId and
 * GetPackageId read that Model's init action and perspective to pick a link and page identifiers.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Text;
using System.Reflection.Emit;
using System.Resources;
using System.ServiceModel;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

using Fenlalio.BI.MvcLib;
using Fenlalio.BI.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
    public abstract partial class RequestAttestationDocumentsControllerGenerated : ProcedureDocumentControllerBase<RequestAttestationDocumentsModel>
    {
		#region Amendment
        
        /// <summary>
        /// Amendment only stores its two arguments in fields; it never passes them to
        /// AmendmentInternal, so overrides of ProcessAmendmentBoundArguments or later steps must
        /// read _amendmentProcedureRequestUID and _amendmentAttestationType.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Amendment(string procedureRequestUID, System.Nullable<AttestationDocumentTypeDataContract> attestationType)
        {
            // Set arguments for possible redirect
            _amendmentProcedureRequestUID = procedureRequestUID;
            _amendmentAttestationType = attestationType;
            
            // The model is rebuilt only when ModelStorageEnabled is true; otherwise the whole
            // block is skipped, no new model is created, the context URL is not updated, and the
            // action runs on whatever Model the controller already holds.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
    
                // The perspective falls back to Amendment only when _currentPerspective has no
                // value; the HasValue check keeps the cast from ever running on an empty nullable,
                // which would throw.
                Model = new RequestAttestationDocumentsModel(RequestAttestationDocumentsInitActionEnum.Amendment,
                    (_currentPerspective.HasValue ? (RequestAttestationDocumentsPerspectiveEnum) _currentPerspective : RequestAttestationDocumentsPerspectiveEnum.Amendment));
                
                AfterModelInstanciation();
            
                InitializeModelAttributes();
                
                // Empty hook called after InitializeModelAttributes and before
                // SetModelDefaultValues, so an override sees the freshly created model with its
                // attributes initialized but before defaults are applied.
                ProcessAmendmentBoundArguments();
                
                SetModelDefaultValues();
    
                // Runs last in the block, after the model has been created, its arguments
                // processed and its defaults set.
                UpdateCurrentContextUrl();
            }

            // Stays an EmptyResult when a check fails on an Ajax request. The credit check below
            // uses the key without the ScreenCode prefix, while the credit charged on success adds
            // it.
            ActionResult actionResult = new EmptyResult();

            // verify credits
            if (HasCreditsToPerformAction("RequestAttestationDocuments.Amendment")) 
            {
                // The before-action meta step can veto the action; when it returns false
                // AmendmentInternal never runs and the else branch records a failure message
                // instead.
                if (ExecuteBeforeActionMetaAction("Amendment"))
                {
                    // AmendmentInternal may return an EmptyResult (redirect or AvoidRender); the
                    // after-action step and the success check below still run in that case.
                    actionResult = AmendmentInternal();
                    
                    ExecuteAfterActionMetaAction("Amendment");

                    // A credit is charged only when IsActionSuccesful reports success; with a
                    // ScreenCode of S the charged key is S.RequestAttestationDocuments.Amendment,
                    // under the RequestAttestationDocuments and BusinessLine labels.
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this,
                            string.Concat(ScreenCode, ".RequestAttestationDocuments.Amendment"),
                            "RequestAttestationDocuments", "BusinessLine");
                    } 
                }
                else
                {
                    // Reached when the before-action step vetoed the action; the message is
                    // recorded for both Ajax and full-page requests.
                    AddExecuteBeforeActionFailedMessage("Amendment");
                    // Full-page requests re-render ViewName with the current Model after
                    // InitializeElements, so the message shows on the page; Ajax requests get the
                    // EmptyResult set above.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model); 
                    }
                }
            }
            else 
            {
                // Reached when credits are insufficient; neither meta step nor AmendmentInternal
                // runs, and no credit is charged.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model); 
                }
            }
        
            return actionResult;                        
        }

        /// <summary>
        /// Overridable body of Amendment. InitModel runs first; if it started a redirect,
        /// IsRequestBeingRedirected makes the method return an empty result so no view is rendered
        /// over the redirect.
        /// </summary>
        protected virtual ActionResult AmendmentInternal()
        {
            InitModel();
            
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            
            
            // Setting AvoidInitializingElements skips both element and view-action setup, but the
            // view can still be rendered below.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            // When AvoidRender is set nothing is rendered and an EmptyResult is returned, even
            // though the model was initialized.
            if (!AvoidRender)
            {
                // View(ViewName, Model) binds to the base Controller.View(string, object)
                // overload, not to the View action of this class, because Model cannot convert to
                // the nullable attestation type parameter.
                return View(ViewName, Model);
             }
            
            return new EmptyResult();
        }
        
        /// <summary>
        /// Empty extension point; overrides run with the new model in place and the Amendment
        /// arguments already stored in their fields.
        /// </summary>
        protected virtual void ProcessAmendmentBoundArguments()
        {
    
        }

        /// <summary>
        /// Builds a relative link with no leading slash that carries only the perspective; the
        /// procedure request UID and attestation type are not included. With the Amendment
        /// perspective AppendFormat writes the enum name, giving
        /// Tendering/RequestAttestationDocuments/Amendment?Perspective=Amendment. Model must not be
        /// null, which GetHyperLink checks before calling.
        /// </summary>
        protected virtual string GetAmendmentHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Tendering/RequestAttestationDocuments/Amendment");
    
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
    
            return sb.ToString();
        }

        #endregion
        #region View
        
        /// <summary>
        /// Same flow as Amendment step for step; only the View init action, the ViewProcedure
        /// fallback perspective, the _view fields and the View keys for credits and meta steps
        /// differ. This action also overloads Controller.View by name.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View(string procedureRequestUID, System.Nullable<AttestationDocumentTypeDataContract> attestationType)
        {
            // Set arguments for possible redirect
            _viewProcedureRequestUID = procedureRequestUID;
            // Both View arguments are kept only in fields; ViewInternal receives no parameters.
            _viewAttestationType = attestationType;
            
            // As in Amendment, the model is rebuilt only with model storage on.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
    
                // Without a current perspective the model starts in ViewProcedure, which GetPageId
                // and GetPackageId map to their last pair of identifiers.
                Model = new RequestAttestationDocumentsModel(RequestAttestationDocumentsInitActionEnum.View,
                    (_currentPerspective.HasValue ? (RequestAttestationDocumentsPerspectiveEnum) _currentPerspective : RequestAttestationDocumentsPerspectiveEnum.ViewProcedure));
                
                AfterModelInstanciation();
            
                InitializeModelAttributes();
                
                // Empty hook run between attribute initialization and default values, reading the
                // View arguments from _viewProcedureRequestUID and _viewAttestationType.
                ProcessViewBoundArguments();
                
                SetModelDefaultValues();
    
                UpdateCurrentContextUrl();
            }

            // Remains empty for Ajax requests that fail the credit or before-action check.
            ActionResult actionResult = new EmptyResult();

            // verify credits
            if (HasCreditsToPerformAction("RequestAttestationDocuments.View")) 
            {
                // A false result from the before-action step means ViewInternal is skipped and the
                // else branch reports the failure.
                if (ExecuteBeforeActionMetaAction("View"))
                {
                    // ViewInternal may return an EmptyResult; the after-action step still runs
                    // afterwards.
                    actionResult = ViewInternal();
                    
                    ExecuteAfterActionMetaAction("View");

                    // On success the charged key is ScreenCode followed by
                    // .RequestAttestationDocuments.View.
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this,
                            string.Concat(ScreenCode, ".RequestAttestationDocuments.View"),
                            "RequestAttestationDocuments", "BusinessLine");
                    } 
                }
                else
                {
                    // Full-page requests re-render with the current Model so the failure message
                    // can be shown; Ajax requests get an empty response.
                    AddExecuteBeforeActionFailedMessage("View");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model); 
                    }
                }
            }
            else 
            {
                // No credits means ViewInternal and both meta steps are skipped.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model); 
                }
            }
        
            return actionResult;                        
        }

        /// <summary>
        /// Same sequence as AmendmentInternal: InitModel first, then the redirect, element and
        /// render checks in that order.
        /// </summary>
        protected virtual ActionResult ViewInternal()
        {
            InitModel();
            
            // An empty result here keeps a redirect started inside InitModel from being overridden
            // by a rendered view.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            
            
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            // AvoidRender turns the action into a model-only step that returns an EmptyResult.
            if (!AvoidRender)
            {
                return View(ViewName, Model);
             }
            
            return new EmptyResult();
        }
        
        /// <summary>
        /// Empty hook called only when model storage is enabled.
        /// </summary>
        protected virtual void ProcessViewBoundArguments()
        {
    
        }

        /// <summary>
        /// With the ViewProcedure perspective this yields
        /// Tendering/RequestAttestationDocuments/View?Perspective=ViewProcedure; like the Amendment
        /// link it omits the request UID and attestation type.
        /// </summary>
        protected virtual string GetViewHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Tendering/RequestAttestationDocuments/View");
    
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
    
            return sb.ToString();
        }

        #endregion
        /// <summary>
        /// Chooses the link builder from Model.InitAction; it returns null when Model is null or
        /// when the init action is none of Index, Amendment or View. A model created by the
        /// Amendment action gets the GetAmendmentHyperLink string.
        /// </summary>
        protected override string GetHyperLink()
        {
            string controllerMethodHyperLink = null;
                
            // The null check also protects the link builders, which read Model.CurrentPerspective
            // without checking.
            if (Model != null)
            {
                if (Model.InitAction == RequestAttestationDocumentsInitActionEnum.Index)
                {
                    controllerMethodHyperLink = GetIndexHyperLink();
                }
                else if (Model.InitAction == RequestAttestationDocumentsInitActionEnum.Amendment)
                {
                    controllerMethodHyperLink = GetAmendmentHyperLink();
                }
                else if (Model.InitAction == RequestAttestationDocumentsInitActionEnum.View)
                {
                    controllerMethodHyperLink = GetViewHyperLink();
                }
            }
            
            return controllerMethodHyperLink;
        }

        /// <summary>
        /// Maps the perspectives Create, Update, Amendment and ViewProcedure to fixed page id
        /// strings; a model with any other perspective gets null, while a missing Model falls back
        /// to the Create id.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;

            if (Model != null)
            {
                if (Model.CurrentPerspective == RequestAttestationDocumentsPerspectiveEnum.Create)
                {
                    pageId = "10006526";    
                }
                else if (Model.CurrentPerspective == RequestAttestationDocumentsPerspectiveEnum.Update)
                {
                    pageId = "10006535";    
                }
                else if (Model.CurrentPerspective == RequestAttestationDocumentsPerspectiveEnum.Amendment)
                {
                    pageId = "10006544";    
                }
                else if (Model.CurrentPerspective == RequestAttestationDocumentsPerspectiveEnum.ViewProcedure)
                {
                    pageId = "10006553";    
                }
                
            }
            else
            {
                // Only this method has a fallback for a null Model; GetPackageId returns null in
                // the same case.
                pageId = "10006526";
            }
                
            return pageId;
        }

        /// <summary>
        /// Each package id is tendering. followed by the page id of the same perspective, so the
        /// two tables must stay in step; for example Update gives 10006535 here in GetPageId and
        /// tendering.10006535 in this method. A null Model or an unmapped perspective leaves the
        /// result null.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;

            if (Model != null)
            {
                if (Model.CurrentPerspective == RequestAttestationDocumentsPerspectiveEnum.Create)
                {
                    packageId = "tendering.10006526";    
                }
                else if (Model.CurrentPerspective == RequestAttestationDocumentsPerspectiveEnum.Update)
                {
                    packageId = "tendering.10006535";    
                }
                else if (Model.CurrentPerspective == RequestAttestationDocumentsPerspectiveEnum.Amendment)
                {
                    packageId = "tendering.10006544";    
                }
                else if (Model.CurrentPerspective == RequestAttestationDocumentsPerspectiveEnum.ViewProcedure)
                {
                    packageId = "tendering.10006553";    
                }
            }
                
            return packageId;
        }
        #region SelectFamily
        
        /// <summary>
        /// Unlike Amendment and View this action builds no model; with model storage on it only
        /// runs the bound-argument hook and updates the context URL, so it works on the Model
        /// already held. The selected id reaches overrides through _selectFamilySelectedFamilyId
        /// and is null when the query omits it.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectFamily(System.Nullable<long> selectedFamilyId)
        {
            // Set arguments for possible redirect
            _selectFamilySelectedFamilyId = selectedFamilyId;
            
            if (ModelStorageEnabled)
            {
                // Empty hook run against the existing Model rather than a new one.
                ProcessSelectFamilyBoundArguments();
    
                UpdateCurrentContextUrl();
            }

            ActionResult actionResult = new EmptyResult();

            // verify credits
            if (HasCreditsToPerformAction("RequestAttestationDocuments.SelectFamily")) 
            {
                // The before-action step can still veto the action, with the same failure handling
                // as the other actions.
                if (ExecuteBeforeActionMetaAction("SelectFamily"))
                {
                    actionResult = SelectFamilyInternal();
                    
                    ExecuteAfterActionMetaAction("SelectFamily");

                    if (IsActionSuccesful()) {
                        // On success the charged key is ScreenCode followed by
                        // .RequestAttestationDocuments.SelectFamily.
                        CreditManagementHelper.CreditViewAction(this,
                            string.Concat(ScreenCode, ".RequestAttestationDocuments.SelectFamily"),
                            "RequestAttestationDocuments", "BusinessLine");
                    } 
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SelectFamily");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model); 
                    }
                }
            }
            else 
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model); 
                }
            }
        
            return actionResult;                        
        }

        /// <summary>
        /// Always renders: there is no InitModel call and no redirect, AvoidInitializingElements or
        /// AvoidRender check, so those flags have no effect here unless an override checks them.
        /// </summary>
        protected virtual ActionResult SelectFamilyInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Empty hook called only when model storage is enabled.
        /// </summary>
        protected virtual void ProcessSelectFamilyBoundArguments()
        {
    
        }

        #endregion
        #region UpdateOtherDocument
        
        /// <summary>
        /// Both arguments are stored for overrides and are null when absent from the query; like
        /// SelectFamily the action reuses the held Model instead of creating one.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult UpdateOtherDocument(System.Nullable<long> otherDocumentId, string documentName)
        {
            // Set arguments for possible redirect
            _updateOtherDocumentOtherDocumentId = otherDocumentId;
            _updateOtherDocumentDocumentName = documentName;
            
            if (ModelStorageEnabled)
            {
                // Runs before the credit check, so an override's changes to the Model happen even
                // when the action is later refused.
                ProcessUpdateOtherDocumentBoundArguments();
    
                UpdateCurrentContextUrl();
            }

            ActionResult actionResult = new EmptyResult();

            // verify credits
            if (HasCreditsToPerformAction("RequestAttestationDocuments.UpdateOtherDocument")) 
            {
                if (ExecuteBeforeActionMetaAction("UpdateOtherDocument"))
                {
                    // The Internal method renders unconditionally, so the result here is always
                    // the full view.
                    actionResult = UpdateOtherDocumentInternal();
                    
                    ExecuteAfterActionMetaAction("UpdateOtherDocument");

                    if (IsActionSuccesful()) {
                        // Charged key on success is ScreenCode followed by
                        // .RequestAttestationDocuments.UpdateOtherDocument.
                        CreditManagementHelper.CreditViewAction(this,
                            string.Concat(ScreenCode, ".RequestAttestationDocuments.UpdateOtherDocument"),
                            "RequestAttestationDocuments", "BusinessLine");
                    } 
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateOtherDocument");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model); 
                    }
                }
            }
            else 
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model); 
                }
            }
        
            return actionResult;                        
        }

        /// <summary>
        /// Renders ViewName with the current Model after setting up elements and view actions; no
        /// model initialization happens.
        /// </summary>
        protected virtual ActionResult UpdateOtherDocumentInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Empty hook; the stored id and name are available in _updateOtherDocumentOtherDocumentId
        /// and _updateOtherDocumentDocumentName.
        /// </summary>
        protected virtual void ProcessUpdateOtherDocumentBoundArguments()
        {
    
        }

        #endregion
        #region RemoveOtherDocument
        
        /// <summary>
        /// Stores the document id for overrides and reuses the held Model; the id is null when
        /// absent from the query.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RemoveOtherDocument(System.Nullable<long> otherDocId)
        {
            // Set arguments for possible redirect
            _removeOtherDocumentOtherDocId = otherDocId;
            
            if (ModelStorageEnabled)
            {
                // Runs ahead of the credit and before-action checks, so it executes even when the
                // action is then refused.
                ProcessRemoveOtherDocumentBoundArguments();
    
                UpdateCurrentContextUrl();
            }

            ActionResult actionResult = new EmptyResult();

            // verify credits
            if (HasCreditsToPerformAction("RequestAttestationDocuments.RemoveOtherDocument")) 
            {
                if (ExecuteBeforeActionMetaAction("RemoveOtherDocument"))
                {
                    // RemoveOtherDocumentInternal always returns the rendered view.
                    actionResult = RemoveOtherDocumentInternal();
                    
                    ExecuteAfterActionMetaAction("RemoveOtherDocument");

                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this,
                            string.Concat(ScreenCode, ".RequestAttestationDocuments.RemoveOtherDocument"),
                            "RequestAttestationDocuments", "BusinessLine");
                    } 
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveOtherDocument");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model); 
                    }
                }
            }
            else 
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model); 
                }
            }
        
            return actionResult;                        
        }

        /// <summary>
        /// Renders unconditionally after element and view-action setup; none of the redirect or
        /// render flags apply.
        /// </summary>
        protected virtual ActionResult RemoveOtherDocumentInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Empty hook, called only with model storage on.
        /// </summary>
        protected virtual void ProcessRemoveOtherDocumentBoundArguments()
        {
    
        }

        #endregion
        #region AddOtherDocument
        
        /// <summary>
        /// Takes no arguments and has no model-storage block, so neither a bound-argument hook nor
        /// UpdateCurrentContextUrl runs before the credit check.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AddOtherDocument()
        {

            ActionResult actionResult = new EmptyResult();

            // verify credits
            if (HasCreditsToPerformAction("RequestAttestationDocuments.AddOtherDocument")) 
            {
                if (ExecuteBeforeActionMetaAction("AddOtherDocument"))
                {
                    // AddOtherDocumentInternal always renders the view with the current Model.
                    actionResult = AddOtherDocumentInternal();
                    
                    ExecuteAfterActionMetaAction("AddOtherDocument");

                    if (IsActionSuccesful()) {
                        // Charged key on success is ScreenCode followed by
                        // .RequestAttestationDocuments.AddOtherDocument.
                        CreditManagementHelper.CreditViewAction(this,
                            string.Concat(ScreenCode, ".RequestAttestationDocuments.AddOtherDocument"),
                            "RequestAttestationDocuments", "BusinessLine");
                    } 
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AddOtherDocument");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model); 
                    }
                }
            }
            else 
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model); 
                }
            }
        
            return actionResult;                        
        }

        /// <summary>
        /// Renders unconditionally; the action has no hook of its own, so overriding this method is
        /// the only way to change it.
        /// </summary>
        protected virtual ActionResult AddOtherDocumentInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        #endregion
        #region DocumentTemplateCheckChanged
        
        /// <summary>
        /// Keeps all four nullable arguments in fields for overrides; each is null when missing
        /// from the query. Like the other secondary actions it reuses the held Model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DocumentTemplateCheckChanged(System.Nullable<long> templateId, System.Nullable<long> requestAttestationId, System.Nullable<bool> deliverOnAward, System.Nullable<bool> selectDoc)
        {
            // Set arguments for possible redirect
            _documentTemplateCheckChangedTemplateId = templateId;
            _documentTemplateCheckChangedRequestAttestationId = requestAttestationId;
            _documentTemplateCheckChangedDeliverOnAward = deliverOnAward;
            _documentTemplateCheckChangedSelectDoc = selectDoc;
            
            if (ModelStorageEnabled)
            {
                // Empty hook run before the credit check, only with model storage on.
                ProcessDocumentTemplateCheckChangedBoundArguments();
    
                UpdateCurrentContextUrl();
            }

            ActionResult actionResult = new EmptyResult();

            // verify credits
            if (HasCreditsToPerformAction("RequestAttestationDocuments.DocumentTemplateCheckChanged")) 
            {
                if (ExecuteBeforeActionMetaAction("DocumentTemplateCheckChanged"))
                {
                    // The Internal method renders unconditionally, so this result is the full
                    // view.
                    actionResult = DocumentTemplateCheckChangedInternal();
                    
                    ExecuteAfterActionMetaAction("DocumentTemplateCheckChanged");

                    if (IsActionSuccesful()) {
                        // On success the charged key ends in
                        // .RequestAttestationDocuments.DocumentTemplateCheckChanged.
                        CreditManagementHelper.CreditViewAction(this,
                            string.Concat(ScreenCode, ".RequestAttestationDocuments.DocumentTemplateCheckChanged"),
                            "RequestAttestationDocuments", "BusinessLine");
                    } 
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DocumentTemplateCheckChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model); 
                    }
                }
            }
            else 
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model); 
                }
            }
        
            return actionResult;                        
        }

        /// <summary>
        /// Renders the current Model after element and view-action setup, with no model
        /// initialization.
        /// </summary>
        protected virtual ActionResult DocumentTemplateCheckChangedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Empty hook; the four stored values are read from the _documentTemplateCheckChanged
        /// fields.
        /// </summary>
        protected virtual void ProcessDocumentTemplateCheckChangedBoundArguments()
        {
    
        }

        #endregion
        #region HandlePeriodChange
        
        /// <summary>
        /// Stores the popup model key in a field for overrides; the key is null when the query
        /// omits it.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult HandlePeriodChange(string popupModelKey)
        {
            // Set arguments for possible redirect
            _handlePeriodChangePopupModelKey = popupModelKey;
            
            if (ModelStorageEnabled)
            {
                // Empty hook run before the credit check when model storage is on.
                ProcessHandlePeriodChangeBoundArguments();
    
                UpdateCurrentContextUrl();
            }

            ActionResult actionResult = new EmptyResult();

            // verify credits
            if (HasCreditsToPerformAction("RequestAttestationDocuments.HandlePeriodChange")) 
            {
                if (ExecuteBeforeActionMetaAction("HandlePeriodChange"))
                {
                    // HandlePeriodChangeInternal always returns the rendered view.
                    actionResult = HandlePeriodChangeInternal();
                    
                    ExecuteAfterActionMetaAction("HandlePeriodChange");

                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this,
                            string.Concat(ScreenCode, ".RequestAttestationDocuments.HandlePeriodChange"),
                            "RequestAttestationDocuments", "BusinessLine");
                    } 
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("HandlePeriodChange");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model); 
                    }
                }
            }
            else 
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model); 
                }
            }
        
            return actionResult;                        
        }

        /// <summary>
        /// Renders unconditionally with the current Model; none of the redirect or render flags are
        /// consulted.
        /// </summary>
        protected virtual ActionResult HandlePeriodChangeInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Empty hook reading _handlePeriodChangePopupModelKey.
        /// </summary>
        protected virtual void ProcessHandlePeriodChangeBoundArguments()
        {
    
        }

        #endregion
        #region HandlePeriodMultipleDocumentsChange
        
        /// <summary>
        /// Same shape as HandlePeriodChange, with its own field and its own credit and meta-step
        /// keys.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult HandlePeriodMultipleDocumentsChange(string popupModelKey)
        {
            // Set arguments for possible redirect
            _handlePeriodMultipleDocumentsChangePopupModelKey = popupModelKey;
            
            if (ModelStorageEnabled)
            {
                // Empty hook run only when model storage is enabled.
                ProcessHandlePeriodMultipleDocumentsChangeBoundArguments();
    
                UpdateCurrentContextUrl();
            }

            ActionResult actionResult = new EmptyResult();

            // verify credits
            if (HasCreditsToPerformAction("RequestAttestationDocuments.HandlePeriodMultipleDocumentsChange")) 
            {
                if (ExecuteBeforeActionMetaAction("HandlePeriodMultipleDocumentsChange"))
                {
                    actionResult = HandlePeriodMultipleDocumentsChangeInternal();
                    
                    ExecuteAfterActionMetaAction("HandlePeriodMultipleDocumentsChange");

                    if (IsActionSuccesful()) {
                        // On success the charged key ends in
                        // .RequestAttestationDocuments.HandlePeriodMultipleDocumentsChange.
                        CreditManagementHelper.CreditViewAction(this,
                            string.Concat(ScreenCode, ".RequestAttestationDocuments.HandlePeriodMultipleDocumentsChange"),
                            "RequestAttestationDocuments", "BusinessLine");
                    } 
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("HandlePeriodMultipleDocumentsChange");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model); 
                    }
                }
            }
            else 
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model); 
                }
            }
        
            return actionResult;                        
        }

        /// <summary>
        /// Renders unconditionally after element and view-action setup.
        /// </summary>
        protected virtual ActionResult HandlePeriodMultipleDocumentsChangeInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Empty hook reading _handlePeriodMultipleDocumentsChangePopupModelKey.
        /// </summary>
        protected virtual void ProcessHandlePeriodMultipleDocumentsChangeBoundArguments()
        {
    
        }

        #endregion
        #region OnDeliverOnAwardChange
        
        /// <summary>
        /// Stores the attestation id for overrides and reuses the held Model; the id is null when
        /// absent from the query.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnDeliverOnAwardChange(System.Nullable<long> requestAttestationId)
        {
            // Set arguments for possible redirect
            _onDeliverOnAwardChangeRequestAttestationId = requestAttestationId;
            
            if (ModelStorageEnabled)
            {
                // Empty hook run before the credit check when model storage is on.
                ProcessOnDeliverOnAwardChangeBoundArguments();
    
                UpdateCurrentContextUrl();
            }

            ActionResult actionResult = new EmptyResult();

            // verify credits
            if (HasCreditsToPerformAction("RequestAttestationDocuments.OnDeliverOnAwardChange")) 
            {
                if (ExecuteBeforeActionMetaAction("OnDeliverOnAwardChange"))
                {
                    actionResult = OnDeliverOnAwardChangeInternal();
                    
                    ExecuteAfterActionMetaAction("OnDeliverOnAwardChange");

                    if (IsActionSuccesful()) {
                        // On success the charged key ends in
                        // .RequestAttestationDocuments.OnDeliverOnAwardChange.
                        CreditManagementHelper.CreditViewAction(this,
                            string.Concat(ScreenCode, ".RequestAttestationDocuments.OnDeliverOnAwardChange"),
                            "RequestAttestationDocuments", "BusinessLine");
                    } 
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnDeliverOnAwardChange");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model); 
                    }
                }
            }
            else 
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model); 
                }
            }
        
            return actionResult;                        
        }

        /// <summary>
        /// Renders unconditionally with the current Model after element and view-action setup.
        /// </summary>
        protected virtual ActionResult OnDeliverOnAwardChangeInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Empty hook reading _onDeliverOnAwardChangeRequestAttestationId.
        /// </summary>
        protected virtual void ProcessOnDeliverOnAwardChangeBoundArguments()
        {
    
        }

        #endregion


    }
}
