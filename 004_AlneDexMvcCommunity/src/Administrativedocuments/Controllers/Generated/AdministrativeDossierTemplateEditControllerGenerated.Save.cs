/*
 * Handles the edit screen for an administrative dossier template: the GET actions Create and
 * Update build a model and fill it from the administrativedocuments service, and the Save action
 * posts the form back. Create and Update each follow the same order: optionally instantiate a
 * fresh model, check credits for the action, run the before meta action, call an overridable
 * Internal method, run the after meta action, then charge credits when the action succeeded.
 * InitModelInternal sends an init request to the service and FillModel copies the returned
 * templates into the model, setting each OriginalValue to match. Save first merges the posted
 * values and refreshes country reference data, then validates before running SaveInternal through
 * the same credit and meta action checks. The page id, package id and hyperlink depend on the
 * model's current perspective and init action.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Repository;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;
using AlneDex.Services.Community.Contracts.Administrativedocuments;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    /// <summary>
    /// Controller referenced in Administrativedocuments/AdministrativeDossierTemplateEdit.cshtml
    /// </summary>
    public abstract partial class AdministrativeDossierTemplateEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateEditModel>
    {
        /// <summary>
        /// Controller action Save
        /// </summary>
        public ActionResult Save(FormCollection frmData)
        {
            // Without model storage the model may not survive between requests, so a missing model
            // is rebuilt before posted values are applied to it.
            if (!ModelStorageEnabled)
            {
                if (Model == null)
                {
                    InitializeModel();
                }
            }
    
            // Posted form values are merged into the model's value nodes before anything reads
            // them, so the country refresh and validation below see the submitted data.
            UpdateValueNodes(frmData);
    
            // only for main form
            MainFormUpdateReferenceDataVersionNorm();

            // Validation only runs while the model is still valid after the merge; a model already
            // invalid skips straight to redisplaying the view or to an empty Ajax result.
            if (Model.IsValid)
            {
                // a) formData ValidationNodes
                using (var formDataValidationContext = new NodeValidationContext())
                {
                    // These five fields of the current template are validated individually after
                    // the model-wide check, and their messages are added to the model's messages.
                    formDataValidationContext.AddNode(Model.CurrentAdministrativeDossierTemplate.Value.Code);
                    formDataValidationContext.AddNode(Model.CurrentAdministrativeDossierTemplate.Value.Name);
                    formDataValidationContext.AddNode(Model.CurrentAdministrativeDossierTemplate.Value.Description);
                    formDataValidationContext.AddNode(Model.CurrentAdministrativeDossierTemplate.Value.CountryCode);
                    formDataValidationContext.AddNode(Model.CurrentAdministrativeDossierTemplate.Value.ImageHash);
                    // Hook for derived controllers to add further nodes; it runs inside the using
                    // block, so nodes added here share the same validation context as the five
                    // above.
                    AddValidationNodesForSave();
                    
                    // b) main governing AdministrativeDossierTemplateEditModel
                    bool isValid = Model.Validate();
                    
                    // c) nodes from formData ValidationContext have been added to the errors list of the model
                    if (isValid)
                    {
                        // Only reached when Model.Validate returned true; each registered node is
                        // validated in turn and every failing node's messages are collected, not
                        // just the first.
                        foreach(INode node in formDataValidationContext.Nodes)
                        {
                            // A node that fails validation but has null ValidationMessages does
                            // not make the save invalid.
                            if (node.Validate() == false && node.ValidationMessages != null)
                            {
                                isValid = false;
                                Model.AddValidationMessages(node.ValidationMessages);    
                            }
                        }
                        // When Model.Validate returned false this assignment is skipped, so the
                        // check below uses whatever value IsValid held after that call.
                        Model.IsValid = isValid;
                    }
                }
            }

            // Checked again because the node validation above may have cleared IsValid.
            if (Model.IsValid)
            {
                // Stays an EmptyResult for Ajax requests that fail the credit or before action
                // check, giving an empty response.
                ActionResult saveResult = new EmptyResult();
     
                // The credit check uses the key without the screen code, while the credit charge
                // below prefixes it with ScreenCode.
                if (HasCreditsToPerformAction("AdministrativeDossierTemplateEdit.Save"))
                {
                    if(ExecuteBeforeActionMetaAction("Save"))
                    {
                        // The after meta action runs whenever SaveInternal returns, whether or not
                        // the save succeeded; credits are charged only when IsActionSuccesful
                        // reports success.
                        saveResult = SaveInternal(frmData);
                        ExecuteAfterActionMetaAction("Save");
                        if (IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdministrativeDossierTemplateEdit.Save", "AdministrativeDossierTemplateEdit", "Community");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("Save");
                        
                        // we need to Initialize the model here because this is a save action and we can reach here
                        // from the action implementation (if we set the model IsValid = false because we detected an incoherence
                        // with the database values)
                        if (!(Request.IsAjaxRequest()))
                        {
                            InitializeElements();
                            saveResult = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    // Non-Ajax requests get the edit view back with the insufficient credits
                    // message; Ajax requests get the empty result.
                    AddCreditsInsufficientMessage();

                    if (!(Request.IsAjaxRequest()))
                    {
                        InitializeElements();
                        saveResult = View(ViewName, Model);
                    }
                }

                // Returning here means a valid model never reaches the redisplay code below.
                return saveResult;
            }

            if (Request.IsAjaxRequest())
            {
                // if it's an ajax request, we need to make sure that the user can't bypass any validation procedures
                return new EmptyResult();
            }

            // Invalid non-Ajax posts redisplay the view, with its elements rebuilt, so the
            // validation messages added above are shown.
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Default implementation only redisplays the view; derived controllers override it to
        /// persist the template, and it runs only after validation, credit and before action checks
        /// pass.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty by default; overriding it is how extra nodes join the per-node validation in Save.
        /// </summary>
        protected virtual void AddValidationNodesForSave()
        {

        }

        /// <summary>
        /// Empty by default and not called from Save in this class.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
                
        }

        /// <summary>
        /// Toolbar items of this screen, returned by GetSelectedToolBarItem.
        /// </summary>
        protected enum ToolBarEnum {
            Back,
            SaveDocument,
            ClosePopUp}
    
        /// <see cref="Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase.MainFormUpdateReferenceDataVersionNorm" />
        private void MainFormUpdateReferenceDataVersionNorm()
        {
            // With no country code selected the stored country version and norm are left as they
            // were.
            if(Model.CurrentAdministrativeDossierTemplate.Value.CountryCode.HasValue)
            {
                // Version and norm are copied from the location reference cache entry for the
                // chosen country, so the saved template records the reference data of that country
                // at save time.
                Model.CurrentAdministrativeDossierTemplate.Value.CountryVersion.Value = AlneDex.ReferenceData.Mvc.Client.Helpers.LocationRefDataCache.Instance.Get(Model.CurrentAdministrativeDossierTemplate.Value.CountryCode.Value).Version.Value;
                Model.CurrentAdministrativeDossierTemplate.Value.CountryNorm.Value = AlneDex.ReferenceData.Mvc.Client.Helpers.LocationRefDataCache.Instance.Get(Model.CurrentAdministrativeDossierTemplate.Value.CountryCode.Value).Norm.Value;
            }
        }
        
        
        /// <see cref="Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase.MainFormUpdateExtensibleAttributes" />
        private void MainFormExtensibleAttributesUpdate()
        {
            
        }
        
        /// <see cref="Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase.CreateModel" />
        protected override AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateEditModel CreateModel()
        {
            // Used when the base class needs a model, passing the current init action and
            // perspective fields.
            return new AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateEditModel(_currentInitAction, _currentPerspective);
        }
    
        /// <summary>
        /// Controller action Create
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create()
        {
            // With model storage enabled each GET starts a new model with init action Create; the
            // perspective from the request wins, else CreateAdministrativeDossierTemplate.
            if (ModelStorageEnabled) {
                BeforeModelInstanciation();
                Model = new AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateEditModel(AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateEditInitActionEnum.Create, _currentPerspective.HasValue ? _currentPerspective.Value : AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateEditPerspectiveEnum.CreateAdministrativeDossierTemplate);
                AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
            }

            // Stays an EmptyResult for Ajax requests that fail the credit or before action check.
            ActionResult result = new EmptyResult();
            
            // Same order as in Save: credits, before meta action, CreateInternal, after meta
            // action, then a credit charge only on success.
            if (HasCreditsToPerformAction("AdministrativeDossierTemplateEdit.Create"))
            {
                if(ExecuteBeforeActionMetaAction("Create"))
                {
                    result = CreateInternal();
                    ExecuteAfterActionMetaAction("Create");
                     
                    if (IsActionSuccesful())
                    {
                        
                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdministrativeDossierTemplateEdit.Create", "AdministrativeDossierTemplateEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Create");
        
                    if (!(Request.IsAjaxRequest()))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
        
                if (!(Request.IsAjaxRequest()))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }

        /// <summary>
        /// Loads the model through InitModel and stops with an empty result when that call has
        /// started a redirect, since rendering a view then would conflict with the redirect.
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {
            InitModel();
            
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // Derived controllers can set AvoidInitializingElements to render the view without
            // rebuilding its elements and view actions.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            
            return View(ViewName, Model);
        }

        /// <summary>
        /// Builds the relative link of this screen in Create mode; for the
        /// CreateAdministrativeDossierTemplate perspective it yields
        /// Administrativedocuments/AdministrativeDossierTemplateEdit/Create?Perspective=CreateAdministrativeDossierTemplate.
        /// </summary>
        protected virtual string GetCreateHyperLink()
        {
		    StringBuilder sb = new StringBuilder();
		    sb.Append("Administrativedocuments/AdministrativeDossierTemplateEdit/Create");

            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
		    return sb.ToString();
        }
    
        /// <summary>
        /// Controller action Update
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(long? administrativeDossierTemplateID)
        {
            // Kept in a field so GetUpdateHyperLink can add the id to the link; a null id is
            // stored as well and is then left out of the link.
            _updateAdministrativeDossierTemplateID = administrativeDossierTemplateID;
            if (ModelStorageEnabled) {
                BeforeModelInstanciation();
                Model = new AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateEditModel(AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateEditInitActionEnum.Update, _currentPerspective.HasValue ? _currentPerspective.Value : AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateEditPerspectiveEnum.UpdateAdministrativeDossierTemplate);
                AfterModelInstanciation();
                InitializeModelAttributes();
                // Bound arguments are processed after the model attributes are set and before the
                // defaults, so a derived controller can apply the id to the new model.
                ProcessUpdateBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            
            // Same credit and meta action sequence as Create, with the Update action name in every
            // key.
            if (HasCreditsToPerformAction("AdministrativeDossierTemplateEdit.Update"))
            {
                if(ExecuteBeforeActionMetaAction("Update"))
                {
                    result = UpdateInternal();
                    ExecuteAfterActionMetaAction("Update");
                     
                    if (IsActionSuccesful())
                    {
                        
                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdministrativeDossierTemplateEdit.Update", "AdministrativeDossierTemplateEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Update");
        
                    if (!(Request.IsAjaxRequest()))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
        
                if (!(Request.IsAjaxRequest()))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }

        /// <summary>
        /// Same as CreateInternal; the difference between Create and Update lies in the model's
        /// init action, which FillInitModelRequestMessage passes to the service.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {
            InitModel();
            
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!AvoidInitializingElements)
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
        /// For perspective UpdateAdministrativeDossierTemplate and id 42 this builds
        /// Administrativedocuments/AdministrativeDossierTemplateEdit/Update?Perspective=UpdateAdministrativeDossierTemplate&amp;administrativeDossierTemplateID=42.
        /// </summary>
        protected virtual string GetUpdateHyperLink()
        {
		    StringBuilder sb = new StringBuilder();
		    sb.Append("Administrativedocuments/AdministrativeDossierTemplateEdit/Update");

            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // The id parameter is appended only when Update received an id, so the link never
            // carries an empty id value.
            if (_updateAdministrativeDossierTemplateID.HasValue)
            {
                sb.AppendFormat("&{0}={1}", "administrativeDossierTemplateID", _updateAdministrativeDossierTemplateID.Value);
            }
		    return sb.ToString();
        }
        
        /// <summary>
        /// Chooses the link builder from the model's init action; with no model, or an init action
        /// other than Create or Update, the result is null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            
            if (Model != null)
            {
                if (Model.InitAction == AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateEditInitActionEnum.Create)
                {
                    hyperLink = GetCreateHyperLink();
                }
                else if (Model.InitAction == AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateEditInitActionEnum.Update)
                {
                    hyperLink = GetUpdateHyperLink();
                }
            }

            return hyperLink;
        }
        
        /// <summary>
        /// Maps each of the three perspectives to its page id; an unmatched perspective gives null,
        /// while a missing model falls back to the Default perspective's id.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;

            if (Model != null)
            {
                if (Model.CurrentPerspective == AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateEditPerspectiveEnum.Default)
                {
                    pageId = "12000429";
                }
                else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateEditPerspectiveEnum.CreateAdministrativeDossierTemplate)
                {
                    pageId = "12000438";
                }
                else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateEditPerspectiveEnum.UpdateAdministrativeDossierTemplate)
                {
                    pageId = "12000447";
                }
            }
            else
            {
                pageId = "12000429";
            }
            
            return pageId;
        }

        /// <summary>
        /// Same mapping as GetPageId with the administrativedocuments prefix, except that a missing
        /// model gives null here rather than the Default package.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;

            if (Model != null)
            {
                if (Model.CurrentPerspective == AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateEditPerspectiveEnum.Default)
                {
                    packageId = "administrativedocuments.12000429";
                }
                else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateEditPerspectiveEnum.CreateAdministrativeDossierTemplate)
                {
                    packageId = "administrativedocuments.12000438";
                }
                else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateEditPerspectiveEnum.UpdateAdministrativeDossierTemplate)
                {
                    packageId = "administrativedocuments.12000447";
                }
            }

            return packageId;
        }
        
        /// <see cref="Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase.InitModelInternal" />
        protected override void InitModelInternal()        
        {
            // Derived controllers can set AvoidCallingInitTransaction to skip the service call;
            // the model then keeps its current values and page name.
            if(!AvoidCallingInitTransaction)
            {
                InitAdministrativeDossierTemplateEditModelResponseMessage resp;
                
                // The service client is disposed as soon as the response arrives; the response is
                // used only after the using block.
                using (AdministrativedocumentsServiceClient _client = new AdministrativedocumentsServiceClient())
                {
                    var req = new InitAdministrativeDossierTemplateEditModelRequestMessage(CurrentUserContext);
                    
                    FillInitModelRequestMessage(req);
                    
                    // The request carries the current user context plus whatever
                    // FillInitModelRequestMessage adds.
                    resp = _client.InitAdministrativeDossierTemplateEditModel(req);
                }
                
                // The page name is set only after FillModel, and only when the service was called.
                FillModel(resp);               
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdministrativeDossierTemplateEdit"));
            }
        }

        /// <summary>
        /// Each template in the response is transformed into the existing model value; a null one
        /// in the response leaves the model's value untouched.
        /// </summary>
        protected virtual void FillModel(InitAdministrativeDossierTemplateEditModelResponseMessage resp)
        {
            if (resp.AdministrativeDossierTemplate != null)
            {
                Model.AdministrativeDossierTemplate.Value = AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativedocumentsModelsAdapter.Transform(Model.AdministrativeDossierTemplate.Value, resp.AdministrativeDossierTemplate);
                // OriginalValue is set to the freshly loaded value, so the loaded data is the
                // baseline the form starts from.
                Model.AdministrativeDossierTemplate.OriginalValue = Model.AdministrativeDossierTemplate.Value;
            }
            
            if (resp.CurrentAdministrativeDossierTemplate != null)
            {
                Model.CurrentAdministrativeDossierTemplate.Value = AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativedocumentsModelsAdapter.Transform(Model.CurrentAdministrativeDossierTemplate.Value, resp.CurrentAdministrativeDossierTemplate);
                Model.CurrentAdministrativeDossierTemplate.OriginalValue = Model.CurrentAdministrativeDossierTemplate.Value;
            }
    
            // Runs after both templates are copied, whether or not the response contained them.
            OnAfterFillModel();        
        }
        
        /// <summary>
        /// Only the Update init action is named in the request; for Create,
        /// ControllerInitActionName is not set here.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitAdministrativeDossierTemplateEditModelRequestMessage req)
        {
            if (Model.InitAction == AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateEditInitActionEnum.Update)
            {
                req.ControllerInitActionName = AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateEditInitActionEnum.Update.ToString();
            }
            
        }

        /// <summary>
        /// Returns the toolbar item the base class reports as selected, typed as this screen's
        /// toolbar enum, or null.
        /// </summary>
        private ToolBarEnum? GetSelectedToolBarItem()
        {
            return GetToolBarSelectedItem();
        }

        private static IValueWrapper<string> CreateFolderLabelWrapper(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        private static IValueWrapper<string> CreateFolderLabelValue(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }
    }
}
