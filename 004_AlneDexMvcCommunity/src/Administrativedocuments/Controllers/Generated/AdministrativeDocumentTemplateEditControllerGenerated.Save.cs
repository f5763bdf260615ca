/*
 * Serves the screen for viewing and editing an administrative document template. The Save,
 * SaveAndReturn and TargetCompaniesSetup POST actions share one pipeline: make sure a model
 * exists, bind the posted form into it, run the reference-data hook, validate (the two save
 * actions only), then pass through the credit check, the before meta-action, the overridable
 * Internal method and the after meta-action. The screen is charged credits only when the action
 * succeeds. The Create and Update GET actions build a model from an init action and a perspective
 * when model storage is enabled, then use the same gate. GetHyperLink and GetPageId derive the
 * page URL and the page id from the model's init action and perspective.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.MetaActions;
using Fenlalio.CommonLibrary.MvcLib.ActionModel;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using System.Web.Mvc.Html;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.Web.Configuration;
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    /// <summary>
    ///Admin documents - Dossier templates - View and update a document template.
    /// </summary>
    public abstract partial class AdministrativeDocumentTemplateEditControllerGenerated : CommunityControllerBase<AdministrativeDocumentTemplateEditModel>
    { 

        #region Fields / Properties
        #endregion

        #region Actions

        #region Save

        /// <summary>
        /// Save
        /// </summary>
        public ActionResult Save(FormCollection frmData)
        {
            // With model storage disabled and no model yet, a new one is built so the posted
            // values have a target; with storage enabled the existing Model is used as is.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }

            // Binding comes before any validation, so the checks below see the submitted values
            // rather than the ones stored earlier.
            UpdateValueNodes(frmData);

            // Runs between binding and validation; its body in this class is empty.
            MainFormUpdateReferenceDataVersionNorm();

            // Node validation runs only if the model is still valid after binding; a model already
            // marked invalid goes straight to the invalid branch below.
            if (Model.IsValid)
            {
                // The context gathers the nodes that the loop below checks one by one; it is
                // disposed when this block ends.
                using (NodeValidationContext context = new NodeValidationContext())
                {
                    // The eleven template fields are registered here; only nodes added to the
                    // context are checked by the loop below, so a new field needs a line here and
                    // in SaveAndReturn.
                    context.AddNode(Model.CurrentAdministrativeDocumentTemplate.Value.Code);
                    context.AddNode(Model.CurrentAdministrativeDocumentTemplate.Value.Name);
                    context.AddNode(Model.CurrentAdministrativeDocumentTemplate.Value.IsActive);
                    context.AddNode(Model.CurrentAdministrativeDocumentTemplate.Value.ValidationTime);
                    context.AddNode(Model.CurrentAdministrativeDocumentTemplate.Value.Periodicity);
                    context.AddNode(Model.CurrentAdministrativeDocumentTemplate.Value.SpecificLanguage);
                    context.AddNode(Model.CurrentAdministrativeDocumentTemplate.Value.TimeMeasurement);
                    context.AddNode(Model.CurrentAdministrativeDocumentTemplate.Value.DocumentType);
                    context.AddNode(Model.CurrentAdministrativeDocumentTemplate.Value.CompanyType);
                    context.AddNode(Model.CurrentAdministrativeDocumentTemplate.Value.AdministrativeDossierTemplateId);
                    context.AddNode(Model.CurrentAdministrativeDocumentTemplate.Value.FamilyId);

                    // Subclass hook for registering extra nodes; it runs while the context is
                    // still open, and the base version adds nothing.
                    AddValidationNodesForSave();

                    // Model-level validation comes first; when it fails, the node loop and the
                    // IsValid assignment below are skipped, so Model.IsValid keeps whatever state
                    // Validate left it in.
                    bool hasErrors = !Model.Validate();

                    if (!hasErrors)
                    {
                        // read additional validation messages from validation context
                        foreach (INode node in context.Nodes)
                        {
                            // A node counts as an error only if it fails and also carries
                            // messages; a failing node whose ValidationMessages is null leaves
                            // hasErrors false and adds nothing to the model.
                            if (!node.Validate() && node.ValidationMessages != null)
                            {
                                hasErrors = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }

                        // Gives the result of the node checks to the model, which decides the
                        // branch below; for example, one failing node with messages sets IsValid
                        // to false and the view is shown again.
                        Model.IsValid = !hasErrors;
                    }
                }
            }

            ActionResult result;
            // A valid model must still pass the credit check and the before meta-action before
            // SaveInternal runs.
            if (Model.IsValid)
            {
                // Stays the result only for AJAX requests that fail the credit check or the before
                // meta-action; non-AJAX requests get the view instead.
                result = new EmptyResult();            
                // The credit key is the screen name plus the action name, without the ScreenCode
                // prefix used when charging.
                if (HasCreditsToPerformAction("AdministrativeDocumentTemplateEdit.Save"))
                {
                    if (ExecuteBeforeActionMetaAction("Save"))
                    {
                        // The after meta-action runs whatever SaveInternal returns, and the charge
                        // below depends on IsActionSuccesful rather than on the result.
                        result = SaveInternal(frmData);
                        ExecuteAfterActionMetaAction("Save");
                        if (IsActionSuccesful())
                        { 
                            // Charging uses ScreenCode as a prefix, so the same action is keyed
                            // differently on different screens.
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdministrativeDocumentTemplateEdit.Save", "AdministrativeDocumentTemplateEdit", "Community");
                        }
                    }
                    else
                    {
                        // Records the failure message on the model; AJAX callers get the empty
                        // result, and other callers get the view showing the message.
                        AddExecuteBeforeActionFailedMessage("Save");
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }
                }
                else 
                {
                    // Same handling as a failed before meta-action: a message is added, and the
                    // view is rendered only for non-AJAX requests.
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // An invalid AJAX post gets an empty response; the validation messages stay on the
                // model and are shown only when the view is rendered.
                if (Request.IsAjaxRequest())
                {
                    result = new EmptyResult();
                }
                else
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Nothing is saved in the base version; it only shows the view again, so a subclass must
        /// override it to save.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Runs inside Save's validation context; override it to check more fields on save.
        /// </summary>
        protected virtual void AddValidationNodesForSave()
        {
        }
        #endregion Save

        #region TargetCompaniesSetup

        /// <summary>
        /// TargetCompaniesSetup
        /// </summary>
        public ActionResult TargetCompaniesSetup(FormCollection frmData)
        {
            // TargetCompaniesSetup binds the form like Save but runs no validation, so it reaches
            // the credit gate even when the data is invalid.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }

            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();

            // No validation code found for action 'TargetCompaniesSetup'. Default action validation will be used.

            ActionResult result;
            // Stays the result only for AJAX requests that fail the credit check or the before
            // meta-action.
            result = new EmptyResult();
            if (HasCreditsToPerformAction("AdministrativeDocumentTemplateEdit.TargetCompaniesSetup"))
            {
                if (ExecuteBeforeActionMetaAction("TargetCompaniesSetup"))
                {
                    // The after meta-action always follows the Internal call, and credits are
                    // charged only if IsActionSuccesful reports success.
                    result = TargetCompaniesSetupInternal(frmData);
                    ExecuteAfterActionMetaAction("TargetCompaniesSetup");
                    if (IsActionSuccesful())
                    { 
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdministrativeDocumentTemplateEdit.TargetCompaniesSetup", "AdministrativeDocumentTemplateEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("TargetCompaniesSetup");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else 
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }         

        /// <summary>
        /// The base version only shows the view again; subclasses supply the real behaviour.
        /// </summary>
        protected virtual ActionResult TargetCompaniesSetupInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        #endregion TargetCompaniesSetup

        #region SaveAndReturn

        /// <summary>
        /// SaveAndReturn
        /// </summary>
        public ActionResult SaveAndReturn(FormCollection frmData)
        {
            // SaveAndReturn follows the same steps as Save and differs only in its credit keys,
            // meta-action name and hooks.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }

            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();

            if (Model.IsValid)
            {
                using (NodeValidationContext context = new NodeValidationContext())
                {
                    // The same eleven fields as Save; keep both lists in step when fields change.
                    context.AddNode(Model.CurrentAdministrativeDocumentTemplate.Value.Code);
                    context.AddNode(Model.CurrentAdministrativeDocumentTemplate.Value.Name);
                    context.AddNode(Model.CurrentAdministrativeDocumentTemplate.Value.IsActive);
                    context.AddNode(Model.CurrentAdministrativeDocumentTemplate.Value.ValidationTime);
                    context.AddNode(Model.CurrentAdministrativeDocumentTemplate.Value.Periodicity);
                    context.AddNode(Model.CurrentAdministrativeDocumentTemplate.Value.SpecificLanguage);
                    context.AddNode(Model.CurrentAdministrativeDocumentTemplate.Value.TimeMeasurement);
                    context.AddNode(Model.CurrentAdministrativeDocumentTemplate.Value.DocumentType);
                    context.AddNode(Model.CurrentAdministrativeDocumentTemplate.Value.CompanyType);
                    context.AddNode(Model.CurrentAdministrativeDocumentTemplate.Value.AdministrativeDossierTemplateId);
                    context.AddNode(Model.CurrentAdministrativeDocumentTemplate.Value.FamilyId);

                    // Separate from the Save hook, so the two actions can check different extra
                    // nodes.
                    AddValidationNodesForSaveAndReturn();

                    bool hasErrors = !Model.Validate();

                    if (!hasErrors)
                    {
                        // read additional validation messages from validation context
                        foreach (INode node in context.Nodes)
                        {
                            if (!node.Validate() && node.ValidationMessages != null)
                            {
                                hasErrors = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }

                        // As in Save, this assignment runs only when model-level validation has
                        // passed.
                        Model.IsValid = !hasErrors;
                    }
                }
            }

            ActionResult result;
            if (Model.IsValid)
            {
                result = new EmptyResult();            
                if (HasCreditsToPerformAction("AdministrativeDocumentTemplateEdit.SaveAndReturn"))
                {
                    if (ExecuteBeforeActionMetaAction("SaveAndReturn"))
                    {
                        result = SaveAndReturnInternal(frmData);
                        ExecuteAfterActionMetaAction("SaveAndReturn");
                        if (IsActionSuccesful())
                        { 
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdministrativeDocumentTemplateEdit.SaveAndReturn", "AdministrativeDocumentTemplateEdit", "Community");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("SaveAndReturn");
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }
                }
                else 
                {
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // As in Save, an invalid AJAX post gets an empty response.
                if (Request.IsAjaxRequest())
                {
                    result = new EmptyResult();
                }
                else
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The base version shows the same view again and does not return anywhere; an override
        /// must supply the return navigation.
        /// </summary>
        protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Runs inside SaveAndReturn's validation context; the base version adds nothing.
        /// </summary>
        protected virtual void AddValidationNodesForSaveAndReturn()
        {
        }
        #endregion SaveAndReturn

        #region ProcessMainForm


        /// <summary>
        /// Empty here, and none of the actions in this class calls it.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        #endregion ProcessMainForm

        /// <summary>
        /// Updates the normalization version for each reference data table attribute, that is updated via the reference data plugin, wherever such a plugin is present.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {

        }

        private void MainFormExtensibleAttributesUpdate()
        {

        }

        #endregion

        #region AcceptVerbs methods

        /// <summary>
        /// Builds the model from the _currentInitAction and _currentPerspective fields, so it
        /// reflects whatever values those hold when it is called.
        /// </summary>
        protected override AdministrativeDocumentTemplateEditModel CreateModel()
        {
            return new AdministrativeDocumentTemplateEditModel(_currentInitAction, _currentPerspective);
        }

        #region ActionCreate

        /// <summary>
        /// Builds a fresh model on each GET only when model storage is enabled; otherwise Model is
        /// left as is.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult Create()
        {
            if (ModelStorageEnabled == true)
            {

                BeforeModelInstanciation();
                // When no perspective is set, the create perspective is used.
                Model = new AdministrativeDocumentTemplateEditModel(AdministrativeDocumentTemplateEditInitActionEnum.Create, initPerspective: _currentPerspective ?? AdministrativeDocumentTemplateEditPerspectiveEnum.CreateAdministrativeDocumentTemplate);
                AfterModelInstanciation();

                // Attributes are set up before default values are applied, so the defaults are
                // written onto initialized attributes.
                InitializeModelAttributes();
                SetModelDefaultValues();
            }

            ActionResult result;
            result = new EmptyResult();
            if (HasCreditsToPerformAction("AdministrativeDocumentTemplateEdit.Create"))
            {
                if (ExecuteBeforeActionMetaAction("Create"))
                {
                    // CreateInternal runs InitModel and prepares the view; the after meta-action
                    // and the credit charge follow it.
                    result = CreateInternal();
                    ExecuteAfterActionMetaAction("Create");
                    if (IsActionSuccesful())
                    { 
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdministrativeDocumentTemplateEdit.Create", "AdministrativeDocumentTemplateEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Create");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else 
            {
                // A page that fails the credit check still renders for non-AJAX requests, so the
                // message can be shown.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// InitModel runs first; if it starts a redirect, an empty result is returned and no view
        /// or elements are prepared.
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {
            InitModel();

            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            
            // Elements and view actions are built only when AvoidInitializingElements is false;
            // the view is returned either way.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        /// <summary>
        /// Builds a relative URL carrying the perspective, for example
        /// "Administrativedocuments/AdministrativeDocumentTemplateEdit/Create?Perspective=CreateAdministrativeDocumentTemplate".
        /// </summary>
        protected virtual String GetCreateHyperLink()
        {
            var sb = new StringBuilder();

            sb.Append("Administrativedocuments/AdministrativeDocumentTemplateEdit/Create");
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return sb.ToString();
        }

        #endregion ActionCreate

        #region ActionUpdate

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(long? administrativeDocumentTemplateID)
        {
            // The id is stored before anything else, so GetUpdateHyperLink can include it whether
            // or not model storage is enabled.
            _updateAdministrativeDocumentTemplateID = administrativeDocumentTemplateID;

            if (ModelStorageEnabled == true)
            {

                BeforeModelInstanciation();
                // When no perspective is set, the update perspective is used.
                Model = new AdministrativeDocumentTemplateEditModel(AdministrativeDocumentTemplateEditInitActionEnum.Update, initPerspective: _currentPerspective ?? AdministrativeDocumentTemplateEditPerspectiveEnum.UpdateAdministrativeDocumentTemplate);
                AfterModelInstanciation();

                InitializeModelAttributes();

                // Bound arguments are processed after attribute setup and before defaults; the
                // base hook does nothing.
                ProcessUpdateBoundArguments();
                SetModelDefaultValues();
                
                // Runs last, after the model has its init action, perspective, arguments and
                // defaults.
                UpdateCurrentContextUrl();
            }
            ActionResult result;
            result = new EmptyResult();
            if (HasCreditsToPerformAction("AdministrativeDocumentTemplateEdit.Update"))
            {
                if (ExecuteBeforeActionMetaAction("Update"))
                {
                    // UpdateInternal has the same flow as CreateInternal: model setup, an early
                    // exit on redirect, then the view.
                    result = UpdateInternal();
                    ExecuteAfterActionMetaAction("Update");
                    if (IsActionSuccesful())
                    { 
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdministrativeDocumentTemplateEdit.Update", "AdministrativeDocumentTemplateEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Update");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else 
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns an empty result when InitModel has started a redirect, so no view is rendered.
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

        /// <summary>
        /// Override to apply the administrativeDocumentTemplateID argument to the model; the base
        /// version ignores it.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
        }

        /// <summary>
        /// With id 42 this gives
        /// "...Update?Perspective=UpdateAdministrativeDocumentTemplate&amp;administrativeDocumentTemplateID=42";
        /// with a null id the second parameter is left out.
        /// </summary>
        protected virtual String GetUpdateHyperLink()
        {
            var sb = new StringBuilder();

            sb.Append("Administrativedocuments/AdministrativeDocumentTemplateEdit/Update");
            // Carries the perspective and, when known, the template id that identifies the record.
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            if (_updateAdministrativeDocumentTemplateID.HasValue)
            {
                sb.AppendFormat("&{0}={1}", "administrativeDocumentTemplateID", _updateAdministrativeDocumentTemplateID.Value);
            }

            return sb.ToString();
        }

        #endregion ActionUpdate
        /// <summary>
        /// Picks the link builder by the model's init action; it returns null when there is no
        /// model or the init action is neither Create nor Update.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperlink = null;

            if(Model != null)
            {
				switch(Model.InitAction)
				{
					case AdministrativeDocumentTemplateEditInitActionEnum.Create:
                        hyperlink = GetCreateHyperLink();
                        break;
					case AdministrativeDocumentTemplateEditInitActionEnum.Update:
                        hyperlink = GetUpdateHyperLink();
                        break;
                }
			}

            return hyperlink;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Maps the current perspective to a page id string; a perspective not listed in the switch
        /// gives null.
        /// </summary>
        protected override string GetPageId()
        {
            string retVal = null;
            
            if (Model != null)
            {
				switch (Model.CurrentPerspective)
                {
                    case AdministrativeDocumentTemplateEditPerspectiveEnum.Default:
                        retVal = "12000492";
                        break;

                    case AdministrativeDocumentTemplateEditPerspectiveEnum.CreateAdministrativeDocumentTemplate:
                        retVal = "12000508";
                        break;

                    case AdministrativeDocumentTemplateEditPerspectiveEnum.UpdateAdministrativeDocumentTemplate:
                        retVal = "12000517";
                        break;
                }
			}
			else
			{
				// With no model yet, the page id falls back to the same value as the Default
				// perspective.
				retVal = "12000492";
			}
			
            return retVal;
        }

        #endregion
    }
}
