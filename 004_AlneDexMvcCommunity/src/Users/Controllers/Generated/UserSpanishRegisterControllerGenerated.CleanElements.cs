using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Text;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcBase.Managers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.FileManager;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Common.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserSpanishRegisterControllerGenerated : CommunityControllerBase<UserSpanishRegisterModel>
    {
        #region elements Clean Methods

        /// <summary>
        /// Drops every cached element reference so the next InitializeElements rebuilds them from
        /// the current model instead of reusing stale instances.
        /// </summary>
        protected virtual void CleanElements()
        {
                            _frmMainForm = null;
                            _divMainFormContainer = null;
                            _divRegisterUser_StepRegisterWorkflow = null;
                            _divStepRegisterWorkflow_Step1 = null;
                            _spnStepRegisterWorkflow_Step1_Value = null;
                            _divRightTriangle_Step1 = null;
                            _divStepRegisterWorkflow_Step2 = null;
                            _spnStepRegisterWorkflow_Step2_Value = null;
                            _divRightTriangle_Step2 = null;
                            _divStepRegisterWorkflow_Step3 = null;
                            _spnStepRegisterWorkflow_Step3_Value = null;
                            _divRightTriangle_Step3 = null;
                            _brkbreakLine_1 = null;
                            _divRegisterUser_Content = null;
                            _divRegisterUser_Content_ManualSignup = null;
                            _divUserRegister_MainContent = null;
                            _divUserRegister_Content = null;
                            _divContent_Title = null;
                            _spnContent_Title_Value = null;
                            _divContainer_Main_Left = null;
                            _divContainer_FullName = null;
                            _lblContainer_FullName_Label = null;
                            _spnContainer_FullName_Field = null;
                            _spnContainer_FullName_Mandatory = null;
                            _divContainer_FirstLastName = null;
                            _lblContainer_FirstLastName_Label = null;
                            _txtContainer_FirstLastName_Field = null;
                            _spnContainer_FirstLastName_Mandatory = null;
                            _divContainer_Country = null;
                            _lblContainer_Country_Label = null;
                            _spnContainer_Country_Field = null;
                            _spnContainer_Country_Mandatory = null;
                            _divContainer_CompanyName = null;
                            _lblContainer_CompanyName_Label = null;
                            _lkpCompanyName = null;
                            _hdnCompanyNameHidden = null;
                            _txtCompanyNameText = null;
                            divCompanyInfoContainer = null;
                            imgCompanyImage = null;
                            divCompanyInfo = null;
                            spnCompanyName = null;
                            divCompanyInfoBrkbreakline = null;
                            spnCompanyDetails = null;
                            divCompanyInfoContainerDivdummy = null;
                            _spnContainer_CompanyName_Mandatory = null;
                            _divContainer_SelectedCompanyInfoContainer = null;
                            _divSelectedCompanyInfoContainer_Label = null;
                            _divSelectedCompanyInfoContainer = null;
                            _divContainer_Email = null;
                            _lblContainer_Email_Label = null;
                            _txtContainer_Email_Field = null;
                            _spnContainer_Email_Mandatory = null;
                            _divContainer_Username = null;
                            _lblContainer_Username_Label = null;
                            _lkpUserName = null;
                            _hdnUserNameHidden = null;
                            _txtUserNameText = null;
                            spnItemName = null;
                            _spnContainer_Username_Mandatory = null;
                            _divContainer_PasswordValidation = null;
                            _lblContainer_Password_Label = null;
                            _pwdContainer_Password_Field = null;
                            _spnContainer_Password_Mandatory = null;
                            _lblContainer_ConfirmPassword_Label = null;
                            _pwdContainer_ConfirmPassword_Field = null;
                            _spnContainer_ConfirmPassword_Mandatory = null;
                            _divContainer_PasswordMeter = null;
                            _divContainer_PasswordMeter_Label = null;
                            _pmContainer_PasswordMeter_Value = null;
                            _divContainer_SecurityQuestion = null;
                            _lblContainer_SecurityQuestion_Label = null;
                            _selContainer_SecurityQuestion_Field = null;
                            _scrShowHideOwnSecurityQuestion = null;
                            _spnContainer_SecurityQuestion_Mandatory = null;
                            _divContainer_OwnSecurityQuestion = null;
                            _lblContainer_OwnSecurityQuestion_Label = null;
                            _txtContainer_OwnSecurityQuestion_Field = null;
                            _spnContainer_OwnSecurityQuestion_Mandatory = null;
                            _divContainer_SecurityAnswer = null;
                            _lblContainer_SecurityAnswer_Label = null;
                            _txtContainer_SecurityAnswer_Field = null;
                            _spnContainer_SecurityAnswer_Mandatory = null;
                            _divContainer_SecurityMobilePhone = null;
                            _lblContainer_SecurityMobilePhone_Label = null;
                            _selContainer_SecurityMobilePhone_CallingCode_Field = null;
                            _txtContainer_SecurityMobilePhone_Field = null;
                            _spnContainer_SecurityMobilePhone_Mandatory = null;
                            _scrLimitInputChars = null;
                            _divContainer_TimeZoneList = null;
                            _lblContainer_TimeZoneList_Label = null;
                            _selContainer_TimeZoneList_Field = null;
                            _spnContainer_TimeZoneList_Mandatory = null;
                            _divContainer_ID = null;
                            _lblContainer_ID_Label = null;
                            _spnContainer_ID_Field_Container = null;
                            _spnContainer_ID_Mandatory = null;
                            _divContainer_IDNumber = null;
                            _lblContainer_IDNumber_Label = null;
                            _spnContainer_IDNumber_Field = null;
                            _spnContainer_IDNumber_Mandatory = null;
                            _divContainer_IssueDate = null;
                            _lblContainer_IssueDate_Label = null;
                            _spnContainer_IssueDate_Field = null;
                            _spnContainer_IssueDate_Mandatory = null;
                            _divContainer_ExpirationDate = null;
                            _lblContainer_ExpirationDate_Label = null;
                            _spnContainer_ExpirationDate_Field = null;
                            _spnContainer_ExpirationDate_Mandatory = null;
                            _divContainer_AssoAuthCertUser = null;
                            _lblContainer_AssoAuthCertUser_Label = null;
                            _divContainer_AssoAuthCertUser_Field = null;
                            _chkContainer_AssoAuthCertUser_Field_Value = null;
                            _lblContainer_AssoAuthCertUser_Field_Label = null;
                            _spnContainer_AssoAuthCertUser_Mandatory = null;
                            _scrResizeScriptFix = null;
                            _divContainer_Main_Right = null;
                            _divtablePhoto = null;
                            _divtablePhotoCtzUserImage = null;
                            _btnButtonAddPhoto = null;
                            _btnButtonChangePhoto = null;
                            _divUserRegister_Content_NoCard = null;
                            _divContent_Title_NoCard = null;
                            _spnContent_Title_NoCard_Value = null;
                            _divContent_NoCard_Content = null;
                            _spnContent_NoCard_Content_Message = null;
                            _divContent_NoCard_ContentBrkbreakline_2 = null;
                            _btnProceedButtonToRead = null;
                            _divCertificateRow = null;
                            _scSelectCertificate = null;
                            _divUserRegister_SignupType_Menu = null;
                            _divSignupType_Menu_Container = null;
                            _divMenu_Content_Title = null;
                            _spnMenu_Content_Title_Value = null;
                            _divMenu_Content_ManualSignup = null;
                            _imgMenu_Content_ManualSignup_Icon = null;
                            _spnMenu_Content_ManualSignup_Icon_Label = null;
                            _divMenu_Content_SpanishSignup = null;
                            _imgMenu_Content_SpanishSignup_Icon = null;
                            _spnMenu_Content_SpanishSignup_Icon_Label = null;
                            _divUserRegister_Proceed = null;
                            _spnConfirmTermsOfUse_Text = null;
                            _lnkConfirmTermsOfUse_Link = null;
                            _divProceed = null;
                            _spnProceed_Value = null;
                            _frmMainFormDivHiddenElements = null;
                            _hdnRegisterManualAction = null;
                            _hdnRegisterPortugueseCardAction = null;
                            _hdnRegisterSpanishCardAction = null;
                            _hdnAppletInitData = null;
                            _suappsignAndUploadApplet = null;
                }

        #endregion

        #region default values

        /// <summary>
        /// Sets Default Values for the Model that are constant throughout all Controller Actions.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Defaults apply only when the value is unset, so a value already bound from input or
            // restored from storage is kept.
            if (!Model.CardInserted.HasValue)
            {
                Model.CardInserted.Value = false;
            }

            // Certificate association defaults to on. A user must explicitly clear it to register
            // without associating a digital certificate.
            if (!Model.AssociateDigitalCertificate.HasValue)
            {
                Model.AssociateDigitalCertificate.Value = true;
            }
        }

        /// <summary>
        /// Initialize Model nodes structure for valid data types
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // These nodes must exist before binding or validation, because Join reads
            // Model.UserAccess.Value.UserName directly.
            Model.UserAccess.Value = new UserAccessModel();

            Model.SuggestedUsernames.Value = new NodeBase<UserAccessModelValueNode>();
            // Child nodes are created up front so the suggestion list can be filled without a null
            // check.
            Model.SuggestedUsernames.Value.InitializeChildNodes();
        }

        #endregion

        #region actions auxiliary methods

        #region Action Join

        /// <summary>
        /// Join will make a call to the generated view after successfuly filling the model based on the posted form
        /// </summary>
        public ActionResult Join(FormCollection frmData)
        {
            // When model storage is disabled the model may not exist yet on a post, so it is built
            // here before form values are bound into it. With storage enabled, the stored model is
            // used.
            if (!this.ModelStorageEnabled && this.Model == null) InitializeModel();

            // Posted values must be bound before any validation or credit check, because both read
            // the model.
            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();

            // Field-level validation runs only when form binding left the model valid.
            // Model.Validate() runs first, and the per-node checks run only if it passes. So when
            // the model is already invalid, node messages are not added on top of model messages.
            if (Model.IsValid)
            {
                using(var validationContext = new NodeValidationContext())
                {
                    validationContext.AddNode(Model.UserToRegister.Value.Contact.Value.EmailAddress);
                    validationContext.AddNode(Model.UserToRegister.Value.DisplayName);
                    validationContext.AddNode(Model.UserToRegister.Value.SelectedSecurityQuestion);
                    validationContext.AddNode(Model.UserToRegister.Value.SecurityQuestion);
                    validationContext.AddNode(Model.UserToRegister.Value.SecurityAnswer);
                    validationContext.AddNode(Model.UserToRegister.Value.CountryCode);
                    validationContext.AddNode(Model.UserAccess.Value.UserName);
                    validationContext.AddNode(Model.UserToRegister.Value.Contact.Value.SecuritySMSNumber);
                    validationContext.AddNode(Model.UserToRegister.Value.TimeZoneRefDataCode);
                    validationContext.AddNode(Model.CompanyName);
    
                    // Derived controllers add their own nodes here. They are validated together
                    // with the fixed list above in the same loop, so any added node must expose
                    // Validate and ValidationMessages like the others.
                    AddValidationNodesForJoin();
    
                    bool containsErrors = !Model.Validate();
                    if (!containsErrors)
                    {
                            foreach (var node in validationContext.Nodes)
                            {
                                bool valid = node.Validate();
                                // A node that fails validation but has null ValidationMessages
                                // does not mark the model invalid. Only failures that carry
                                // messages set containsErrors and reach the model.
                                if(!valid && node.ValidationMessages != null)
                                {
                                    containsErrors = true;
                                    Model.AddValidationMessages(node.ValidationMessages);
                                }
                            }
    
                            // IsValid is recomputed only on this path. If Model.Validate()
                            // returned false, IsValid keeps its earlier value, so the check that
                            // follows still reads that value.
                            Model.IsValid = !containsErrors;
                    }
                }
            }

            // This is checked again because the block above may have turned IsValid to false.
            // Credits are consulted and charged only for input that passed validation.
            if (Model.IsValid)
            {
                // execute only if validation passes

                ActionResult actionResult = new EmptyResult();

                //Verifies if there is enough credits to proceed
                if (HasCreditsToPerformAction("UserSpanishRegister.Join"))
                {
                    // The before-meta-action acts as a gate. When it returns false, JoinInternal
                    // and the after-meta-action are both skipped, and no credit is charged.
                    if (ExecuteBeforeActionMetaAction("Join"))
                    {
                        actionResult = JoinInternal(frmData);
                        ExecuteAfterActionMetaAction("Join");

                        // Credit is charged only after the internal action and the
                        // after-meta-action have both run, and only when the action reports
                        // success. A failed join consumes nothing.
                        if (this.IsActionSuccesful())
                        {
                            // * Action Credit Management
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".UserSpanishRegister.Join", "UserSpanishRegister", "Community");
                        }
                    }
                    else
                    {
                        // For AJAX requests actionResult stays an EmptyResult. The failure message
                        // is the only output, and no view is rendered.
                        AddExecuteBeforeActionFailedMessage("Join");

                        if (!Request.IsAjaxRequest())
                        {
                            ///* all MVC actions that are &quot;co-related&quot; to a view in the generated code are not AJAX requests by default
                            //* this 'if' is here to future-proof fondness when screen print gets to work with AJAX requests
                            //* by that point no change will be required to the generated code, and feature will just work

                            // in other case, assume initialization is required since it does no harm, but might be required on some scenario
                            InitializeElements();
                            actionResult = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    //There arent enough credits, warns the user, credit error is bound in separated action result
                    AddCreditsInsufficientMessage();

                    // Same as the gate failure: AJAX callers get an EmptyResult and must read the
                    // credit message from the model state.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }

                return actionResult;
            }
            else
            {
                // Invalid AJAX posts return nothing. Validation messages stay on the model, and
                // the view is not re-rendered.
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                else
                {
                    // Elements must be initialized before View is called, because the view reads
                    // them when it renders.
                    InitializeElements();
                    return View(ViewName, Model);
                }
            }
        }

        /// <summary>
        /// This method is expected to be overridden by controllers to add the required validation nodes for the Join
        /// </summary>
        protected virtual void AddValidationNodesForJoin()
        {

        }

        /// <summary>
        /// Method not exposed on external interface, called in the Join action for additional actions implementation
        /// </summary>
        protected virtual ActionResult JoinInternal(FormCollection frmData) {
            // Default implementation: it only re-renders the view. Derived controllers override
            // this to do the real join.
            InitializeElements();
            return View(ViewName, Model);
        }
        #endregion
        #region Action ValidateCountry

        /// <summary>
        /// ValidateCountry will make a call to the generated view after successfuly filling the model based on the posted form
        /// </summary>
        public ActionResult ValidateCountry(FormCollection frmData)
        {
            if (!this.ModelStorageEnabled && this.Model == null) InitializeModel();

            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();

                // Unlike Join, this action has no validation step. The credit check and
                // meta-actions run on whatever the form bound, even if it is invalid.
                ActionResult actionResult = new EmptyResult();

                //Verifies if there is enough credits to proceed
                if (HasCreditsToPerformAction("UserSpanishRegister.ValidateCountry"))
                {
                    if (ExecuteBeforeActionMetaAction("ValidateCountry"))
                    {
                        actionResult = ValidateCountryInternal(frmData);
                        ExecuteAfterActionMetaAction("ValidateCountry");

                        if (this.IsActionSuccesful())
                        {
                            // * Action Credit Management
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".UserSpanishRegister.ValidateCountry", "UserSpanishRegister", "Community");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("ValidateCountry");

                        if (!Request.IsAjaxRequest())
                        {
                            ///* all MVC actions that are &quot;co-related&quot; to a view in the generated code are not AJAX requests by default
                            //* this 'if' is here to future-proof fondness when screen print gets to work with AJAX requests
                            //* by that point no change will be required to the generated code, and feature will just work

                            // in other case, assume initialization is required since it does no harm, but might be required on some scenario
                            InitializeElements();
                            actionResult = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    //There arent enough credits, warns the user, credit error is bound in separated action result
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
        /// Method not exposed on external interface, called in the ValidateCountry action for additional actions implementation
        /// </summary>
        protected virtual ActionResult ValidateCountryInternal(FormCollection frmData) {
            // Default: re-renders the view. The actual country check belongs in an override.
            InitializeElements();
            return View(ViewName, Model);
        }
        #endregion
        #region Action CheckIfUnusedEmail

        /// <summary>
        /// CheckIfUnusedEmail will make a call to the generated view after successfuly filling the model based on the posted form
        /// </summary>
        public ActionResult CheckIfUnusedEmail(FormCollection frmData)
        {
            if (!this.ModelStorageEnabled && this.Model == null) InitializeModel();

            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();

                // Like ValidateCountry, there is no validation before the credit check. An
                // availability check can run on incomplete input.
                ActionResult actionResult = new EmptyResult();

                //Verifies if there is enough credits to proceed
                if (HasCreditsToPerformAction("UserSpanishRegister.CheckIfUnusedEmail"))
                {
                    if (ExecuteBeforeActionMetaAction("CheckIfUnusedEmail"))
                    {
                        actionResult = CheckIfUnusedEmailInternal(frmData);
                        ExecuteAfterActionMetaAction("CheckIfUnusedEmail");

                        if (this.IsActionSuccesful())
                        {
                            // * Action Credit Management
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".UserSpanishRegister.CheckIfUnusedEmail", "UserSpanishRegister", "Community");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("CheckIfUnusedEmail");

                        if (!Request.IsAjaxRequest())
                        {
                            ///* all MVC actions that are &quot;co-related&quot; to a view in the generated code are not AJAX requests by default
                            //* this 'if' is here to future-proof fondness when screen print gets to work with AJAX requests
                            //* by that point no change will be required to the generated code, and feature will just work

                            // in other case, assume initialization is required since it does no harm, but might be required on some scenario
                            InitializeElements();
                            actionResult = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    //There arent enough credits, warns the user, credit error is bound in separated action result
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
        /// Method not exposed on external interface, called in the CheckIfUnusedEmail action for additional actions implementation
        /// </summary>
        protected virtual ActionResult CheckIfUnusedEmailInternal(FormCollection frmData) {
            // Default: re-renders the view. An override performs the actual e-mail lookup.
            InitializeElements();
            return View(ViewName, Model);
        }
        #endregion
        #region Action CheckIfUnusedUsername

        /// <summary>
        /// CheckIfUnusedUsername will make a call to the generated view after successfuly filling the model based on the posted form
        /// </summary>
        public ActionResult CheckIfUnusedUsername(FormCollection frmData)
        {
            if (!this.ModelStorageEnabled && this.Model == null) InitializeModel();

            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();

                // No validation before the credit check, so the username check runs on the raw
                // bound value.
                ActionResult actionResult = new EmptyResult();

                //Verifies if there is enough credits to proceed
                if (HasCreditsToPerformAction("UserSpanishRegister.CheckIfUnusedUsername"))
                {
                    if (ExecuteBeforeActionMetaAction("CheckIfUnusedUsername"))
                    {
                        actionResult = CheckIfUnusedUsernameInternal(frmData);
                        ExecuteAfterActionMetaAction("CheckIfUnusedUsername");

                        if (this.IsActionSuccesful())
                        {
                            // * Action Credit Management
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".UserSpanishRegister.CheckIfUnusedUsername", "UserSpanishRegister", "Community");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("CheckIfUnusedUsername");

                        if (!Request.IsAjaxRequest())
                        {
                            ///* all MVC actions that are &quot;co-related&quot; to a view in the generated code are not AJAX requests by default
                            //* this 'if' is here to future-proof fondness when screen print gets to work with AJAX requests
                            //* by that point no change will be required to the generated code, and feature will just work

                            // in other case, assume initialization is required since it does no harm, but might be required on some scenario
                            InitializeElements();
                            actionResult = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    //There arent enough credits, warns the user, credit error is bound in separated action result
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
        /// Method not exposed on external interface, called in the CheckIfUnusedUsername action for additional actions implementation
        /// </summary>
        protected virtual ActionResult CheckIfUnusedUsernameInternal(FormCollection frmData) {
            // Default: re-renders the view. An override performs the actual username lookup.
            InitializeElements();
            return View(ViewName, Model);
        }
        #endregion

        #endregion

        /// <summary>
        /// Fills the model that supports the main form based on the form using the poco assigned as the model
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// Updates the reference data
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Create Model for Standard Controller
        /// </summary>
        protected override UserSpanishRegisterModel CreateModel()
        {
            // The model is created from the current init action and perspective, so a model built
            // outside Index carries the same context.
            return new UserSpanishRegisterModel(_currentInitAction, _currentPerspective);
        }

        #region actions

        /// <summary>
        /// Landing page for the Action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string realm)
        {
            // The realm is kept for use later in the request, so it is stored before the model is
            // built.
            _indexRealm = realm;
            // The model is rebuilt on every GET only when storage is enabled. The order matters:
            // attribute nodes must exist before bound arguments are processed, and defaults are
            // applied last so they do not overwrite bound values.
            if (this.ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // If no perspective was supplied, the cast of 0 selects the enum's zero value.
                Model = new UserSpanishRegisterModel(UserSpanishRegisterInitActionEnum.Index, _currentPerspective.HasValue ? (UserSpanishRegisterPerspectiveEnum)_currentPerspective.Value : 0);
                AfterModelInstanciation();

                InitializeModelAttributes();

                ProcessIndexBoundArguments();

                // Defaults run after ProcessIndexBoundArguments. They fill only values that are
                // still unset (see SetModelDefaultValues), so bound arguments win.
                SetModelDefaultValues();

                UpdateCurrentContextUrl();
            }

            ActionResult actionResult = new EmptyResult();
            // The landing page is credit-gated the same way as the post actions. Without credits,
            // a non-AJAX request still renders the view with the warning message.
            if (HasCreditsToPerformAction("UserSpanishRegister.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    actionResult = IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");

                    if (this.IsActionSuccesful())
                    {
                        // * Action Credit Management
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".UserSpanishRegister.Index", "UserSpanishRegister", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                //There arent enough credits, warns the user, credit error is bound in separated action result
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
        /// Method not exposed on external interface, called in the Index action for additional actions implementation
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();

            // A redirect started during InitModel ends the action with an empty result. Rendering
            // the view at that point would conflict with the redirect.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // Derived controllers can set AvoidInitializingElements to skip both element and
            // view-action initialization, for example when the view does not need them.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return base.View(ViewName, Model);
        }

        protected virtual void ProcessIndexBoundArguments()
        {

        }

        protected virtual string GetIndexHyperLink()
        {
            var parametersBuilder = new StringBuilder();
            parametersBuilder.Append("Users/UserSpanishRegister/Index");
            // The current perspective goes into the query string so the link reopens the screen in
            // the same perspective, e.g. "Users/UserSpanishRegister/Index?Perspective=X".
            parametersBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return parametersBuilder.ToString();
        }

        #endregion
    }
}
