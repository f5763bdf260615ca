/*
 * Builds and caches the view elements (buttons, links and a screen-number span) of the
 * recognized-certificate generic-data edit screen, and handles the AddIssuer post action. Each
 * Initialize method creates its element only while the backing field is null, attaches text
 * wrappers and a click trigger, and publishes the element into ViewData under its Id so the view
 * can render it. InitializeElements calls the base setup, then every element initializer in a
 * fixed order, then the after-initialize hook, and CleanElements nulls the fields so the next
 * InitializeElements call rebuilds them. The text, help text and tooltip of the screen-number span
 * depend on the model's current perspective. AddIssuer loads form data into the model, checks
 * credits and a before-action hook, and renders the view or an empty result.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class RecognizedCertificateGenericDataEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateGenericDataEditModel>
    {
        /// <summary>
        /// Builds the cancel button once per element lifecycle: its click runs the client-side
        /// JavaScript method historyGoBack after a translated confirmation prompt, whose screen
        /// code lets the translator replace the English default message.
        /// </summary>
        public virtual void InitializeCancelButtonElement()
        {
            // The null guard makes repeated InitializeElements calls cheap and keeps one instance;
            // after CleanElements sets the field to null, this block runs again and creates a
            // fresh button.
            if (_btnCancelButton == null)
            {
                // The same wrapper instance is assigned to HelpText, Title and Text, so all three
                // show the same label unless one is later replaced.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lclStringValueWrapper = null;
                lclStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel");
                _btnCancelButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Certificatekb.RecognizedCertificateGenericDataEdit.btnCancelButton") { Controller = this, Id = "btnCancelButton", HelpText = lclStringValueWrapper, Title = lclStringValueWrapper, Text = lclStringValueWrapper };
                // Runs only when the button's text is a format wrapper; it exposes the format's
                // values to the page as JSON in a data-sentencevalues attribute.
                if (_btnCancelButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var lclStringValues = new System.Collections.Generic.List<object>();
                    var lclStringFormat = _btnCancelButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var lclStringValue in lclStringFormat.Values)
                    {
                        // Each format value becomes an entry with an empty Name; a value that has
                        // none becomes an empty string, so for two values where only the first
                        // holds "5", the list holds "5" and "" in that order.
                        lclStringValues.Add(new { Name = string.Empty, Value = (lclStringValue.HasValue ? lclStringValue.Value : string.Empty) });
                    }
                    _btnCancelButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lclStringValues);
                }
                _btnCancelButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() { MethodName = "historyGoBack", ConfirmationMessage = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = "Community.Certificatekb.RecognizedCertificateGenericDataEdit.confMsg_CancelButton", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ConfirmationMessage, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Do you really wish to cancel this operation?") } });
                // The ViewData key matches the element Id, which is how the view looks the element
                // up.
                ViewData["btnCancelButton"] = _btnCancelButton;
            }
        }

        /// <summary>
        /// Builds the top import button, whose click opens a 500 by 500 modal dialog showing the
        /// Index action of the ImportCertificateData controller in the Support area inside an
        /// iframe.
        /// </summary>
        public virtual void InitializeTopImportButtonElement()
        {
            if (_btnTopImportButton == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lclStringValueWrapper = null;
                lclStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Import Certificate Data");
                _btnTopImportButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Certificatekb.RecognizedCertificateGenericDataEdit.btnTopImportButton") { Controller = this, Id = "btnTopImportButton", CssClass = "btn btn-sm btn-main", HelpText = lclStringValueWrapper, Title = lclStringValueWrapper, Text = lclStringValueWrapper };
                if (_btnTopImportButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var lclStringValues = new System.Collections.Generic.List<object>();
                    var lclStringFormat = _btnTopImportButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var lclStringValue in lclStringFormat.Values)
                    {
                        lclStringValues.Add(new { Name = string.Empty, Value = (lclStringValue.HasValue ? lclStringValue.Value : string.Empty) });
                    }
                    _btnTopImportButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lclStringValues);
                }
                // EscClose false means Escape does not dismiss the dialog, while ModalClose true
                // allows closing it through the modal's own close control; the dialog shows its
                // title and lets the iframe scroll.
                _btnTopImportButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger() { ModalDialogId = "ImportCertificateDataModal", DialogHeight = 500, DialogWidth = 500, ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true, AreaName = "Support", ControllerName = "ImportCertificateData", ActionName = "Index" });
                ViewData["btnTopImportButton"] = _btnTopImportButton;
            }
        }

        /// <summary>
        /// Builds the top Next button, which posts the form by Ajax to this controller's Next
        /// action while blocking the form during the request.
        /// </summary>
        public virtual void InitializeTopNextButtonElement()
        {
            if (_btnTopNextButton == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lclStringValueWrapper = null;
                lclStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Next >>>");
                _btnTopNextButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Certificatekb.RecognizedCertificateGenericDataEdit.btnTopNextButton") { Controller = this, Id = "btnTopNextButton", CssClass = "btn btn-sm btn-main", HelpText = lclStringValueWrapper, Title = lclStringValueWrapper, Text = lclStringValueWrapper };
                if (_btnTopNextButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var lclStringValues = new System.Collections.Generic.List<object>();
                    var lclStringFormat = _btnTopNextButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var lclStringValue in lclStringFormat.Values)
                    {
                        lclStringValues.Add(new { Name = string.Empty, Value = (lclStringValue.HasValue ? lclStringValue.Value : string.Empty) });
                    }
                    _btnTopNextButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lclStringValues);
                }
                // Area and controller come from this controller's own properties, so a derived
                // controller posts to itself; BypassFormSubmit false keeps the form data in the
                // post.
                _btnTopNextButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "Next", UseAjax = true, BlockForm = true });
                ViewData["btnTopNextButton"] = _btnTopNextButton;
                // Called after the button is published to ViewData, passing the service action
                // code of the Next action so that action's configuration is applied to the same
                // instance the view will render.
                GetServiceActionConfiguration(new string[] { "RecognizedCertificateGenericDataEdit.Next" }, _btnTopNextButton);
            }
        }

        /// <summary>
        /// Builds the link back to the Index action of the RecognizedCertificateManagement
        /// controller in this controller's area, opened in the same window.
        /// </summary>
        public virtual void InitializeBackElement()
        {
            if (_lnkBack == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lclStringValueWrapper = null;
                lclStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back to Recognized Certificates Management");
                // OpenInNewWindow is a delegate wrapper that always yields false, so the value is
                // evaluated when read rather than stored.
                _lnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Certificatekb.RecognizedCertificateGenericDataEdit.lnkBack") { Controller = this, Id = "lnkBack", CssClass = "FenlalioButton", HelpText = lclStringValueWrapper, Title = lclStringValueWrapper, Text = lclStringValueWrapper, OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return false; }) };
                if (_lnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var lclStringValues = new System.Collections.Generic.List<object>();
                    var lclStringFormat = _lnkBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var lclStringValue in lclStringFormat.Values)
                    {
                        lclStringValues.Add(new { Name = string.Empty, Value = (lclStringValue.HasValue ? lclStringValue.Value : string.Empty) });
                    }
                    _lnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lclStringValues);
                }
                // The redirect trigger receives this controller so it can build the target route
                // for the named area, controller and action.
                _lnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = AREA_NAME, ControllerName = "RecognizedCertificateManagement", ActionName = "Index" });
                ViewData["lnkBack"] = _lnkBack;
                // Applies the configuration of the management Index service action to the link, as
                // the Next button does for its own action.
                GetServiceActionConfiguration(new string[] { "RecognizedCertificateManagement.Index" }, _lnkBack);
            }
        }

        /// <summary>
        /// Builds the screen-number span, whose text, help text and tooltip come from the
        /// perspective placeholder methods instead of fixed strings.
        /// </summary>
        public virtual void InitializeScreenNumberElement()
        {
            if (_spnScreenNumber == null)
            {
                // Passes null as the sentence code; in the Default perspective the placeholder
                // lookup on the next line sets one. In the Create and Update perspectives the help
                // text and tooltip lookups match only the key Title, so both are null here.
                _spnScreenNumber = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) { Controller = this, Id = "spnScreenNumber", HelpText = InitializePerspectivePlaceholderHelpText("ScreenNumber"), Title = InitializePerspectivePlaceholderToolTip("ScreenNumber") };
                // In the Default perspective this yields the text TBD and sets the span's sentence
                // code; in the Create and Update perspectives the ScreenNumber key matches no
                // case, so Text becomes null.
                _spnScreenNumber.Text = InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
                InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
                ViewData["spnScreenNumber"] = _spnScreenNumber;
            }
        }

        /// <summary>
        /// Builds the help link, which redirects in the same window to the Index action of the Help
        /// controller in the Common area and takes the Help.Index service action configuration.
        /// </summary>
        public virtual void InitializeHelpElement()
        {
            if (_lnkHelp == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lclStringValueWrapper = null;
                lclStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Help");
                _lnkHelp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Certificatekb.RecognizedCertificateGenericDataEdit.lnkHelp") { Controller = this, Id = "lnkHelp", HelpText = lclStringValueWrapper, Title = lclStringValueWrapper, Text = lclStringValueWrapper, OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return false; }) };
                if (_lnkHelp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var lclStringValues = new System.Collections.Generic.List<object>();
                    var lclStringFormat = _lnkHelp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var lclStringValue in lclStringFormat.Values)
                    {
                        lclStringValues.Add(new { Name = string.Empty, Value = (lclStringValue.HasValue ? lclStringValue.Value : string.Empty) });
                    }
                    _lnkHelp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lclStringValues);
                }
                _lnkHelp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = "Common", ControllerName = "Help", ActionName = "Index" });
                ViewData["lnkHelp"] = _lnkHelp;
                GetServiceActionConfiguration(new string[] { "Help.Index" }, _lnkHelp);
            }
        }

        /// <summary>
        /// Order matters: base elements come first, the main form precedes the fields it contains,
        /// and OnAfterInitializeElements runs last so its hook sees every element already built and
        /// in ViewData.
        /// </summary>
        public override void InitializeElements()
        {
            // The base class sets up its shared elements before this screen adds its own.
            base.InitializeElements();
            InitializeMainFormElement();
            InitializeScreenNumberElement();
            InitializeHelpElement();
            InitializeActionTitleElement();
            InitializeReferenceElement();
            InitializeNameElement();
            InitializeCertificateTypeTextElement();
            InitializeCertificateTypeElement();
            InitializeOCSPLocationElement();
            InitializeCRLAddressElement();
            InitializeDriversElement();
            InitializeAddDriverButtonElement();
            InitializeRemoveDriverButtonElement();
            InitializeIssuersElement();
            InitializeAddIssuerButtonElement();
            InitializeRemoveIssuerButtonElement();
            InitializeSecureEmailElement();
            InitializeClientAuthenticationElement();
            InitializeServerAuthenticationElement();
            InitializeCodeSigningElement();
            InitializeCertificateSigningElement();
            InitializeOffLineCRLSigningElement();
            InitializeCRLSigningElement();
            InitializeDigitalSignatureElement();
            InitializeKeyAgreementElement();
            InitializeNonRepudiationElement();
            InitializeDocumentSigningElement();
            InitializeKeyEnciphermentElement();
            InitializeRegisterCompanyElement();
            InitializeRegisterUserElement();
            InitializeAuthenticateUserElement();
            InitializeSignDocumentsElement();
            InitializeSignDocumentsWithRepresentationElement();
            InitializeDataEncryptionElement();
            InitializeActionsScopeIconElement();
            InitializeActionsScopeTextElement();
            InitializeMarketsElement();
            InitializePortalsElement();
            InitializeImportButtonElement();
            InitializeNextButtonElement();
            InitializeCancelButtonElement();
            InitializeTopImportButtonElement();
            InitializeTopNextButtonElement();
            InitializeBackElement();
            // Hook for derived controllers to adjust the finished elements; it runs on every call,
            // even when the lazy guards skip all rebuilding.
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Picks a placeholder text by perspective and key, and when an element is passed also
        /// gives it the sentence code matching that pair, so the translated text can override the
        /// English default.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
            // Only the Default perspective knows the key ScreenNumber, and only Create and Update
            // know the key Title; any other pair, or a perspective outside these three cases,
            // returns null and leaves the element's sentence code unchanged.
            switch (Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateGenericDataEditPerspectiveEnum.Default:
                    if (key == "ScreenNumber")
                    {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("TBD");
                        // A null element gets just the text wrapper and no sentence code.
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Certificatekb.RecognizedCertificateGenericDataEdit.Default_ScreenNumber");
                        }
                    }
                    break;
                case AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateGenericDataEditPerspectiveEnum.CreateRecognizedCertificate:
                    if (key == "Title")
                    {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create New Recognized Certificate - Generic Data");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Certificatekb.RecognizedCertificateGenericDataEdit.CreateRecognizedCertificate_Title");
                        }
                    }
                    break;
                case AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateGenericDataEditPerspectiveEnum.UpdateRecognizedCertificate:
                    if (key == "Title")
                    {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Update Recognized Certificate - Generic Data");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Certificatekb.RecognizedCertificateGenericDataEdit.UpdateRecognizedCertificate_Title");
                        }
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Returns an empty-string help text for the same perspective and key pairs the value
        /// method knows, and null for every other pair, so callers can tell an empty help text from
        /// no placeholder at all.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateGenericDataEditPerspectiveEnum.Default:
                    if (key == "ScreenNumber")
                    {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                case AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateGenericDataEditPerspectiveEnum.CreateRecognizedCertificate:
                    if (key == "Title")
                    {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                case AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateGenericDataEditPerspectiveEnum.UpdateRecognizedCertificate:
                    if (key == "Title")
                    {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Mirrors the help-text lookup for tooltips: an empty-string wrapper for a known
        /// perspective and key pair, null otherwise.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateGenericDataEditPerspectiveEnum.Default:
                    if (key == "ScreenNumber")
                    {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                case AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateGenericDataEditPerspectiveEnum.CreateRecognizedCertificate:
                    if (key == "Title")
                    {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                case AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateGenericDataEditPerspectiveEnum.UpdateRecognizedCertificate:
                    if (key == "Title")
                    {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Resets the cached element fields to null so the next InitializeElements call creates new
        /// instances in place of the cached ones.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _spnActionTitle = null;
            _txtReference = null;
            _txtName = null;
            _lblCertificateTypeText = null;
            _selCertificateType = null;
            _txtOCSPLocation = null;
            _txtCRLAddress = null;
            _btnAddDriverButton = null;
            _btnRemoveDriverButton = null;
            _btnAddIssuerButton = null;
            _btnRemoveIssuerButton = null;
            _chkSecureEmail = null;
            _chkClientAuthentication = null;
            _chkServerAuthentication = null;
            _chkCodeSigning = null;
            _chkCertificateSigning = null;
            _chkOffLineCRLSigning = null;
            _chkCRLSigning = null;
            _chkDigitalSignature = null;
            _chkKeyAgreement = null;
            _chkNonRepudiation = null;
            _chkDocumentSigning = null;
            _chkKeyEncipherment = null;
            _rdbgRegisterCompany = null;
            _rdbgRegisterUser = null;
            _rdbgAuthenticateUser = null;
            _rdbgSignDocuments = null;
            _rdbgSignDocumentsWithRepresentation = null;
            _rdbgDataEncryption = null;
            _imgActionsScopeIcon = null;
            _lblActionsScopeText = null;
            _btnImportButton = null;
            _btnNextButton = null;
            _btnCancelButton = null;
            _btnTopImportButton = null;
            _btnTopNextButton = null;
            _lnkBack = null;
            _spnScreenNumber = null;
            _lnkHelp = null;
        }

        /// <summary>
        /// Empty override: this screen sets no model defaults beyond what the base does.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Empty override: this screen adds no model attributes beyond what the base does.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }

        /// <summary>
        /// Handles the AddIssuer post: prepares the model, merges the posted form into it, and runs
        /// the action only if the user has credits and the before-action hook allows it.
        /// </summary>
        public System.Web.Mvc.ActionResult AddIssuer(System.Web.Mvc.FormCollection frmData)
        {
            // When model storage is off no stored model can be restored, so a missing model is
            // created here before form values are written into it.
            if ((!ModelStorageEnabled))
            {
                if (Model == null)
                {
                    InitializeModel(false);
                }
            }
            // Form values are written into the model before any check, so error paths re-render
            // the view with the user's input kept.
            base.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // Stays an empty result for Ajax requests that fail the credit or before-action check,
            // so no view is rendered for those requests.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("RecognizedCertificateGenericDataEdit.AddIssuer"))
            {
                // A false return from the before-action hook skips AddIssuerInternal, the
                // after-action hook and the credit charge.
                if (ExecuteBeforeActionMetaAction("AddIssuer"))
                {
                    result = AddIssuerInternal(frmData);
                    ExecuteAfterActionMetaAction("AddIssuer");
                    // Credits are charged only when the action reports success, under a key made
                    // from ScreenCode plus the action name.
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RecognizedCertificateGenericDataEdit.AddIssuer", "RecognizedCertificateGenericDataEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AddIssuer");
                    // Full-page requests get the view back with rebuilt elements so the failure
                    // message can be shown.
                    if ((!Request.IsAjaxRequest()))
                    {
                        InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                // No credits: a message is added and the action itself never runs.
                AddCreditsInsufficientMessage();
                if ((!Request.IsAjaxRequest()))
                {
                    InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default implementation only rebuilds the elements and renders the view; a derived
        /// controller overrides it to do the actual issuer work.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult AddIssuerInternal(System.Web.Mvc.FormCollection frmData)
        {
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }
    }
}
