/*
 * Serves the create, update and copy screens for an operation type edit model, plus postbacks that
 * switch the multilanguage culture and move a step manager between steps. The GET actions build a
 * fresh model when ModelStorageEnabled is set, pass a credit check and a before-action hook, then
 * call an overridable Internal method that runs InitModel and returns the view. InitModelInternal
 * sends a request through the operations service client, and FillModel copies the response into
 * the model. The step and multilanguage actions write partial markup through CreateHtmlTextWriter
 * and return an EmptyResult, so their output reaches the client through that writer. GetHyperLink,
 * GetPageId and GetPackageId derive identifiers from the model's InitAction and
 * CurrentPerspective, and many protected virtual methods are empty hooks for a derived class.
 */
#pragma warning disable

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    using System;
    using System.IO;
    using System.Text;
    using System.Xml.Serialization;

    using System.Web;
    using System.Web.UI;
    using System.Web.Security;

    using System.ServiceModel;
    using System.Web.Mvc;
    using System.Web.Mvc.Async;

    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcBase.Elements;

    using Fenlalio.ReferenceData.Mvc.Models;

    using Fenlalio.Translator.Mvc.Models;
    
    using Fenlalio.CommonLibrary.Common.Data;

using OperationsElem = AlneDex.Mvc.Community.Operations;
using AlneDex.Mvc.Community.Operations.Models;
using AlneDex.Mvc.Community.Operations.Controllers;
using ServiceContracts = AlneDex.Services.Community.Contracts;
    
        public abstract partial class OperationTypeEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Operations.Models.OperationTypeEditModel>
        {
            
            #region Constructors (Generated)

            /// <summary>
            /// Protected because the class is abstract, so only a derived controller can construct
            /// it.
            /// </summary>
            protected OperationTypeEditControllerGenerated() {}
        
            #endregion
            
            #region MultiLanguageChange Action

        
            /// <summary>
            /// Unlike Create, Update and Copy, this action reuses the Model already on the
            /// controller. It builds one only in the narrow case below, and it applies the posted
            /// values before reading the culture selection from them.
            /// </summary>
            public ActionResult MultiLanguageChange(FormCollection frmData)
            {
                // A model is built only when storage is disabled and none exists. If storage is
                // enabled and Model is still null, nothing here creates one, and the lines below
                // would dereference null.
                if (!ModelStorageEnabled && Model == null)
                {
                    InitializeModel(false, null, null, null);
                }
            
                // Must run before the next line, because MultiLanguageSelected is read from the
                // model nodes that this call fills from the posted form.
                UpdateValueNodes(frmData);
                
                // MultiLanguageSelected.Value is read with no null check.
                // MultiLanguageChangeInternal makes the same call again, so on the success path
                // the culture is updated twice.
                Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
                
                // This private method has an empty body here, so the call currently has no effect.
                // It is kept in the same position as in the step actions.
                MainFormUpdateReferenceDataVersionNorm();
                
                // The default is an empty response. It is replaced only by the internal method's
                // result or, on a non-AJAX failure, by the full view.
                ActionResult retValue = new EmptyResult();
                // The gate key "OperationTypeEdit.MultiLanguageChange" has no ScreenCode prefix,
                // while the credited key below does. Both checks must pass before the internal
                // method runs.
                if (HasCreditsToPerformAction("OperationTypeEdit.MultiLanguageChange"))
                {    
                    if (ExecuteBeforeActionMetaAction("MultiLanguageChange"))
                    {
                        retValue = MultiLanguageChangeInternal(frmData);
                        // The after-hook runs whatever the internal method returned.
                        // IsActionSuccesful alone then decides whether credits are charged.
                        ExecuteAfterActionMetaAction("MultiLanguageChange");
                        
                        if (IsActionSuccesful())
                        {
                            // The credited name is ScreenCode joined to the action path. For
                            // example, ScreenCode "ABC" gives
                            // "ABC.OperationTypeEdit.MultiLanguageChange".
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OperationTypeEdit.MultiLanguageChange", "OperationTypeEdit", "Community");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("MultiLanguageChange");                        
                            
                        // An AJAX caller gets only the EmptyResult, with the failure message added
                        // to the controller. A normal request re-initializes the elements and
                        // re-renders the whole view, so the message can be shown.
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            retValue = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    // Same failure handling as the before-action branch: a message is added, and
                    // the full view is rendered only for non-AJAX requests.
                    AddCreditsInsufficientMessage();
                    
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        retValue = View(ViewName, Model);
                    }
                }
                return retValue;
            }
            
            /// <summary>
            /// Rebuilds the generated name and description elements after the culture update and
            /// renders both into one writer. The caller receives those two fragments, and
            /// EmptyResult is returned because the output has already been written.
            /// </summary>
            protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
            {
                Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
                
                InitializeNameGenElement();
                InitializeDescriptionGenElement();
                
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    _txtNameGen.Render(writer);
                    _txtDescriptionGen.Render(writer);
                }
                
                return new EmptyResult();
            }
            
            
            /// <summary>
            /// An empty virtual hook. Nothing in this class reads form data into the model through
            /// it, so a derived class must override it to do so.
            /// </summary>
            public virtual void FillModelWithMainFormFormData(FormCollection frmData)
            {
                
                
                
            }
        
            #endregion
            #region Toolbar Action
            
            #endregion
            #region StepManager Actions

            
            /// <summary>
            /// Navigates to the step named in PostBackArguments, then re-renders the step manager.
            /// It also writes a CSS class switch for each step placeholder, so the client shows
            /// only the new current step.
            /// </summary>
            public virtual ActionResult StepManagerGoToStep(FormCollection frmData)
            {
                UpdateValueNodes(frmData);
                
                MainFormUpdateReferenceDataVersionNorm();
                
                // All four step actions set this flag before they change or render anything.
                AvoidValidationSummary = true;
                
                // The target step comes from PostBackArguments, not from frmData. frmData is used
                // only to update the value nodes.
                Model.StepManager.GoToStep(PostBackArguments);
                
                // The elements are rebuilt after the step change so the render below reflects the
                // new current step. OnAfterInitializeElements lets derived code adjust them before
                // rendering.
                InitializeStepManagerElement();
                InitializeStepPlaceElement();
                OnAfterInitializeElements();
                
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    _stpmStepManager.Render(writer);
                    
                    foreach (MVCViewStep step in _stpmStepManager.Steps)
                    {
                        // The placeholder id is the step place's client id, an underscore, and the
                        // step's client id; place "sp" and step "s1" give "sp_s1". Casting both
                        // sides to object forces a reference comparison, so only the instance that
                        // is CurrentStep gets PlaceHolderDisplay.
                        WriteSetCssClass(string.Format("{0}_{1}", _stphStepPlace.ClientId, step.ClientId), (object)step == (object)_stpmStepManager.CurrentStep ? "PlaceHolderDisplay" : "PlaceHolderHidden", writer);
                    }
                }
                return new EmptyResult();
            }
            
            /// <summary>
            /// Follows the same sequence as StepManagerGoToStep, except that the target is chosen
            /// by GoToDorviFen(true) rather than by PostBackArguments, and a derived-class hook
            /// runs before rendering.
            /// </summary>
            public virtual ActionResult StepManagerGoToDorviFen(FormCollection frmData)
            {
                UpdateValueNodes(frmData);
                
                MainFormUpdateReferenceDataVersionNorm();
                
                AvoidValidationSummary = true;
                
                // The true argument is passed to GoToDorviFen. The hook below runs after the step
                // change, so it sees the new current step.
                Model.StepManager.GoToDorviFen(true);
                StepManagerGoToDorviFenInternal();
                
                InitializeStepManagerElement();
                InitializeStepPlaceElement();
                OnAfterInitializeElements();
                
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    _stpmStepManager.Render(writer);
                    
                    foreach (MVCViewStep step in _stpmStepManager.Steps)
                    {
                        // Same placeholder id format and reference comparison as in
                        // StepManagerGoToStep.
                        WriteSetCssClass(string.Format("{0}_{1}", _stphStepPlace.ClientId, step.ClientId), (object)step == (object)_stpmStepManager.CurrentStep ? "PlaceHolderDisplay" : "PlaceHolderHidden", writer);
                    }
                }
                return new EmptyResult();
            }
            
            /// <summary>
            /// Moves back one step and then runs the overridable hook, so the hook sees the step
            /// that is now current. Rendering then matches the other navigation actions.
            /// </summary>
            public virtual ActionResult StepManagerGoToPreviousStep(FormCollection frmData)
            {
                UpdateValueNodes(frmData);
                
                MainFormUpdateReferenceDataVersionNorm();
                
                AvoidValidationSummary = true;
                
                Model.StepManager.GoToPreviousStep();
                StepManagerGoToPreviousStepInternal();
                
                InitializeStepManagerElement();
                InitializeStepPlaceElement();
                OnAfterInitializeElements();
                
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    _stpmStepManager.Render(writer);
                    
                    foreach (MVCViewStep step in _stpmStepManager.Steps)
                    {
                        WriteSetCssClass(string.Format("{0}_{1}", _stphStepPlace.ClientId, step.ClientId), (object)step == (object)_stpmStepManager.CurrentStep ? "PlaceHolderDisplay" : "PlaceHolderHidden", writer);
                    }
                }
                return new EmptyResult();
            }
            
            /// <summary>
            /// Validates only the step with the given id and re-renders the step manager. It does
            /// not apply form data or rewrite placeholder classes, so validation runs on values
            /// already in the model.
            /// </summary>
            public virtual ActionResult StepManagerValidate(string stepId)
            {
                AvoidValidationSummary = true;
                
                // The step id is passed on unchecked; how an unknown id is handled depends on
                // MVCStepManager.Validate.
                Model.StepManager.Validate(stepId);
                InitializeStepManagerElement();
                
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    _stpmStepManager.Render(writer);
                }
                return new EmptyResult();
            }
            
            /// <summary>
            /// An empty hook, called after GoToDorviFen has moved the step manager and before the
            /// elements are rebuilt.
            /// </summary>
            protected virtual void StepManagerGoToDorviFenInternal()
            {
            }
            
            /// <summary>
            /// An empty hook, called after GoToPreviousStep and before the elements are rebuilt, so
            /// an override can adjust the model for the new step.
            /// </summary>
            protected virtual void StepManagerGoToPreviousStepInternal()
            {
            }

            #endregion
            #region StepManager Helpers

            
            /// <summary>
            /// Replaces any existing step manager with a new one that holds a single step,
            /// "stpGeneralInformation". Create, Update and Copy call it after
            /// AfterModelInstanciation and before InitializeModelAttributes.
            /// </summary>
            public virtual void InitializeStepManager()
            {
                Model.StepManager = new MVCStepManager();
                // The back-reference to the model is set before any step is added, so the manager
                // already has its model when AddStep runs.
                Model.StepManager.Model = Model;
                
                MVCStep generateStep1 = new MVCStep();
                generateStep1.Id = "stpGeneralInformation";
                Model.StepManager.AddStep(generateStep1);
                
            }        
            #endregion
            #region Form Update Reference Data Version Normalization Method

            
            /// <summary>
            /// Empty, so every call from the actions above currently has no effect.
            /// </summary>
            private void MainFormUpdateReferenceDataVersionNorm()
            {
            }
            #endregion
            #region Form Update Extensible Attributes Method

            
            private void MainFormExtensibleAttributesUpdate()
            {
            }
            #endregion
            #region CreateModel 
            
            /// <summary>
            /// Builds the model from the controller's current init action and perspective fields,
            /// without the per-action perspective defaults that Create, Update and Copy apply.
            /// </summary>
            protected override OperationTypeEditModel CreateModel()
            {
                return new OperationTypeEditModel(_currentInitAction, _currentPerspective);
            }
            #endregion
            #region Create Action  
        
            /// <summary>
            /// A new model is built only when ModelStorageEnabled is set, and the calls run in a
            /// fixed order: instantiate, step manager, attributes, defaults. Without storage, the
            /// existing Model is used.
            /// </summary>
            [HttpGet()]
            public ActionResult Create()
            {
                if (ModelStorageEnabled)
                {
                    BeforeModelInstanciation();
                    // A null _currentPerspective falls back to OperationTypeCreate; a set value is
                    // used as it is, even if it is an update perspective.
                    Model = new OperationTypeEditModel(OperationTypeEditInitActionEnum.Create, _currentPerspective == null ? OperationTypeEditPerspectiveEnum.OperationTypeCreate : _currentPerspective.Value);
                    AfterModelInstanciation();
                    InitializeStepManager();
                    InitializeModelAttributes();
                    SetModelDefaultValues();
                }

                ActionResult retValue = new EmptyResult();
                if (HasCreditsToPerformAction("OperationTypeEdit.Create")) 
                {
                    if (ExecuteBeforeActionMetaAction("Create"))
                    {
                        retValue = CreateInternal();
                        ExecuteAfterActionMetaAction("Create");
                        
                        if (IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OperationTypeEdit.Create", "OperationTypeEdit", "Community");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("Create");
                        
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            retValue = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        retValue = View(ViewName, Model);
                    }
                }
                return retValue;
            }

            /// <summary>
            /// InitModel may start a redirect. In that case an EmptyResult is returned without
            /// rendering. Setting AvoidInitializingElements skips element and view-action setup,
            /// but the view is still returned.
            /// </summary>
            protected virtual ActionResult CreateInternal()
            {
                InitModel();
                if (IsRequestBeingRedirected)
                {
                    return new EmptyResult();
                }
                if (! AvoidInitializingElements) 
                {
                    InitializeElements();
                    InitializeViewActions();
                }
                return View(ViewName, Model);
            }
            
            /// <summary>
            /// Builds a relative link with the perspective's text as the query value. For example,
            /// perspective OperationTypeCreate gives
            /// "Operations/OperationTypeEdit/Create?Perspective=OperationTypeCreate".
            /// </summary>
            protected virtual string GetCreateHyperLink()
            {           
                StringBuilder retValue = new StringBuilder();
                retValue.Append("Operations/OperationTypeEdit/Create");
                retValue.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
                return retValue.ToString();
            }
            #endregion
            #region Update Action  
        
            [HttpGet()]
            public ActionResult Update(long? id)
            {
                // The id is stored on the controller before the storage check, so it is kept even
                // when no new model is built. This method passes it nowhere itself.
                _updateId = id;
                
                if (ModelStorageEnabled)
                {
                    BeforeModelInstanciation();
                    // Same construction as Create, but with the Update init action and
                    // OperationTypeUpdate as the default perspective.
                    Model = new OperationTypeEditModel(OperationTypeEditInitActionEnum.Update, _currentPerspective == null ? OperationTypeEditPerspectiveEnum.OperationTypeUpdate : _currentPerspective.Value);
                    AfterModelInstanciation();
                    InitializeStepManager();
                    InitializeModelAttributes();
                    // Runs after the attributes are initialized and before the default values are
                    // set. It is empty here, so a derived class can apply bound arguments at that
                    // point.
                    ProcessUpdateBoundArguments();
                    SetModelDefaultValues();
                    
                    // Update and Copy refresh the current context URL after building the model;
                    // Create does not.
                    UpdateCurrentContextUrl();
                }

                ActionResult retValue = new EmptyResult();
                if (HasCreditsToPerformAction("OperationTypeEdit.Update")) 
                {
                    if (ExecuteBeforeActionMetaAction("Update"))
                    {
                        retValue = UpdateInternal();
                        ExecuteAfterActionMetaAction("Update");
                        
                        if (IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OperationTypeEdit.Update", "OperationTypeEdit", "Community");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("Update");
                        
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            retValue = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        retValue = View(ViewName, Model);
                    }
                }
                return retValue;
            }

            /// <summary>
            /// Same as CreateInternal: InitModel runs first, a redirect short-circuits with an
            /// EmptyResult, and otherwise the view is returned.
            /// </summary>
            protected virtual ActionResult UpdateInternal()
            {
                InitModel();
                if (IsRequestBeingRedirected)
                {
                    return new EmptyResult();
                }
                if (! AvoidInitializingElements) 
                {
                    InitializeElements();
                    InitializeViewActions();
                }
                return View(ViewName, Model);
            }
            
            protected virtual void ProcessUpdateBoundArguments()
            {
            }
            
            /// <summary>
            /// Same shape as the create link, with the Update path; OperationTypeUpdate gives
            /// "Operations/OperationTypeEdit/Update?Perspective=OperationTypeUpdate".
            /// </summary>
            protected virtual string GetUpdateHyperLink()
            {           
                StringBuilder retValue = new StringBuilder();
                retValue.Append("Operations/OperationTypeEdit/Update");
                retValue.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
                return retValue.ToString();
            }
            #endregion
            #region Copy Action  
        
            [HttpGet()]
            public ActionResult Copy(long? id)
            {
                // Stored before the storage check, in the same way as the Update action stores its
                // id.
                _copyId = id;
                
                if (ModelStorageEnabled)
                {
                    BeforeModelInstanciation();
                    // Copy defaults to the OperationTypeCreate perspective, as Create does, not to
                    // OperationTypeUpdate.
                    Model = new OperationTypeEditModel(OperationTypeEditInitActionEnum.Copy, _currentPerspective == null ? OperationTypeEditPerspectiveEnum.OperationTypeCreate : _currentPerspective.Value);
                    AfterModelInstanciation();
                    InitializeStepManager();
                    InitializeModelAttributes();
                    ProcessCopyBoundArguments();
                    SetModelDefaultValues();
                    
                    UpdateCurrentContextUrl();
                }

                ActionResult retValue = new EmptyResult();
                if (HasCreditsToPerformAction("OperationTypeEdit.Copy")) 
                {
                    if (ExecuteBeforeActionMetaAction("Copy"))
                    {
                        retValue = CopyInternal();
                        ExecuteAfterActionMetaAction("Copy");
                        
                        if (IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OperationTypeEdit.Copy", "OperationTypeEdit", "Community");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("Copy");
                        
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            retValue = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        retValue = View(ViewName, Model);
                    }
                }
                return retValue;
            }

            /// <summary>
            /// Follows the same redirect check and element setup as CreateInternal and
            /// UpdateInternal.
            /// </summary>
            protected virtual ActionResult CopyInternal()
            {
                InitModel();
                if (IsRequestBeingRedirected)
                {
                    return new EmptyResult();
                }
                if (! AvoidInitializingElements) 
                {
                    InitializeElements();
                    InitializeViewActions();
                }
                return View(ViewName, Model);
            }
            
            protected virtual void ProcessCopyBoundArguments()
            {
            }
            
            /// <summary>
            /// For example, perspective OperationTypeCreate gives
            /// "Operations/OperationTypeEdit/Copy?Perspective=OperationTypeCreate".
            /// </summary>
            protected virtual string GetCopyHyperLink()
            {           
                StringBuilder retValue = new StringBuilder();
                retValue.Append("Operations/OperationTypeEdit/Copy");
                retValue.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
                return retValue.ToString();
            }
            #endregion
            #region Other Action Methods  
                
            /// <summary>
            /// Chooses the link builder from the model's InitAction. It returns null when Model is
            /// null or when InitAction is none of Create, Update or Copy.
            /// </summary>
            protected override string GetHyperLink()
            {
                string retValue = null;
                if (Model != null)
                {
                    if (Model.InitAction == OperationTypeEditInitActionEnum.Create)
                    {
                        retValue = GetCreateHyperLink();
                    }
                    else if (Model.InitAction == OperationTypeEditInitActionEnum.Update)
                    {
                        retValue = GetUpdateHyperLink();
                    }
                    else if (Model.InitAction == OperationTypeEditInitActionEnum.Copy)
                    {
                        retValue = GetCopyHyperLink();
                    }
                }
                return retValue;
            }
            
            /// <summary>
            /// Maps each of the three perspectives to a fixed id. With no model it returns the same
            /// id as GeneralInformation; with a model whose perspective matches none of them it
            /// returns null.
            /// </summary>
            protected override string GetPageId()
            {
                string retValue = null;
                if (Model != null)
                {
                    if (Model.CurrentPerspective == OperationTypeEditPerspectiveEnum.GeneralInformation)
                    {
                        retValue = "12003444";
                    }
                    else if (Model.CurrentPerspective == OperationTypeEditPerspectiveEnum.OperationTypeCreate)
                    {
                        retValue = "12003453";
                    }
                    else if (Model.CurrentPerspective == OperationTypeEditPerspectiveEnum.OperationTypeUpdate)
                    {
                        retValue = "12003462";
                    }
                }
                else
                {
                    retValue = "12003444";
                }
                
                return retValue;
            }
            
            /// <summary>
            /// Uses the same perspective mapping as GetPageId, with an "operations." prefix;
            /// OperationTypeUpdate gives "operations.12003462". Unlike GetPageId, a null Model
            /// gives null here.
            /// </summary>
            protected override string GetPackageId()
            {
                string retValue = null;
                if (Model != null)
                {
                    if (Model.CurrentPerspective == OperationTypeEditPerspectiveEnum.GeneralInformation)
                    {
                        retValue = "operations.12003444";
                    }
                    else if (Model.CurrentPerspective == OperationTypeEditPerspectiveEnum.OperationTypeCreate)
                    {
                        retValue = "operations.12003453";
                    }
                    else if (Model.CurrentPerspective == OperationTypeEditPerspectiveEnum.OperationTypeUpdate)
                    {
                        retValue = "operations.12003462";
                    }
                }
                return retValue;
            }
            #endregion
            #region Model Management Methods  
                
            /// <summary>
            /// Does nothing when AvoidCallingInitTransaction is set, so neither the model data nor
            /// the page name is loaded. Otherwise the request is built with the current user
            /// context and the derived fields, then sent.
            /// </summary>
            protected override void InitModelInternal()
            {
                if (!AvoidCallingInitTransaction)
                {
                    ServiceContracts.Operations.InitOperationTypeEditModelResponseMessage resp = null;
                    // The using block disposes the client before FillModel runs, so FillModel
                    // works only from the returned response.
                    using (var serviceClient = new ServiceContracts.Operations.OperationsServiceClient())
                    {
                        var req = new ServiceContracts.Operations.InitOperationTypeEditModelRequestMessage(CurrentUserContext);
                        FillInitModelRequestMessage(req);
                        resp = serviceClient.InitOperationTypeEditModel(req);
                    }
                    // resp is passed on without a null check, and FillModel reads its members
                    // directly.
                    FillModel(resp);
                    // The page name is set after FillModel, so it overrides any CurrentPageName
                    // that OnAfterFillModel may have assigned.
                    Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "OperationTypeEdit"));
                }
            }

            /// <summary>
            /// Copies each part only when it is present. OperationTypeToEdit needs only to be
            /// non-null, while Markets and Portals must also be non-empty, so an empty list leaves
            /// the existing model values as they are.
            /// </summary>
            protected virtual void FillModel(ServiceContracts.Operations.InitOperationTypeEditModelResponseMessage resp)
            {
                if (resp.OperationTypeToEdit != null)
                {
                    Model.OperationTypeToEdit.Value = OperationsModelsAdapter.Transform(Model.OperationTypeToEdit.Value, resp.OperationTypeToEdit);
                    // OriginalValue is set to the transformed Value, so the model's baseline
                    // matches the data that has just been loaded.
                    Model.OperationTypeToEdit.OriginalValue = Model.OperationTypeToEdit.Value;
                }
                if (resp.Markets != null && resp.Markets.Count > 0)
                {
                    // Markets and Portals are transformed by the Administration adapter, while the
                    // edited operation type uses the Operations adapter.
                    Model.Markets.Value = AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(Model.Markets.Value, resp.Markets);
                	Model.Markets.OriginalValue = Model.Markets.Value;	
                }
                if (resp.Portals != null && resp.Portals.Count > 0)
                {
                    Model.Portals.Value = AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(Model.Portals.Value, resp.Portals);
                	Model.Portals.OriginalValue = Model.Portals.Value;	
                }
                // Runs on every call, even when the response supplied none of the three parts.
                OnAfterFillModel();
            }
            
            /// <summary>
            /// Sets the init action name to the enum member's name, "Update" or "Copy". For Create
            /// nothing is assigned, so the field keeps whatever the request constructor set.
            /// </summary>
            protected virtual void FillInitModelRequestMessage(ServiceContracts.Operations.InitOperationTypeEditModelRequestMessage req)
            {
                if (Model.InitAction == OperationTypeEditInitActionEnum.Update)
                {
                    req.ControllerInitActionName = OperationTypeEditInitActionEnum.Update.ToString();
                }
                if (Model.InitAction == OperationTypeEditInitActionEnum.Copy)
                {
                    req.ControllerInitActionName = OperationTypeEditInitActionEnum.Copy.ToString();
                }
            }
            #endregion
        }
        
#pragma warning restore
}
