/*
 * Provides the overridable base controller for the "Add Issuer" support screen, which edits a
 * RecognizedCertificateGenericDataEditModel through an issuer text box, a certificate file input
 * and two hidden inputs. Each element-initialization method builds one view element once, links it
 * to this controller and stores it in ViewData under its id. InitializeElements calls those
 * methods in a fixed order, wrapped by the base initialization and OnAfterInitializeElements. The
 * Add, CheckFileId, ImportFileId and Index actions all follow the same steps: make sure a model
 * exists, merge posted data, check credits, run the before meta action, call an overridable
 * internal method, run the after meta action and record credit use on success. The element fields
 * act as a per-controller cache, and CleanElements clears them so the next initialization rebuilds
 * everything.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    using System.Web.Mvc;
    using Helpers = Fenlalio.CommonLibrary.Helpers;
    using MVC = System.Web.Mvc;    
    
    
    /// <summary>
    /// Super class for controller 'AddIssuerSupportController'.
    /// </summary>
    /// <remarks>
    /// Codegenerated
    /// </remarks>
    /// <example>
    /// To modify this class, please define a new class 'AddIssuerSupportController' that extends 'AddIssuerSupportControllerGenerated'
    /// </example>
    public abstract class AddIssuerSupportControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCSupportControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateGenericDataEditModel>
    {
        /// <summary>
        /// Area segment read through the AreaName property. The postback triggers on the Add button
        /// and both hidden inputs take it from that property, not from this constant, so a subclass
        /// that overrides AreaName changes where they post.
        /// </summary>
        private const string AREA_NAME = "Certificatekb";

        /// <summary>
        /// Read by the ControllerName property for the postback triggers. The actions also pass it
        /// directly to CreditViewAction, so overriding ControllerName changes the trigger targets
        /// but not the controller name recorded with credit use.
        /// </summary>
        private const string CONTROLLER_NAME = "AddIssuerSupport";

        /// <summary>
        /// App-relative path of the ASPX view. Every View call in this class passes it through the
        /// ViewName property, so all actions render the same page.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Certificatekb/Views/RecognizedCertificateGenericDataEdit/AddIssuerSupportView.aspx";

        // UI Components

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnTitle;

        /// <summary>
        /// The text box bound to Model.Issuer. It is the only element here that reads from or
        /// writes to the model.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtIssuer;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblIssuerCertificate;

        /// <summary>
        /// File input for the issuer certificate. Unlike the issuer text box, it has no Value or
        /// ValueNode, so no model data is bound to it.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFile _flIssuerCertificateValue;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAddButton;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancelButton;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divHiddenElements;

        /// <summary>
        /// Hidden input whose click trigger posts to the CheckFileId action.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnCheckFileId;

        /// <summary>
        /// Hidden input whose click trigger posts to the ImportFileId action.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnImportFileId;

        // Available screen codes for breadcrumb

        private System.Collections.Generic.List<string> availableScreenCodes;
        
        /// <summary>
        /// Gets the name of the release.
        /// </summary>
        public override string ReleaseName {
            get {
                // The same "Community" literal is passed as the last argument of every
                // CreditViewAction call in this class.
                return "Community";
            }
        }
        
        /// <summary>
        /// Gets the name of the area.
        /// </summary>
        public override string AreaName {
            get {
                return AREA_NAME;
            }
        }
        
        /// <summary>
        /// Gets the name of the controller.
        /// </summary>
        public override string ControllerName {
            get {
                return CONTROLLER_NAME;
            }
        }
        
        /// <summary>
        /// Gets the name of the view.
        /// </summary>
        public override string ViewName {
            get {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Gets the Screen Code.
        /// </summary>
        public override string ScreenCode {
            get {
                // Also serves as the prefix of every element key and every credit key in this
                // class. For example, the Add credit key is "Community.Certificatekb.AddIssuer" +
                // ".AddIssuerSupport.Add", which gives
                // "Community.Certificatekb.AddIssuer.AddIssuerSupport.Add".
                return "Community.Certificatekb.AddIssuer";
            }
        }
        
        /// <summary>
        /// BreadCrumbAvailabledScreenCodes
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created on the first call only, with a single screen code. Later calls
            // return the same instance, so any change a caller makes to it is visible to every
            // later caller.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new System.Collections.Generic.List<string>();
                availableScreenCodes.Add("Community.Certificatekb.RecognizedCertificateGenericDataEdit");
            }

            return availableScreenCodes;
        }
        
        /// <summary>
        /// Initialize UI Component '_frmMainForm'
        /// </summary>
        /// <remarks>To change the way the UI Component is initialized, override this method</remarks>
        public virtual void InitializeMainFormElement()
        {
            // Repeated calls leave the existing form untouched, and ViewData is written only when
            // the form is first created.
            if ((_frmMainForm == null))
            {
                _frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm();
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                this.ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        
        /// <summary>
        /// Initialize UI Component '_spnTitle'
        /// </summary>
        /// <remarks>To change the way the UI Component is initialized, override this method</remarks>
        public virtual void InitializeTitleElement()
        {
            if ((_spnTitle == null))
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show "Add Issuer".
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper hlpTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Add Issuer");
                // The constructor key is ScreenCode plus the element id. The same naming is used
                // for each element with a key in this class.
                _spnTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Certificatekb.AddIssuer.spnTitle");
                _spnTitle.Controller = this;
                _spnTitle.Id = "spnTitle";
                _spnTitle.HelpText = hlpTitle;
                _spnTitle.Title = hlpTitle;
                _spnTitle.Text = hlpTitle;
                // This runs only when Text holds a StringFormatValueWrapper. It converts each
                // format value into a Pair with an empty first item, using an empty string when
                // HasValue is false. For example, values "A" and one unset value give ("", "A")
                // and ("", ""). The list is serialized into the data-sentencevalues attribute.
                if ((_spnTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> dataSentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper dataSentenceValuesSource = (_spnTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> expressionfsade in dataSentenceValuesSource.Values)
                    {
                        dataSentenceValues.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, (expressionfsade.HasValue ? expressionfsade.Value : string.Empty)));
                    }
                    
                    _spnTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }
                this.ViewData["spnTitle"] = _spnTitle;
            }
        }
        
        /// <summary>
        /// Initialize UI Component '_txtIssuer'
        /// </summary>
        /// <remarks>To change the way the UI Component is initialized, override this method</remarks>
        public virtual void InitializeIssuerElement()
        {
            if ((_txtIssuer == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper hlpIssuer = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
                _txtIssuer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Certificatekb.AddIssuer.txtIssuer");
                _txtIssuer.Controller = this;
                _txtIssuer.Id = "txtIssuer";
                _txtIssuer.Name = "txtIssuer";
                // The lambda reads Model.Issuer each time it is evaluated, while Value takes the
                // object present now. Both require Model to be non-null, and the NodeId assignment
                // below also requires Model.Issuer to be non-null; otherwise a
                // NullReferenceException is thrown.
                _txtIssuer.ValueNode = (() => this.Model.Issuer);
                _txtIssuer.HelpText = hlpIssuer;
                _txtIssuer.Title = hlpIssuer;
                _txtIssuer.Value = this.Model.Issuer;
                // The node identifier wraps Model.Issuer, has the same name as the text box's
                // Name, and is attached back to the issuer node through NodeId.
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier txtIssuerNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.Issuer);
                txtIssuerNodeId.Name = "txtIssuer";
                this.Model.Issuer.NodeId = txtIssuerNodeId;
                // This label wrapper is stored on the node identifier and then reused as the
                // associated label's Text, so both refer to one instance.
                txtIssuerNodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"* Issuer:");
                // The associated label uses the text box's key rather than its own, and its id is
                // "IssuerLabel". It is not stored in ViewData separately; it is reached only
                // through AssociatedLabel.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel txtIssuerAssociatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.AddIssuer.txtIssuer");
                txtIssuerAssociatedLabel.Id = "IssuerLabel";
                txtIssuerAssociatedLabel.Controller = this;
                txtIssuerAssociatedLabel.Text = txtIssuerNodeId.Label;
                _txtIssuer.AssociatedLabel = txtIssuerAssociatedLabel;
                this.ViewData["txtIssuer"] = _txtIssuer;
            }
        }
        
        /// <summary>
        /// Initialize UI Component '_lblIssuerCertificate'
        /// </summary>
        /// <remarks>To change the way the UI Component is initialized, override this method</remarks>
        public virtual void InitializeIssuerCertificateElement()
        {
            if ((_lblIssuerCertificate == null))
            {
                // Label text, title and help text all share this wrapper. The leading asterisk is
                // part of the literal text, as it is in the issuer label.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper hlpIssuerCertificate = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"* Issuer Certificate:");
                _lblIssuerCertificate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.AddIssuer.lblIssuerCertificate");
                _lblIssuerCertificate.Controller = this;
                _lblIssuerCertificate.Id = "lblIssuerCertificate";
                _lblIssuerCertificate.HelpText = hlpIssuerCertificate;
                _lblIssuerCertificate.Title = hlpIssuerCertificate;
                _lblIssuerCertificate.Text = hlpIssuerCertificate;
                if ((_lblIssuerCertificate.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> dataSentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper dataSentenceValuesSource = (_lblIssuerCertificate.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> expressionfsade in dataSentenceValuesSource.Values)
                    {
                        dataSentenceValues.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, (expressionfsade.HasValue ? expressionfsade.Value : string.Empty)));
                    }
                    
                    _lblIssuerCertificate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }
                this.ViewData["lblIssuerCertificate"] = _lblIssuerCertificate;
            }
        }
        
        /// <summary>
        /// Initialize UI Component '_flIssuerCertificateValue'
        /// </summary>
        /// <remarks>To change the way the UI Component is initialized, override this method</remarks>
        public virtual void InitializeIssuerCertificateValueElement()
        {
            if ((_flIssuerCertificateValue == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper hlpIssuerCertificateValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
                // No Text is set, so the sentence-values step used for other elements does not
                // apply to this file input.
                _flIssuerCertificateValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFile("Community.Certificatekb.AddIssuer.flIssuerCertificateValue");
                _flIssuerCertificateValue.Controller = this;
                _flIssuerCertificateValue.Id = "flIssuerCertificateValue";
                _flIssuerCertificateValue.Name = "flIssuerCertificateValue";
                _flIssuerCertificateValue.HelpText = hlpIssuerCertificateValue;
                _flIssuerCertificateValue.Title = hlpIssuerCertificateValue;
                this.ViewData["flIssuerCertificateValue"] = _flIssuerCertificateValue;
            }
        }
        
        /// <summary>
        /// Initialize UI Component '_btnAddButton'
        /// </summary>
        /// <remarks>To change the way the UI Component is initialized, override this method</remarks>
        public virtual void InitializeAddButtonElement()
        {
            if ((_btnAddButton == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper hlpAddButton = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Create");
                _btnAddButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Certificatekb.AddIssuer.btnAddButton");
                _btnAddButton.Controller = this;
                _btnAddButton.Id = "btnAddButton";
                _btnAddButton.HelpText = hlpAddButton;
                _btnAddButton.Title = hlpAddButton;
                _btnAddButton.Text = hlpAddButton;
                if ((_btnAddButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> dataSentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper dataSentenceValuesSource = (_btnAddButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> expressionfsade in dataSentenceValuesSource.Values)
                    {
                        dataSentenceValues.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, (expressionfsade.HasValue ? expressionfsade.Value : string.Empty)));
                    }
                    
                    _btnAddButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }
                // Clicking posts the form (BypassFormSubmit is false) by Ajax to the Add action of
                // this area and controller. BlockForm is true here, while the two hidden-input
                // triggers leave it false.
                _btnAddButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                        {
                            AreaName = AreaName,
                            ControllerName = ControllerName,
                            BypassFormSubmit = false,
                            ActionName = "Add",
                            UseAjax = true,
                            BlockForm = true,
                        }
                    );
                this.ViewData["btnAddButton"] = _btnAddButton;
                // Called with the key "AddIssuerSupport.Add", the same key the Add action passes
                // to HasCreditsToPerformAction. This call runs after ViewData has been set.
                GetServiceActionConfiguration(new string[] {
                            "AddIssuerSupport.Add"}, _btnAddButton);
            }
        }
        
        /// <summary>
        /// Initialize UI Component '_btnCancelButton'
        /// </summary>
        /// <remarks>To change the way the UI Component is initialized, override this method</remarks>
        public virtual void InitializeCancelButtonElement()
        {
            if ((_btnCancelButton == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper hlpCancelButton = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Cancel");
                _btnCancelButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Certificatekb.AddIssuer.btnCancelButton");
                _btnCancelButton.Controller = this;
                _btnCancelButton.Id = "btnCancelButton";
                _btnCancelButton.HelpText = hlpCancelButton;
                _btnCancelButton.Title = hlpCancelButton;
                _btnCancelButton.Text = hlpCancelButton;
                if ((_btnCancelButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> dataSentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper dataSentenceValuesSource = (_btnCancelButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> expressionfsade in dataSentenceValuesSource.Values)
                    {
                        dataSentenceValues.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, (expressionfsade.HasValue ? expressionfsade.Value : string.Empty)));
                    }
                    
                    _btnCancelButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }
                // Cancel makes no server request; its only trigger calls the client-side
                // JavaScript method CloseModalSupportView.
                _btnCancelButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
                        {
                            MethodName = "CloseModalSupportView",
                        }
                    );
                this.ViewData["btnCancelButton"] = _btnCancelButton;
            }
        }
        
        /// <summary>
        /// Initialize UI Component '_divHiddenElements'
        /// </summary>
        /// <remarks>To change the way the UI Component is initialized, override this method</remarks>
        public virtual void InitializeHiddenElementsElement()
        {
            if ((_divHiddenElements == null))
            {
                _divHiddenElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                _divHiddenElements.Controller = this;
                _divHiddenElements.Id = "divHiddenElements";
                // The container gets the "DisplayNone" CSS class, so the hidden inputs are placed
                // inside an element that carries that class.
                _divHiddenElements.CssClass = "DisplayNone";
                this.ViewData["divHiddenElements"] = _divHiddenElements;
            }
        }
        
        /// <summary>
        /// Initialize UI Component '_hdnCheckFileId'
        /// </summary>
        /// <remarks>To change the way the UI Component is initialized, override this method</remarks>
        public virtual void InitializeCheckFileIdElement()
        {
            if ((_hdnCheckFileId == null))
            {
                _hdnCheckFileId = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden();
                _hdnCheckFileId.Controller = this;
                _hdnCheckFileId.Id = "hdnCheckFileId";
                _hdnCheckFileId.Name = "hdnCheckFileId";
                // Any OnClick on this hidden input posts the form by Ajax to CheckFileId without
                // blocking the form, with the area and controller read from the properties as for
                // the Add button.
                _hdnCheckFileId.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                        {
                            AreaName = AreaName,
                            ControllerName = ControllerName,
                            BypassFormSubmit = false,
                            ActionName = "CheckFileId",
                            UseAjax = true,
                            BlockForm = false,
                        }
                    );
                this.ViewData["hdnCheckFileId"] = _hdnCheckFileId;
                // Uses the key "AddIssuerSupport.CheckFileId", the same key the CheckFileId action
                // checks for credits.
                GetServiceActionConfiguration(new string[] {
                            "AddIssuerSupport.CheckFileId"}, _hdnCheckFileId);
            }
        }
        
        /// <summary>
        /// Initialize UI Component '_hdnImportFileId'
        /// </summary>
        /// <remarks>To change the way the UI Component is initialized, override this method</remarks>
        public virtual void InitializeImportFileIdElement()
        {
            if ((_hdnImportFileId == null))
            {
                _hdnImportFileId = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden();
                _hdnImportFileId.Controller = this;
                _hdnImportFileId.Id = "hdnImportFileId";
                _hdnImportFileId.Name = "hdnImportFileId";
                // Same trigger setup as the check hidden input, but it targets the ImportFileId
                // action.
                _hdnImportFileId.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                        {
                            AreaName = AreaName,
                            ControllerName = ControllerName,
                            BypassFormSubmit = false,
                            ActionName = "ImportFileId",
                            UseAjax = true,
                            BlockForm = false,
                        }
                    );
                this.ViewData["hdnImportFileId"] = _hdnImportFileId;
                // Uses the key "AddIssuerSupport.ImportFileId", the same key the ImportFileId
                // action checks for credits.
                GetServiceActionConfiguration(new string[] {
                            "AddIssuerSupport.ImportFileId"}, _hdnImportFileId);
            }
        }
        
        /// <summary>
        /// Initialize all UI Components defined for controller 'AddIssuerSupportController'.
        /// </summary>
        /// <remarks>
        /// To change the way a specific UI Component is initialized, override the associated virtual  method
        /// </remarks>
        public override void InitializeElements()
        {
            // The base initialization runs first and OnAfterInitializeElements runs last, so that
            // hook sees every element of this class already built. Because each initializer
            // returns early when its field is set, calling this method again only fills in missing
            // elements.
            base.InitializeElements();
            InitializeMainFormElement();
            InitializeTitleElement();
            InitializeIssuerElement();
            InitializeIssuerCertificateElement();
            InitializeIssuerCertificateValueElement();
            InitializeAddButtonElement();
            InitializeCancelButtonElement();
            // The two hidden file-id inputs are initialized after their container.
            InitializeHiddenElementsElement();
            InitializeCheckFileIdElement();
            InitializeImportFileIdElement();
            OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Action called to clean all the controller UI elements
        /// </summary>
        protected virtual void CleanElements()
        {
            // Only the fields are cleared. ViewData entries written earlier stay in place until
            // the next initialization overwrites them with new instances.
            _frmMainForm = null;
            _spnTitle = null;
            _txtIssuer = null;
            _lblIssuerCertificate = null;
            _flIssuerCertificateValue = null;
            _btnAddButton = null;
            _btnCancelButton = null;
            _divHiddenElements = null;
            _hdnCheckFileId = null;
            _hdnImportFileId = null;
        }
        
        protected override void SetModelDefaultValues()
        {
        }
        
        protected override void InitializeModelAttributes()
        {
        }
        
        /// <summary>
        /// Defines Action 'Add' to perform the controller's actions of same name
        /// </summary>
        /// <remarks>
        /// To modify the action defined, please override the internal action 'AddInternal'.
        /// </remarks>
        public MVC.ActionResult Add(MVC.FormCollection frmData) {
            // Only a controller without model storage gets a fresh model here; with storage
            // enabled and no model stored (e.g. after the session expired) the modal is closed.
            if (((ModelStorageEnabled == false) 
                        && (Model == null)))
            {
                // A new model is created only when model storage is disabled and no model exists
                // yet.
                InitializeModel(false, null, null, null);
            }
            // If Model is still null after that step, the method returns before any form data is
            // read or any credit check runs.
            if ((Model == null)) {
                return CloseModal();
            }

            // Posted values are merged into the model before the credit and meta-action checks.
            // The model is therefore updated even when those checks later refuse the action.
            this.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // The result stays an EmptyResult for Ajax requests when either check fails, because
            // only non-Ajax requests re-render the view.
            MVC.ActionResult result = new MVC.EmptyResult();
            // The credit key has no ScreenCode prefix here, while the key recorded after success
            // does have it.
            if (HasCreditsToPerformAction("AddIssuerSupport.Add")) {
                if (this.ExecuteBeforeActionMetaAction("Add")) {
                    // The after meta action runs only when the before meta action returned true,
                    // and it runs whatever result AddInternal produced.
                    result = AddInternal(frmData);
                    this.ExecuteAfterActionMetaAction("Add");
                    // Credit use is recorded only when IsActionSuccesful returns true after the
                    // after meta action has finished.
                    if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddIssuerSupport.Add", CONTROLLER_NAME, "Community");
                    }
                }
                else {
                    // When the before meta action refuses, a message is added and AddInternal is
                    // never called.
                    AddExecuteBeforeActionFailedMessage("Add");
                    // A normal request gets the full view rebuilt with its elements. An Ajax
                    // request gets an EmptyResult, with the added message as the only effect.
                    if ((this.Request.IsAjaxRequest() == false)) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else {
                // When credits are insufficient, neither meta action runs and no credit use is
                // recorded.
                AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false)) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Perform the code that corresponds to Action 'Add' for controller 'AddIssuerSupportController'.
        /// </summary>
        protected virtual MVC.ActionResult AddInternal(MVC.FormCollection frmData)
        {
            // The default just rebuilds the elements and renders the view. Because element fields
            // already set are reused, values bound at their first initialization stay in place.
            this.InitializeElements();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Defines Action 'CheckFileId' to perform the controller's actions of same name
        /// </summary>
        /// <remarks>
        /// To modify the action defined, please override the internal action 'CheckFileIdInternal'.
        /// </remarks>
        public MVC.ActionResult CheckFileId(MVC.FormCollection frmData) {
            // Creates a model on the same condition as Add. Unlike Add, no CloseModal check
            // follows, so the method goes on to UpdateValueNodes whatever Model is.
            if (((ModelStorageEnabled == false) 
                        && (Model == null)))
            {
                InitializeModel(false, null, null, null);
            }

            this.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            MVC.ActionResult result = new MVC.EmptyResult();
            // The credit and meta-action steps match Add, using the "CheckFileId" action name and
            // the "AddIssuerSupport.CheckFileId" key.
            if (HasCreditsToPerformAction("AddIssuerSupport.CheckFileId")) {
                if (this.ExecuteBeforeActionMetaAction("CheckFileId")) {
                    result = CheckFileIdInternal(frmData);
                    this.ExecuteAfterActionMetaAction("CheckFileId");
                    if (IsActionSuccesful()) {
                        // Recorded under
                        // "Community.Certificatekb.AddIssuer.AddIssuerSupport.CheckFileId", which
                        // is ScreenCode followed by the action key.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddIssuerSupport.CheckFileId", CONTROLLER_NAME, "Community");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("CheckFileId");
                    if ((this.Request.IsAjaxRequest() == false)) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false)) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Perform the code that corresponds to Action 'CheckFileId' for controller 'AddIssuerSupportController'.
        /// </summary>
        protected virtual MVC.ActionResult CheckFileIdInternal(MVC.FormCollection frmData)
        {
            // The default reinitializes the elements and renders the full view, so the response is
            // the same as for Add.
            this.InitializeElements();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Defines Action 'ImportFileId' to perform the controller's actions of same name
        /// </summary>
        /// <remarks>
        /// To modify the action defined, please override the internal action 'ImportFileIdInternal'.
        /// </remarks>
        public MVC.ActionResult ImportFileId(MVC.FormCollection frmData) {
            // Same model-creation rule as CheckFileId, again with no CloseModal check before the
            // form data is merged.
            if (((ModelStorageEnabled == false) 
                        && (Model == null)))
            {
                InitializeModel(false, null, null, null);
            }

            this.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            MVC.ActionResult result = new MVC.EmptyResult();
            // Same credit and meta-action steps, here under the "ImportFileId" name and the
            // "AddIssuerSupport.ImportFileId" key.
            if (HasCreditsToPerformAction("AddIssuerSupport.ImportFileId")) {
                if (this.ExecuteBeforeActionMetaAction("ImportFileId")) {
                    result = ImportFileIdInternal(frmData);
                    this.ExecuteAfterActionMetaAction("ImportFileId");
                    if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddIssuerSupport.ImportFileId", CONTROLLER_NAME, "Community");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("ImportFileId");
                    if ((this.Request.IsAjaxRequest() == false)) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false)) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Perform the code that corresponds to Action 'ImportFileId' for controller 'AddIssuerSupportController'.
        /// </summary>
        protected virtual MVC.ActionResult ImportFileIdInternal(MVC.FormCollection frmData)
        {
            // Same default as CheckFileIdInternal.
            this.InitializeElements();
            return View(ViewName, Model);
        }

        public virtual void FillModelWithMainFormFormData(MVC.FormCollection frmData) {
        }

        private void MainFormUpdateReferenceDataVersionNorm() {
        }

        private void MainFormExtensibleAttributesUpdate() {
        }

        /// <summary>
        /// Defines Action 'Index' to perform the controller's actions of same name
        /// </summary>
        /// <remarks>
        /// To modify the action defined, please override the internal action 'IndexInternal'.
        /// </remarks>
        [MVC.AcceptVerbs(MVC.HttpVerbs.Get)]
        public MVC.ActionResult Index() {
            // Index never creates a model. It only runs when a model already exists, which is
            // unlike the POST actions when storage is disabled.
            if ((Model == null)) {
                return CloseModal();
            }

            // No form collection is taken, so Index skips UpdateValueNodes and renders the model
            // as it currently is.
            MVC.ActionResult result = new MVC.EmptyResult();
            // Credit key "AddIssuerSupport.Index". On success, use is recorded under ScreenCode +
            // ".AddIssuerSupport.Index".
            if (HasCreditsToPerformAction("AddIssuerSupport.Index")) {
                if (this.ExecuteBeforeActionMetaAction("Index")) {
                    result = IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddIssuerSupport.Index", CONTROLLER_NAME, "Community");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if ((this.Request.IsAjaxRequest() == false)) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false)) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Perform the code that corresponds to Action 'Index' for controller 'AddIssuerSupportController'.
        /// </summary>
        protected virtual MVC.ActionResult IndexInternal()
        {
            // InitializeViewActions is called only on this path. The POST internal methods rebuild
            // the elements without it.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// A flag indicating if this controller is a support controller
        /// </summary>
        public override bool IsSupportController {
            // Always true for this controller.
            get {
                return true;
            }
        }
    }
}
