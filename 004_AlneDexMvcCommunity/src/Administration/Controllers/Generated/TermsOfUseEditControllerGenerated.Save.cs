/*
 * Serves the form posts and GET requests of the terms-of-use edit screen in the administration
 * area. Every public action uses the same wrapper: it checks credits for
 * "TermsOfUseEdit.<action>", runs the before meta action, takes its result from a virtual Internal
 * method, runs the after meta action, and charges the view credit only when the action reports
 * success. The posted actions first make sure a model exists and copy the form into it, and Save
 * also validates it. When the credit check or the before meta action fails, a message is added; a
 * normal request gets the full view back, and an AJAX request gets an empty result. The class also
 * builds the model and supplies the hyperlink, page id and package id from the model's init action
 * and perspective.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    #region

    using System.Text;
    using System.Web.Mvc;
    using System.Web.UI;
   using Fenlalio.CommonLibrary.MvcBase.Extensions;
   using Fenlalio.CommonLibrary.MvcBase.Helpers;

    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Checkboxes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
   using Fenlalio.CommonLibrary.MvcLib.ViewElements.Labels;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Links;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Notifications;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Windows;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Menu;
    using System.IO;


    using AlneDex.Mvc.Community.Administration.Models;
    #endregion

    /// <summary>
    /// The generated controller for the TermsOfUseEdit of the Community.Administration module.
    /// </summary>
    public abstract partial class TermsOfUseEditControllerGenerated : CommunityControllerBase<TermsOfUseEditModel>
    {
        /// <summary>
        /// Prepares the model from the post, validates it, and only for a valid model runs the
        /// credit-checked save pipeline. An invalid model is re-rendered, or answered with an empty
        /// result for AJAX.
        /// </summary>
        public ActionResult Save(FormCollection frmData)
        {
            // A model is built here only when model storage is off and no model exists yet.
            // Otherwise the existing model receives the posted values.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false, null, null, null);
            }
            UpdateValueNodes(frmData);
            // Takes the desired culture from the model's selected language after UpdateValueNodes
            // has applied the posted form values.
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            MainFormUpdateReferenceDataVersionNorm();
            // Validation runs only for a model that is still valid at this point. A model already
            // marked invalid skips straight to the re-render branch below.
            if (Model.IsValid)
            {
                using (var context = new NodeValidationContext())
                {
                    // The name and target of the terms of use are always checked.
                    // AddValidationNodesForSave can add more nodes while this context is open,
                    // before Model.Validate runs.
                    context.AddNode(Model.TermsOfUse.Value.Name);
                    context.AddNode(Model.TermsOfUse.Value.Target);
                    this.AddValidationNodesForSave();
                    // Model-level validation comes first. The per-node checks below run only when
                    // it passes.
                    bool isErrorFound = !Model.Validate();
                    if (!isErrorFound)
                    {
                        foreach (var validationNode in context.Nodes)
                        {
                            var isValidNode = validationNode.Validate();
                            // A failing node counts as an error only when it carries messages. A
                            // node that fails with null ValidationMessages leaves isErrorFound
                            // unchanged and adds nothing to the model.
                            if (!isValidNode && validationNode.ValidationMessages != null)
                            {
                                isErrorFound = true;
                                Model.AddValidationMessages(validationNode.ValidationMessages);
                            }
                        }
                        // IsValid is rewritten only on the path where Model.Validate returned
                        // true. When it returned false, IsValid keeps whatever value that call
                        // left.
                        Model.IsValid = !isErrorFound;
                    }
                }
            }
            if (Model.IsValid)
            {
                // Stays an EmptyResult when a credit or before-action check fails on an AJAX
                // request, because only the non-AJAX branches replace it with a view.
                ActionResult result = new EmptyResult();
                if (HasCreditsToPerformAction("TermsOfUseEdit.Save"))
                {
                    if (ExecuteBeforeActionMetaAction("Save"))
                    {
                        // The save work is delegated to SaveInternal, so a derived class changes
                        // what a valid save does by overriding it. The after meta action on the
                        // next line runs whether or not the save succeeded.
                        result = this.SaveInternal(frmData);
                        ExecuteAfterActionMetaAction("Save");
                        if (this.IsActionSuccesful())
                        {
                            // The credit is charged only after IsActionSuccesful confirms success.
                            // The key here has ScreenCode in front of it, while the credit check
                            // above used the bare "TermsOfUseEdit.Save".
                            CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".TermsOfUseEdit.Save"), "TermsOfUseEdit", "Community");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("Save");
                        if (!Request.IsAjaxRequest())
                        {
                            this.InitializeElements();
                            result = View(this.ViewName, Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
                return result;
            }
            else
            {
                // An invalid model on an AJAX request returns an empty body. A full request gets
                // the view re-rendered with the model and its validation messages.
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                this.InitializeElements();
                return View(this.ViewName, Model);
            }
        }
        /// <summary>
        /// The base implementation only rebuilds the elements and returns the edit view for the
        /// current model.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(this.ViewName, Model);
        }
        /// <summary>
        /// Empty here. A derived class overrides it to add extra nodes to the open validation
        /// context during Save.
        /// </summary>
        protected virtual void AddValidationNodesForSave()
        {
        }
        /// <summary>
        /// Uses the same model preparation as Save (create if needed, apply form, update culture)
        /// but skips validation before running the credit-checked pipeline.
        /// </summary>
        public ActionResult ShowHideUniqueIdentifier(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false, null, null, null);
            }
            UpdateValueNodes(frmData);
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("TermsOfUseEdit.ShowHideUniqueIdentifier"))
            {
                if (ExecuteBeforeActionMetaAction("ShowHideUniqueIdentifier"))
                {
                    // ShowHideUniqueIdentifierInternal supplies the response. The base version
                    // re-renders the whole view.
                    result = this.ShowHideUniqueIdentifierInternal(frmData);
                    ExecuteAfterActionMetaAction("ShowHideUniqueIdentifier");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".TermsOfUseEdit.ShowHideUniqueIdentifier"), "TermsOfUseEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ShowHideUniqueIdentifier");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// The base implementation rebuilds the elements and returns the full view. A derived class
        /// can override it to return a smaller response.
        /// </summary>
        protected virtual ActionResult ShowHideUniqueIdentifierInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(this.ViewName, Model);
        }
        /// <summary>
        /// Runs when the selected language changes. The culture is updated from the posted
        /// selection before the credit check, so even a request that fails the check renders in the
        /// new culture.
        /// </summary>
        public ActionResult MultiLanguageChange(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false, null, null, null);
            }
            UpdateValueNodes(frmData);
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("TermsOfUseEdit.MultiLanguageChange"))
            {
                if (ExecuteBeforeActionMetaAction("MultiLanguageChange"))
                {
                    result = this.MultiLanguageChangeInternal(frmData);
                    ExecuteAfterActionMetaAction("MultiLanguageChange");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".TermsOfUseEdit.MultiLanguageChange"), "TermsOfUseEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("MultiLanguageChange");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Applies the culture again and rebuilds only the terms title element. That element is
        /// rendered into the writer from CreateHtmlTextWriter, and the method returns EmptyResult
        /// rather than a view, so the title render is the only output produced here.
        /// </summary>
        protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
                    this.InitializeTermsTitleElement();
              using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                        _txtTermsTitle.Render(writer);
                    }
            return new EmptyResult();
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
        /// Builds the model from the controller's current init action and perspective fields, not
        /// from request values.
        /// </summary>
        protected override TermsOfUseEditModel CreateModel()
        {
            return new TermsOfUseEditModel(this._currentInitAction, this._currentPerspective);
        }
        /// <summary>
        /// With model storage on, each request builds a fresh model with the Create init action.
        /// The perspective falls back to Create when none is set. Instantiation hooks, attribute
        /// setup and default values then run in that order.
        /// </summary>
        [HttpGet]
        public ActionResult Create()
        {
            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                Model = new TermsOfUseEditModel(TermsOfUseEditInitActionEnum.Create, _currentPerspective.HasValue ? _currentPerspective.Value : TermsOfUseEditPerspectiveEnum.Create);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.SetModelDefaultValues();
            }
            // When model storage is off, no model is built in this method. CreateInternal's
            // InitModel call is the next step that deals with the model.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("TermsOfUseEdit.Create"))
            {
                if (ExecuteBeforeActionMetaAction("Create"))
                {
                    result = this.CreateInternal();
                    ExecuteAfterActionMetaAction("Create");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".TermsOfUseEdit.Create"), "TermsOfUseEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Create");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }
        protected virtual ActionResult CreateInternal()
        {
            // If InitModel starts a redirect, an empty result is returned so that no view is
            // rendered over the redirect.
            this.InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // Setting AvoidInitializingElements skips element and view-action setup, but the view
            // is still returned with the model.
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(this.ViewName, Model);
        }
        /// <summary>
        /// Builds a relative link that carries the perspective by its enum name. For example, the
        /// Create perspective yields "Administration/TermsOfUseEdit/Create?Perspective=Create".
        /// </summary>
        protected virtual string GetCreateHyperLink()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("Administration/TermsOfUseEdit/Create");
            builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return builder.ToString();
        }
        /// <summary>
        /// The id is stored in _updateId before anything else, so ProcessUpdateBoundArguments and
        /// the later steps can read it.
        /// </summary>
        [HttpGet]
        public ActionResult Update(long? id)
        {
            _updateId = id;
            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // The perspective falls back to Update when none is set.
                // ProcessUpdateBoundArguments runs after the attributes are set up and before the
                // defaults are applied, and the context URL is updated last.
                Model = new TermsOfUseEditModel(TermsOfUseEditInitActionEnum.Update, _currentPerspective.HasValue ? _currentPerspective.Value : TermsOfUseEditPerspectiveEnum.Update);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessUpdateBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("TermsOfUseEdit.Update"))
            {
                if (ExecuteBeforeActionMetaAction("Update"))
                {
                    result = this.UpdateInternal();
                    ExecuteAfterActionMetaAction("Update");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".TermsOfUseEdit.Update"), "TermsOfUseEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Update");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }
        protected virtual ActionResult UpdateInternal()
        {
            // Follows the same flow as CreateInternal: it stops with an empty result on a
            // redirect, and otherwise optionally sets up the elements before returning the view.
            this.InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(this.ViewName, Model);
        }
        /// <summary>
        /// Empty here. A derived class overrides it to apply _updateId or other bound arguments to
        /// the new model.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
        }
        /// <summary>
        /// Like the Create link, but on the Update path. The Update perspective gives
        /// "Administration/TermsOfUseEdit/Update?Perspective=Update".
        /// </summary>
        protected virtual string GetUpdateHyperLink()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("Administration/TermsOfUseEdit/Update");
            builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return builder.ToString();
        }
        /// <summary>
        /// Chooses the link by init action. The result is null when there is no model or when the
        /// init action is neither Create nor Update.
        /// </summary>
        protected override string GetHyperLink()
        {
            string result = null;
            if (Model != null)
            {
                if (Model.InitAction == TermsOfUseEditInitActionEnum.Create)
                {
                    result = GetCreateHyperLink();
                }
                if (Model.InitAction == TermsOfUseEditInitActionEnum.Update)
                {
                    result = GetUpdateHyperLink();
                }
            }
            return result;
        }
        /// <summary>
        /// Maps the perspective to a page id through separate checks. A perspective outside the
        /// three listed gives null, and a missing model gives the same id as Default.
        /// </summary>
        protected override string GetPageId()
        {
            string result = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == TermsOfUseEditPerspectiveEnum.Default)
                {
                    result = "12000085";
                }
                if (Model.CurrentPerspective == TermsOfUseEditPerspectiveEnum.Create)
                {
                    result = "12000094";
                }
                if (Model.CurrentPerspective == TermsOfUseEditPerspectiveEnum.Update)
                {
                    result = "12000100";
                }
            }
            else
            {
                result = "12000085";
            }
            return result;
        }
        /// <summary>
        /// Uses the same perspective mapping as GetPageId with an "administration." prefix. Unlike
        /// GetPageId, a missing model gives null here.
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == TermsOfUseEditPerspectiveEnum.Default)
                {
                    result = "administration.12000085";
                }
                if (Model.CurrentPerspective == TermsOfUseEditPerspectiveEnum.Create)
                {
                    result = "administration.12000094";
                }
                if (Model.CurrentPerspective == TermsOfUseEditPerspectiveEnum.Update)
                {
                    result = "administration.12000100";
                }
            }
            return result;
        }
        /// <summary>
        /// Stores the id in _publishVersionId but builds no model. The bound-argument hook and the
        /// context URL update run only when model storage is on.
        /// </summary>
        [HttpGet]
        public ActionResult PublishVersion(long? id)
        {
            _publishVersionId = id;
            if (ModelStorageEnabled)
            {
                this.ProcessPublishVersionBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("TermsOfUseEdit.PublishVersion"))
            {
                if (ExecuteBeforeActionMetaAction("PublishVersion"))
                {
                    result = this.PublishVersionInternal();
                    ExecuteAfterActionMetaAction("PublishVersion");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".TermsOfUseEdit.PublishVersion"), "TermsOfUseEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PublishVersion");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// The base implementation sets up the elements and view actions and returns the view with
        /// whatever model is current.
        /// </summary>
        protected virtual ActionResult PublishVersionInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }
        protected virtual void ProcessPublishVersionBoundArguments()
        {
        }
        /// <summary>
        /// Follows the same pattern as PublishVersion: it stores the id in _removeDraftId, does no
        /// model setup, and calls the storage-dependent hooks only when model storage is on.
        /// </summary>
        [HttpGet]
        public ActionResult RemoveDraft(long? id)
        {
            _removeDraftId = id;
            if (ModelStorageEnabled)
            {
                this.ProcessRemoveDraftBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("TermsOfUseEdit.RemoveDraft"))
            {
                if (ExecuteBeforeActionMetaAction("RemoveDraft"))
                {
                    result = this.RemoveDraftInternal();
                    ExecuteAfterActionMetaAction("RemoveDraft");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".TermsOfUseEdit.RemoveDraft"), "TermsOfUseEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveDraft");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// The base implementation only re-renders the view. Any draft handling belongs in an
        /// override.
        /// </summary>
        protected virtual ActionResult RemoveDraftInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }
        protected virtual void ProcessRemoveDraftBoundArguments()
        {
        }
        /// <summary>
        /// Takes no id and does no model or form preparation. It goes straight into the
        /// credit-checked pipeline.
        /// </summary>
        [HttpGet]
        public ActionResult RefreshVersionsGrid()
        {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("TermsOfUseEdit.RefreshVersionsGrid"))
            {
                if (ExecuteBeforeActionMetaAction("RefreshVersionsGrid"))
                {
                    result = this.RefreshVersionsGridInternal();
                    ExecuteAfterActionMetaAction("RefreshVersionsGrid");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".TermsOfUseEdit.RefreshVersionsGrid"), "TermsOfUseEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RefreshVersionsGrid");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// The base implementation re-renders the whole view with the current model.
        /// </summary>
        protected virtual ActionResult RefreshVersionsGridInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }
        /// <summary>
        /// Like RefreshVersionsGrid, it has no parameters and does no model preparation before the
        /// credit-checked pipeline.
        /// </summary>
        [HttpGet]
        public ActionResult UpdateTermsOfUse()
        {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("TermsOfUseEdit.UpdateTermsOfUse"))
            {
                if (ExecuteBeforeActionMetaAction("UpdateTermsOfUse"))
                {
                    result = this.UpdateTermsOfUseInternal();
                    ExecuteAfterActionMetaAction("UpdateTermsOfUse");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".TermsOfUseEdit.UpdateTermsOfUse"), "TermsOfUseEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateTermsOfUse");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// The base implementation sets up the elements and view actions and returns the full view.
        /// </summary>
        protected virtual ActionResult UpdateTermsOfUseInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }
    }
}
