/*
 * Builds and drives an edit screen for email content, with a name, description, template, subject,
 * title and body that can vary by language. Every public action follows the same order: make sure
 * a model exists, copy the posted form into it, apply the selected language, validate, check
 * credits, run the before-hook, run the overridable Internal step, run the after-hook, then charge
 * credits if the action succeeded. When the action is refused, a normal request gets the view
 * rebuilt from the model and an Ajax request gets an empty result. Create and Update set up a
 * fresh model themselves when model storage is enabled, picking a default perspective for each.
 */
using System.Text;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TabFolderViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.ContextMenu;
using Fenlalio.CommonLibrary.MvcLib.GridSupport;
using Fenlalio.CommonLibrary.MvcLib.JqGrid;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Mvc.Community.Events.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Generated;
using AlneDex.Mvc.Community.Events.Controllers;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.GridSupport.Models;
using Fenlalio.CommonLibrary.MvcLib.JqGrid.Models;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.Validators.Generated;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcBase.Forms.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Common.Helpers;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.DropDownSupport.Generated;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers.ClientSideSession;
using Fenlalio.CommonLibrary.MvcLib.WorkflowSupport;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EmailContentEditControllerGenerated : CommunityControllerBase<EmailContentEditModel>
    {
        /// <summary>
        /// Sets every cached view element field to null, from the main form and hidden CSS fields
        /// through the header fieldset rows to the top and bottom toolbar buttons, so no field
        /// keeps a reference to an element built for an earlier render; a new field added to the
        /// screen must also be cleared here.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _hdnEmailHelperCustomCss = null;
            _hdnCustomSkinCss = null;
            _divContentDivTemplateDefinition = null;
                _divTopToolBarDiv = null;
                    _tbTableHeaderToolbar = null;
                    _tbTableHeaderToolbarBtnSendSampleButton = null;
                _btnUpdateAndBack = null;
                _btnSave = null;
                _tbTableHeaderToolbarBtnClosePopUp = null;
                _tbTableHeaderToolbarLnkBack = null;
            _divContentDivDefinition = null;
                _fdsHeaderP2Gen = null;
                    _fdsHeaderP2GenDivHeaderTable = null;
                    _fdsHeaderP2GenDivHeaderTableDivDivContentName = null;
                _divDivLabelName = null;
                            _lblNameGen = null;
            _divDivContentNameTxt = null;
                            _txtName1Gen = null;
                        _fdsHeaderP2GenDivHeaderTableDivDivContentNameDivCell3 = null;
                    _fdsHeaderP2GenDivHeaderTableDivDivContentDescription = null;
                _divDivLabelDescription = null;
                            _lblDescriptionGen = null;
            _divDivContentDescriptionTxt = null;
                            _txtDescription1Gen = null;
                        _fdsHeaderP2GenDivHeaderTableDivDivContentDescriptionDivCell3 = null;
                    _fdsHeaderP2GenDivHeaderTableDivDivContentTemplate = null;
                _divDivLabelTemplate = null;
                            _lblTemplateGen = null;
            _divDivContentTemplateTxt = null;
                                        _selSelectTemplateId = null;
                        _fdsHeaderP2GenDivHeaderTableDivDivContentTemplateDivCell3 = null;
                    _divDivContentLanguage = null;
                _divDivLabelLanguage = null;
                            _lblContentLanguage = null;
            _divDivMultiLanguageSelector = null;
                            _divMultiLanguageElementsContainer = null;
            _selMultiLanguageSelect = null;
                    _fdsHeaderP2GenDivHeaderTableDivDivContentSubject = null;
                _divDivLabelSubject = null;
                            _lblSubjectTitle = null;
            _divDivContentSubjectTxt = null;
                            _txtSubjectTxtBox = null;
                        _fdsHeaderP2GenDivHeaderTableDivDivContentSubjectDivCell3 = null;
                    _fdsHeaderP2GenDivHeaderTableDivDivContentTitle = null;
                _divDivLabelTitle = null;
                            _lblContentTitle = null;
            _divDivContentTitleTxt = null;
                            _rtxaTitleCodeGen = null;
                        _fdsHeaderP2GenDivHeaderTableDivDivContentTitleDivCell3 = null;
                    _fdsHeaderP2GenDivHeaderTableDivDivContentBody = null;
                _divDivLabelBody = null;
                            _lblContentBody = null;
            _divDivContentBodyTxt = null;
                            _rtxaBodyCodeGen = null;
                        _fdsHeaderP2GenDivHeaderTableDivDivContentBodyDivCell3 = null;
            _divBottomToolBarDiv = null;
                    _tbTableHeaderToolbarPlaceHolder = null;
                    _tbTableHeaderToolbarPlaceHolderBtnSendSampleButton = null;
                    _tbTableHeaderToolbarPlaceHolderBtnUpdateAndBack = null;
                    _tbTableHeaderToolbarPlaceHolderBtnSave = null;
                    _tbTableHeaderToolbarPlaceHolderBtnClosePopUp = null;
                    _tbTableHeaderToolbarPlaceHolderLnkBack = null;
        }

        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Gives each new model an empty email content record, sets the selected language to the
        /// current UI culture and, only when the language list has no value yet, fills it with one
        /// string node per allowed language code. A list already present, for example one restored
        /// with the model, is left as it is, so its order and contents are kept.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Every init action starts from an empty EmailContentModel, so later steps such as
            // ProcessUpdateBoundArguments in Update work on a non-null record.
            Model.CurrentEmailContent.Value = new EmailContentModel();

            if (Model.InitAction == EmailContentEditInitActionEnum.Create)
            {
                // EmailContentEdit_CurrentEmailContent_Initialization
                Model.CurrentEmailContent.Value = new EmailContentModel();
            }

            // The current culture name is used, for example "en-US" when the request runs under
            // that culture, and that string becomes the language whose texts are edited.
            Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;
            if (!Model.MultiLanguages.HasValue)
            {
                Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
                foreach (string culture in Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.AllowedLanguageCodes)
                {
                    // Each allowed code becomes a child node, in the order AllowedLanguageCodes
                    // returns them, which is the order the language selector lists them.
                    Model.MultiLanguages.Value.AddChildNode(new StringValueNode(culture));
                }
            }
        } // InitializeModelAttributes

        /// <summary>
        /// Saves the model information. It updates the form contents, transfers them to 
        /// the model and validates the model.
        /// </summary>
        /// <param name="frmData">Form Data.</param>
        /// <returns>A composed ActionResult.</returns>
        public ActionResult Save(FormCollection frmData)
        {
            // With model storage off, Model can be null on a post, so a model is built before the
            // form data is copied into it; with storage on, the existing model is reused.
            if (this.ModelStorageEnabled == false && Model == null)
            {
                InitializeModel();
            }

            // Form values must be copied before the culture update and validation, because both
            // read the values just posted, including the selected language.
            UpdateValueNodes(frmData);
            // Switches the model's multilingual fields to the posted language, so validation and
            // saving use the texts of that language.
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);

            MainFormUpdateReferenceDataVersionNorm();

            // Short-circuit evaluation means Validate runs only when IsValid is already true; a
            // model marked invalid earlier in the request skips validation and goes straight to
            // the Ajax or view branches below.
            if (Model.IsValid && Model.Validate())
            {
                // Stays an EmptyResult on the refused paths of an Ajax request, so the client gets
                // no markup when credits or the before-hook block the save.
                ActionResult result = new EmptyResult();

                // The credit check uses the key "EmailContentEdit.Save" alone, while the charge
                // below prefixes the screen code; for a ScreenCode of "ABC" the charged key is
                // "ABC.EmailContentEdit.Save".
                if (HasCreditsToPerformAction("EmailContentEdit.Save") == true)
                {
                    if (ExecuteBeforeActionMetaAction("Save") == true)
                    {
                        // The after-hook runs after SaveInternal whatever result it returns, and
                        // credits are charged only when IsActionSuccesful reports success after
                        // both have run.
                        result = SaveInternal(frmData);

                        ExecuteAfterActionMetaAction("Save");

                        if (this.IsActionSuccesful() == true)
                        {
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EmailContentEdit.Save", "EmailContentEdit", "Community");
                        }
                    }
                    else
                    {
                        // The refusal message is added to the controller first, so the rebuilt
                        // view on a normal request can show it.
                        AddExecuteBeforeActionFailedMessage("Save");

                        if (!this.Request.IsAjaxRequest())
                        {
                            // Elements are rebuilt before View is returned because the view
                            // renders from them and the model; an Ajax request skips this and
                            // keeps the EmptyResult.
                            InitializeElements();
                            result = View(this.ViewName, Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }

                return result;
            }
            else if (this.Request.IsAjaxRequest())
            {
                // An invalid model on an Ajax request yields no markup; the validation messages
                // stay on the model.
                return new EmptyResult();
            }
            else
            {
                // A normal request with an invalid model gets the same view again, built from the
                // posted values and validation messages.
                InitializeElements();
                return View(this.ViewName, Model);
            }
        } //Save

        /// <summary>
        /// Calls the specific MVC Controller internal Save.
        /// </summary>
        /// <param name="frmData">Form Data.</param>
        /// <returns>A composed ActionResult.</returns>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(this.ViewName, Model);
        } //SaveInternal

        /// <summary>
        /// Sets the validation for save.
        /// </summary>
        protected virtual void AddValidationNodesForSave()
        {
        } //AddValidationNodesForSave

        /// <summary>
        /// Saves the model information. It updates the form contents, transfers them to 
        /// the model and validates the model.
        /// </summary>
        /// <param name="frmData">Form Data.</param>
        /// <returns>A composed ActionResult.</returns>
        public ActionResult SaveAndReturn(FormCollection frmData)
        {
            // Follows the same steps as Save, with its own credit keys and hook name, and calls
            // SaveAndReturnInternal as the overridable step.
            if (this.ModelStorageEnabled == false && Model == null)
            {
                InitializeModel();
            }

            UpdateValueNodes(frmData);
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);

            MainFormUpdateReferenceDataVersionNorm();

            if (Model.IsValid && Model.Validate())
            {
                ActionResult result = new EmptyResult();

                // The credit check uses "EmailContentEdit.SaveAndReturn", and a successful run is
                // charged as the screen code plus ".EmailContentEdit.SaveAndReturn".
                if (HasCreditsToPerformAction("EmailContentEdit.SaveAndReturn") == true)
                {
                    if (ExecuteBeforeActionMetaAction("SaveAndReturn") == true)
                    {
                        result = SaveAndReturnInternal(frmData);

                        ExecuteAfterActionMetaAction("SaveAndReturn");

                        if (this.IsActionSuccesful() == true)
                        {
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EmailContentEdit.SaveAndReturn", "EmailContentEdit", "Community");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("SaveAndReturn");

                        if (!this.Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(this.ViewName, Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }

                return result;
            }
            else if (this.Request.IsAjaxRequest())
            {
                return new EmptyResult();
            }
            else
            {
                InitializeElements();
                return View(this.ViewName, Model);
            }
        } //SaveAndReturn

        /// <summary>
        /// Calls the specific MVC Controller internal SaveAndReturn.
        /// </summary>
        /// <param name="frmData">Form Data.</param>
        /// <returns>A composed ActionResult.</returns>
        protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(this.ViewName, Model);
        } //SaveAndReturnInternal

        /// <summary>
        /// Sets the validation for save and return.
        /// </summary>
        protected virtual void AddValidationNodesForSaveAndReturn()
        {
        } //AddValidationNodesForSaveAndReturn

        /// <summary>
        /// Refresh model and open modal.
        /// </summary>
        /// <param name="frmData">Form Data.</param>
        /// <returns>A composed ActionResult.</returns>
        public ActionResult RefreshModelOpenModal(FormCollection frmData)
        {
            // Like Save, except that validation is limited to the nodes registered in the context
            // below, plus whatever Model.Validate checks.
            if (this.ModelStorageEnabled == false && Model == null)
            {
                InitializeModel();
            }

            UpdateValueNodes(frmData);
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);

            MainFormUpdateReferenceDataVersionNorm();

            // The extra validation runs only when the model is still valid after the form was
            // copied; otherwise the flow goes straight to the invalid branches.
            if (Model.IsValid)
            {
                // The context gathers the nodes checked for this action and is disposed when the
                // block ends, so the set applies to this request only.
                using (NodeValidationContext validationContext = new NodeValidationContext())
                {
                        // The template id, body HTML and title HTML of the current content are the
                        // fields checked before the modal opens; subclasses add more through
                        // AddValidationNodesForRefreshModelOpenModal.
                        validationContext.AddNode(Model.CurrentEmailContent.Value.TemplateId);
                        validationContext.AddNode(Model.CurrentEmailContent.Value.BodyHTMLCode);
                        validationContext.AddNode(Model.CurrentEmailContent.Value.TitleHTMLCode);
                    AddValidationNodesForRefreshModelOpenModal();

                    // retorno is true when the model fails validation; in that case the node
                    // checks are skipped and IsValid is not changed by this block.
                    bool retorno = !Model.Validate();
                    if (!retorno)
                    {
                        bool retnode;
                        foreach (INode node in validationContext.Nodes)
                        {
                            // Every registered node is checked, even after one has failed, so all
                            // messages are collected in a single pass.
                            retnode = node.Validate();
                            if (!retnode)
                            {
                                // Only a failing node that carries messages marks the model
                                // invalid. For example, if TemplateId fails with one message and
                                // BodyHTMLCode passes, retorno becomes true, one message is added
                                // and IsValid ends up false.
                                if (node.ValidationMessages != null)
                                {
                                    retorno = true;
                                    Model.AddValidationMessages(node.ValidationMessages);
                                }
                            }
                        }

                        Model.IsValid = !retorno;
                    }
                }
            }

            // IsValid is read again here because the node checks above can set it to false.
            if (Model.IsValid)
            {
                ActionResult result = new EmptyResult();

                // The credit key is "EmailContentEdit.RefreshModelOpenModal", and a successful run
                // is charged with the screen code as a prefix.
                if (HasCreditsToPerformAction("EmailContentEdit.RefreshModelOpenModal") == true)
                {
                    if (ExecuteBeforeActionMetaAction("RefreshModelOpenModal") == true)
                    {
                        result = RefreshModelOpenModalInternal(frmData);

                        ExecuteAfterActionMetaAction("RefreshModelOpenModal");

                        if (this.IsActionSuccesful() == true)
                        {
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EmailContentEdit.RefreshModelOpenModal", "EmailContentEdit", "Community");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("RefreshModelOpenModal");

                        if (!this.Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(this.ViewName, Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }

                return result;
            }
            else if (this.Request.IsAjaxRequest())
            {
                return new EmptyResult();
            }
            else
            {
                InitializeElements();
                return View(this.ViewName, Model);
            }
        } //RefreshModelOpenModal

        /// <summary>
        /// Calls the specific MVC Controller internal RefreshModelOpenModal.
        /// </summary>
        /// <param name="frmData">Form Data.</param>
        /// <returns>A composed ActionResult.</returns>
        protected virtual ActionResult RefreshModelOpenModalInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(this.ViewName, Model);
        } //RefreshModelOpenModalInternal

        /// <summary>
        /// Adds the validation for RefreshModelOpenModal.
        /// </summary>
        protected virtual void AddValidationNodesForRefreshModelOpenModal()
        {
        } //AddValidationNodesForRefreshModelOpenModal

        /// <summary>
        /// Changes the selected multi-language.
        /// </summary>
        /// <param name="frmData">Form Data.</param>
        /// <returns>A composed ActionResult.</returns>
        public ActionResult MultiLanguageChange(FormCollection frmData)
        {
            // Unlike the save actions, a language change runs no validation, so a half-filled form
            // can still switch languages.
            if (this.ModelStorageEnabled == false && Model == null)
            {
                InitializeModel();
            }

            // The selected language arrives in the posted form, and
            // UpdateMultiLanguageDesiredCulture then switches the multilingual fields to it.
            UpdateValueNodes(frmData);
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);

            MainFormUpdateReferenceDataVersionNorm();

            // Stays an EmptyResult when credits or the before-hook refuse the change on an Ajax
            // request.
            ActionResult result = new EmptyResult();

            // The credit key is "EmailContentEdit.MultiLanguageChange", and a successful run is
            // charged as the screen code plus ".EmailContentEdit.MultiLanguageChange".
            if (HasCreditsToPerformAction("EmailContentEdit.MultiLanguageChange") == true)
            {
                if (ExecuteBeforeActionMetaAction("MultiLanguageChange") == true)
                {
                    result = MultiLanguageChangeInternal(frmData);

                    ExecuteAfterActionMetaAction("MultiLanguageChange");

                    if (this.IsActionSuccesful() == true)
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EmailContentEdit.MultiLanguageChange", "EmailContentEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("MultiLanguageChange");

                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        } //MultiLanguageChange

        /// <summary>
        /// Calls the specific MVC Controller internal MultiLanguageChange.
        /// </summary>
        /// <param name="frmData">Form Data.</param>
        /// <returns>Returns an empty result action.</returns>
        protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {
            // The culture is applied again before the elements are built, so the three editors
            // read the texts of the selected language.
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            // The three elements must be built before Render is called, since the fields used
            // below are the ones these methods set.
            InitializeSubjectTxtBoxElement();
            InitializeTitleCodeGenElement();
            InitializeBodyCodeGenElement();

            // The writer is disposed when the block ends; the markup is whatever was written to
            // it, and the EmptyResult returned adds nothing more.
            using (HtmlTextWriter hResult = CreateHtmlTextWriter())
            {
                // Render order sets the order of the markup: subject, then title, then body.
                _txtSubjectTxtBox.Render(hResult);
                _rtxaTitleCodeGen.Render(hResult);
                _rtxaBodyCodeGen.Render(hResult);
            }

            return new EmptyResult();
        } //MultiLanguageChangeInternal

        /// <summary>
        /// Fills all the model information with the data contained in the form to be saved
        /// </summary>
        /// <param name="frmData">frmData Form Data.</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
            //Nothing to do here by default
        } //FillModelWithMainFormFormData

        /// <summary>
        /// Main form update reference data version norm.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        } //MainFormUpdateReferenceDataVersionNorm

        /// <summary>
        /// Main form extensible attributes update.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        } //MainFormExtensibleAttributesUpdate

        /// <summary>
        /// Builds the model from the init action and perspective stored on the controller.
        /// </summary>
        protected override EmailContentEditModel CreateModel()
        {
            return new EmailContentEditModel(_currentInitAction, _currentPerspective);
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create()
        {
            // With model storage enabled, a Create request always starts from a new model rather
            // than reusing a stored one.
            if (this.ModelStorageEnabled == true)
            {
                BeforeModelInstanciation();
                // A perspective given on the request is kept by casting its numeric value to the
                // enum, so a perspective of 1 becomes the member whose value is 1; without one,
                // Create falls back to EmailContentEdit_P1.
                Model = new EmailContentEditModel(EmailContentEditInitActionEnum.Create, _currentPerspective.HasValue == true ? (EmailContentEditPerspectiveEnum)((int)_currentPerspective) : EmailContentEditPerspectiveEnum.EmailContentEdit_P1); //create init action
                AfterModelInstanciation();
                // The order matters: the model exists before its attributes are set, and the
                // attributes are set before defaults are applied.
                InitializeModelAttributes();
                SetModelDefaultValues();
            }

            ActionResult result = new EmptyResult();
            // The credit key is "EmailContentEdit.Create", and a successful run is charged as the
            // screen code plus ".EmailContentEdit.Create".
            if (HasCreditsToPerformAction("EmailContentEdit.Create") == true)
            {
                if (ExecuteBeforeActionMetaAction("Create") == true)
                {
                    result = CreateInternal();

                    ExecuteAfterActionMetaAction("Create");

                    if (this.IsActionSuccesful() == true)
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EmailContentEdit.Create", "EmailContentEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Create");

                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        } //Create

        /// <summary>
        /// Default Create step: prepares the model and returns the view, unless a redirect has
        /// started, in which case it returns an empty result so no view is written over the
        /// redirect.
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {
            InitModel();

            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // When AvoidInitializingElements is set, the view is returned without building the
            // elements and view actions here.
            if (AvoidInitializingElements == false)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(this.ViewName, Model);
        } //CreateInternal

        /// <summary>
        /// Builds a relative link to the Create action that carries the current perspective; if
        /// CurrentPerspective formats as "EmailContentEdit_P1", the result is
        /// "Events/EmailContentEdit/Create?Perspective=EmailContentEdit_P1".
        /// </summary>
        protected virtual string GetCreateHyperLink()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(@"Events/EmailContentEdit/Create");
            sb.AppendFormat(@"?{0}={1}", "Perspective", this.Model.CurrentPerspective);

            return sb.ToString();
        } //GetCreateHyperLink

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(long? id)
        {
            // The id is stored before the model is built, so the later steps of this request, such
            // as ProcessUpdateBoundArguments, can read it; a null id is stored as null.
            _updateId = id;

            if (this.ModelStorageEnabled == true)
            {
                BeforeModelInstanciation();
                // Same perspective rule as Create, except that with no perspective on the request
                // the default is EmailContentEdit_P2.
                Model = new EmailContentEditModel(EmailContentEditInitActionEnum.Update, _currentPerspective.HasValue == true ? (EmailContentEditPerspectiveEnum)((int)_currentPerspective) : EmailContentEditPerspectiveEnum.EmailContentEdit_P2); //update init action
                AfterModelInstanciation();
                // Order: attributes first, then the bound arguments of the update, then default
                // values, then the context URL, so each step sees the result of the one before it.
                InitializeModelAttributes();
                ProcessUpdateBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            // The credit key is "EmailContentEdit.Update", and a successful run is charged as the
            // screen code plus ".EmailContentEdit.Update".
            if (HasCreditsToPerformAction("EmailContentEdit.Update") == true)
            {
                if (ExecuteBeforeActionMetaAction("Update") == true)
                {
                    result = UpdateInternal();

                    ExecuteAfterActionMetaAction("Update");

                    if (this.IsActionSuccesful() == true)
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EmailContentEdit.Update", "EmailContentEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Update");

                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // A refused Update on a normal request returns the view built from the model as it
                // was set up above, together with the insufficient credits message.
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        } //Update
    } //EmailContentEditControllerGenerated
}
