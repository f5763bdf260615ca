/*
 * Builds and serves a modal support view for entering import data against a
 * RecognizedCertificateGenericDataEditModel, on top of a generic support-controller base.
 * InitializeElements builds each view element once, keeps it in a field and also stores it in
 * ViewData under its id, so the view finds every element by that key. The POST actions Import,
 * CheckFileId and ImportFileId first bind the form into the model's value nodes. Index and these
 * three actions then run the same sequence: check credits, run the before-meta-action, call a
 * virtual Internal method, run the after-meta-action and record credit usage when the action
 * succeeded. The OK button and the two hidden fields post back to these actions by AJAX through
 * triggers attached when the elements are built, while Cancel only calls a client-side function.
 */
#region Using Directives
using System;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using System.Collections.Generic;
using AlneDex.Mvc.Community.Certificatekb.Models;
#endregion

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    /// <summary>
    /// ImportCertificateDataSupport: MVCController base class (GENERATED)
    /// </summary>
    public abstract class ImportCertificateDataSupportControllerGenerated : AlneDexMVCSupportControllerBase<RecognizedCertificateGenericDataEditModel>
    {
        /// <summary>
        /// Read through the AreaName property, which the postback triggers copy, so the area name
        /// here must match the route the triggers post to.
        /// </summary>
        private const string AREA_NAME = "Certificatekb";
        private const string CONTROLLER_NAME = "ImportCertificateDataSupport";
        /// <summary>
        /// Application-relative path of the view that every action in this controller renders
        /// through View(ViewName, Model).
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Certificatekb/Views/RecognizedCertificateGenericDataEdit/ImportCertificateDataSupportView.aspx";

        #region MVCViewElement variables

        /// <summary>
        /// Each element field stays null until its Initialize method runs; null is the only "not
        /// built yet" marker, so CleanElements sets them back to null to force a rebuild.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewSpan _spnTitle;
        protected MVCViewTextBox _txtImportData;
        protected MVCViewButton _btnAddButton;
        protected MVCViewButton _btnCancelButton;
        protected MVCViewDiv _divHiddenElements;
        protected MVCViewHidden _hdnCheckFileId;
        protected MVCViewHidden _hdnImportFileId;

        #endregion

        /// <summary>
        /// Filled lazily by BreadCrumbAvailabledScreenCodes; after the first call the same list
        /// instance is returned, so a caller that changes the list changes what later calls return.
        /// </summary>
        private List<string> availableScreenCodes;

        #region Controller overrides

        /// <summary>
        /// The same "Community" literal is passed as the last argument of every
        /// CreditManagementHelper.CreditViewAction call below.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "Community";
            }
        }

        /// <summary>
        /// Name of the Area that this controller is member of
        /// </summary>
        public override string AreaName
        {
            get
            {
                return ImportCertificateDataSupportControllerGenerated.AREA_NAME;
            }
        }

        /// <summary>
        /// Name of the controller
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return ImportCertificateDataSupportControllerGenerated.CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// Name of the view snippet associated with this controller
        /// </summary>
        public override string ViewName
        {
            get
            {
                return ImportCertificateDataSupportControllerGenerated.VIEW_NAME;
            }
        }

        /// <summary>
        /// Screen code
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // Used as the prefix of the credit keys, e.g. Import records
                // "Community.Certificatekb.ImportCertificateData.ImportCertificateDataSupport.Import".
                return "Community.Certificatekb.ImportCertificateData";
            }
        }

        /// <summary>
        /// Sets a list of available screen codes
        /// </summary>
        /// <returns>List of available screen codes</returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Builds the list on first use only; it contains a single entry, the screen code of
            // the RecognizedCertificateGenericDataEdit screen.
            if(availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.Certificatekb.RecognizedCertificateGenericDataEdit");
            }
            return availableScreenCodes;
        }
        #endregion

        #region InitializeElement action

        /// <summary>
        /// Initializes MainForm view element
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The null guard makes repeated calls harmless: error paths and the Internal methods
            // may both call InitializeElements in one request without creating a second form.
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm();
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                
                // The ViewData key is the same string as the element Id, a pattern every
                // Initialize method here follows.
                this.ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        
        /// <summary>
        /// Initializes Title view element
        /// </summary>
        public virtual void InitializeTitleElement()
        {
            if (_spnTitle == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string "Import Certificate Data".
                StringValueWrapper String = new StringValueWrapper("Import Certificate Data");
                
                // The constructor string is the screen code followed by "." and the element id,
                // the same pattern the other labelled elements use.
                _spnTitle = new MVCViewSpan("Community.Certificatekb.ImportCertificateData.spnTitle");
                _spnTitle.Controller = this;
                _spnTitle.Id = "spnTitle";
                _spnTitle.HelpText = String;
                _spnTitle.Title = String;
                _spnTitle.Text = String;
                
                // Applies only when the text is a StringFormatValueWrapper: each of its values
                // becomes an object with an empty Code, and unset values give an empty Value, so
                // values "a" and an unset one give two entries with Value "a" and "". The list is
                // written as JSON into data-sentencevalues.
                if (_spnTitle.Text is StringFormatValueWrapper)
                {
                    List<object> jsonOptions = new List<object>();
                    StringFormatValueWrapper sentenceText = _spnTitle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in sentenceText.Values)
                    {
                        jsonOptions.Add(new { Code = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _spnTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(jsonOptions);
                }
                this.ViewData["spnTitle"] = _spnTitle;
            }
        }
        
        /// <summary>
        /// Initializes ImportData view element
        /// </summary>
        public virtual void InitializeImportDataElement()
        {
            if (_txtImportData == null)
            {
                // An empty wrapper, so the text box gets empty help text and title.
                StringValueWrapper String = new StringValueWrapper("");
                
                _txtImportData = new MVCViewTextBox("Community.Certificatekb.ImportCertificateData.txtImportData");
                _txtImportData.Controller = this;
                _txtImportData.Id = "txtImportData";
                _txtImportData.Name = "txtImportData";
                // The lambda reads Model.ImportData each time it is called, not once, so it
                // follows the model's current node. The next assignment stores the node as it is
                // when the element is built.
                _txtImportData.ValueNode = () => (Model.ImportData);
                _txtImportData.HelpText = String;
                _txtImportData.Title = String;
                // Model is dereferenced here, so InitializeElements needs a non-null Model; with a
                // null Model this line throws NullReferenceException.
                _txtImportData.Value = Model.ImportData;
                
                // Links the model node back to this element by name and label, so the node carries
                // the field name "txtImportData" and the label "Import Data:".
                MVCViewElementNodeIdentifier txtImportDataNodeIdentifier = new MVCViewElementNodeIdentifier(Model.ImportData);
                txtImportDataNodeIdentifier.Name = "txtImportData";
				txtImportDataNodeIdentifier.Label = new StringValueWrapper("Import Data:");
				Model.ImportData.NodeId = txtImportDataNodeIdentifier;
				
				MVCViewLabel txtImportDataAssociatedLabel = new MVCViewLabel("Community.Certificatekb.ImportCertificateData.txtImportData");
				txtImportDataAssociatedLabel.Id = "ImportDataLabel";
				txtImportDataAssociatedLabel.Controller = this;
				// The label reuses the node identifier's wrapper instance, so the node and the
				// visible label show the same "Import Data:" text.
				txtImportDataAssociatedLabel.Text = txtImportDataNodeIdentifier.Label;
				
				_txtImportData.AssociatedLabel = txtImportDataAssociatedLabel;
                this.ViewData["txtImportData"] = _txtImportData;
            }
        }
        
        /// <summary>
        /// Initializes addButton view element
        /// </summary>
        public virtual void InitializeAddButtonElement()
        {
            if (_btnAddButton == null)
            {
                // The button reads "OK" even though the field and trigger refer to adding and
                // importing.
                StringValueWrapper String = new StringValueWrapper("OK");
                
                _btnAddButton = new MVCViewButton("Community.Certificatekb.ImportCertificateData.btnAddButton");
                _btnAddButton.Controller = this;
                _btnAddButton.Id = "btnAddButton";
                _btnAddButton.HelpText = String;
                _btnAddButton.Title = String;
                _btnAddButton.Text = String;
                
                if (_btnAddButton.Text is StringFormatValueWrapper)
                {
                    List<object> jsonOptions = new List<object>();
                    StringFormatValueWrapper sentenceText = _btnAddButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in sentenceText.Values)
                    {
                        jsonOptions.Add(new { Code = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnAddButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(jsonOptions);
                }
                // Clicking posts the form by AJAX to the Import action of this controller.
                // BypassFormSubmit is false, so the form data reaches Import as frmData. Unlike
                // the hidden-field triggers, BlockForm is true here.
                _btnAddButton.OnClick.Add(new MVCViewElementPostBackTrigger() {AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Import", UseAjax = true, BlockForm = true});
                this.ViewData["btnAddButton"] = _btnAddButton;
                // Called after the element is in ViewData. The key
                // "ImportCertificateDataSupport.Import" is the same one Import passes to
                // HasCreditsToPerformAction.
                this.GetServiceActionConfiguration(new List<string>(){"ImportCertificateDataSupport.Import"}, _btnAddButton);
            }
        }
        
        /// <summary>
        /// Initializes cancelButton view element
        /// </summary>
        public virtual void InitializeCancelButtonElement()
        {
            if (_btnCancelButton == null)
            {
                StringValueWrapper String = new StringValueWrapper("Cancel");
                
                _btnCancelButton = new MVCViewButton("Community.Certificatekb.ImportCertificateData.btnCancelButton");
                _btnCancelButton.Controller = this;
                _btnCancelButton.Id = "btnCancelButton";
                _btnCancelButton.HelpText = String;
                _btnCancelButton.Title = String;
                _btnCancelButton.Text = String;
                
                if (_btnCancelButton.Text is StringFormatValueWrapper)
                {
                    List<object> jsonOptions = new List<object>();
                    StringFormatValueWrapper sentenceText = _btnCancelButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in sentenceText.Values)
                    {
                        jsonOptions.Add(new { Code = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnCancelButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(jsonOptions);
                }
                // Cancel adds no postback trigger; it calls the client-side CloseModalSupportView
                // function, so it reaches no server action and no credit check.
                _btnCancelButton.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {MethodName = "CloseModalSupportView"});
                this.ViewData["btnCancelButton"] = _btnCancelButton;
            }
        }
        
        /// <summary>
        /// Initializes divHiddenElements view element
        /// </summary>
        public virtual void InitializeHiddenElementsElement()
        {
            if (_divHiddenElements == null)
            {
                _divHiddenElements = new MVCViewDiv();
                _divHiddenElements.Controller = this;
                _divHiddenElements.Id = "divHiddenElements";
                // The container gets the CSS class "DisplayNone".
                _divHiddenElements.CssClass = "DisplayNone";
                
                this.ViewData["divHiddenElements"] = _divHiddenElements;
            }
        }
        
        /// <summary>
        /// Initializes hdnCheckFileId view element
        /// </summary>
        public virtual void InitializeCheckFileIdElement()
        {
            if (_hdnCheckFileId == null)
            {
                _hdnCheckFileId = new MVCViewHidden();
                _hdnCheckFileId.Controller = this;
                _hdnCheckFileId.Id = "hdnCheckFileId";
                _hdnCheckFileId.Name = "hdnCheckFileId";
                // A hidden input cannot be clicked by the user, so this AJAX postback to
                // CheckFileId runs only when something raises the click event on it from script.
                // BlockForm is false, so the form is not blocked while it runs.
                _hdnCheckFileId.OnClick.Add(new MVCViewElementPostBackTrigger() {AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "CheckFileId", UseAjax = true, BlockForm = false});
                this.ViewData["hdnCheckFileId"] = _hdnCheckFileId;
                // Uses the same "ImportCertificateDataSupport.CheckFileId" key as the credit check
                // in CheckFileId.
                this.GetServiceActionConfiguration(new List<string>(){"ImportCertificateDataSupport.CheckFileId"}, _hdnCheckFileId);
            }
        }
        
        /// <summary>
        /// Initializes hdnImportFileId view element
        /// </summary>
        public virtual void InitializeImportFileIdElement()
        {
            if (_hdnImportFileId == null)
            {
                _hdnImportFileId = new MVCViewHidden();
                _hdnImportFileId.Controller = this;
                _hdnImportFileId.Id = "hdnImportFileId";
                _hdnImportFileId.Name = "hdnImportFileId";
                // Same pattern as hdnCheckFileId, but posts to the ImportFileId action.
                _hdnImportFileId.OnClick.Add(new MVCViewElementPostBackTrigger() {AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "ImportFileId", UseAjax = true, BlockForm = false});
                this.ViewData["hdnImportFileId"] = _hdnImportFileId;
                // Uses the same "ImportCertificateDataSupport.ImportFileId" key as the credit
                // check in ImportFileId.
                this.GetServiceActionConfiguration(new List<string>(){"ImportCertificateDataSupport.ImportFileId"}, _hdnImportFileId);
            }
        }
        
        /// <summary>
        /// Initializes view elements
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements come first. OnAfterInitializeElements runs last, so an override of
            // it can rely on every element of this view being built and present in ViewData.
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.InitializeTitleElement();
            this.InitializeImportDataElement();
            this.InitializeAddButtonElement();
            this.InitializeCancelButtonElement();
            this.InitializeHiddenElementsElement();
            this.InitializeCheckFileIdElement();
            this.InitializeImportFileIdElement();
            this.OnAfterInitializeElements();
        }
        

        /// <summary>
        /// Method used to clear all the view elements
        /// </summary>
        protected virtual void CleanElements()
        {
            // Clears only the fields; ViewData keeps the old objects until the next
            // InitializeElements builds new ones and overwrites the same keys.
            this._frmMainForm = null;
            this._spnTitle = null;
            this._txtImportData = null;
            this._btnAddButton = null;
            this._btnCancelButton = null;
            this._divHiddenElements = null;
            this._hdnCheckFileId = null;
            this._hdnImportFileId = null;
        }
        #endregion
        #region InitializeModel action

        /// <summary>
        /// Set model's default values
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Set attributes to the model nodes
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }
        #endregion
        #region Import action

        /// <summary>
        /// Performs Import action
        /// </summary>
        /// <param name="frmData"></param>
        public ActionResult Import(FormCollection frmData)
        {
            // When model storage is off and no model exists, InitializeModel(false) creates a
            // fresh model for this request. When storage is on, a null Model stays null and is
            // handled by the check below.
            if(!ModelStorageEnabled && (Model == null))
            {
                InitializeModel(false);
            }
            // With storage enabled and no model stored (e.g. after the session expired) the modal
            // is closed, as Index does.
            if(Model == null)
            {
                return CloseModal();
            }
            // Stays EmptyResult when the action is refused during an AJAX request, so such a
            // request gets no content back.
            ActionResult actionResult = new EmptyResult();
            // Binding runs before the credit and meta-action checks, so the model keeps the posted
            // values even when the action is refused and the view is shown again.
            this.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // The key "ImportCertificateDataSupport.Import" must match the one given to
            // GetServiceActionConfiguration for the OK button.
            if(HasCreditsToPerformAction("ImportCertificateDataSupport.Import"))
            {
                if(this.ExecuteBeforeActionMetaAction("Import"))
                {
                    actionResult = this.ImportInternal(frmData);
                    // Runs whatever ImportInternal returned; the result is not changed by this
                    // call.
                    this.ExecuteAfterActionMetaAction("Import");
                    // Credit usage is recorded only after the after-meta-action and only when the
                    // action succeeded. Failed actions are not credited.
                    if(this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ImportCertificateDataSupport.Import", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Import");
                    // Only non-AJAX requests get the view rendered again, so the refusal message
                    // added above is shown in a full page. AJAX requests keep the EmptyResult.
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Reached when HasCreditsToPerformAction returns false. The rest follows the same
                // AJAX and non-AJAX split as a failed before-meta-action.
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Internal helper method used to perform Import
        /// </summary>
        /// <param name="frmData"></param>
        /// <returns></returns>
        protected virtual ActionResult ImportInternal(FormCollection frmData)
        {
            // By default this only renders the view again. The actual import work belongs in an
            // override of this method.
            InitializeElements();
            return View(ViewName, Model);
        }

        #endregion

        #region CheckFileId action

        /// <summary>
        /// Performs CheckFileId action
        /// </summary>
        /// <param name="frmData"></param>
        public ActionResult CheckFileId(FormCollection frmData)
        {
            // Same model setup as in Import, but with no CloseModal step after it.
            if(!ModelStorageEnabled && (Model == null))
            {
                InitializeModel(false);
            }
            ActionResult actionResult = new EmptyResult();
            // Binds the posted form before the credit check, as Import does.
            this.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // The key "ImportCertificateDataSupport.CheckFileId" matches the hidden field's
            // service-action configuration.
            if(HasCreditsToPerformAction("ImportCertificateDataSupport.CheckFileId"))
            {
                if(this.ExecuteBeforeActionMetaAction("CheckFileId"))
                {
                    actionResult = this.CheckFileIdInternal(frmData);
                    this.ExecuteAfterActionMetaAction("CheckFileId");
                    if(this.IsActionSuccesful())
                    {
                        // Credits
                        // "Community.Certificatekb.ImportCertificateData.ImportCertificateDataSupport.CheckFileId",
                        // and only when the action succeeded.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ImportCertificateDataSupport.CheckFileId", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("CheckFileId");
                    // For AJAX requests, which is how the hidden field's trigger posts, a refusal
                    // returns EmptyResult and no view.
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Internal helper method used to perform CheckFileId
        /// </summary>
        /// <param name="frmData"></param>
        /// <returns></returns>
        protected virtual ActionResult CheckFileIdInternal(FormCollection frmData)
        {
            // By default this only renders the view again. Subclasses override it to do the file
            // check.
            InitializeElements();
            return View(ViewName, Model);
        }

        #endregion

        #region ImportFileId action

        /// <summary>
        /// Performs ImportFileId action
        /// </summary>
        /// <param name="frmData"></param>
        public ActionResult ImportFileId(FormCollection frmData)
        {
            if(!ModelStorageEnabled && (Model == null))
            {
                InitializeModel(false);
            }
            ActionResult actionResult = new EmptyResult();
            this.UpdateValueNodes(frmData);
            // MainFormUpdateReferenceDataVersionNorm runs after the form is bound and before the
            // credit check in all three POST actions.
            MainFormUpdateReferenceDataVersionNorm();
            // The key "ImportCertificateDataSupport.ImportFileId" matches the hidden field's
            // service-action configuration.
            if(HasCreditsToPerformAction("ImportCertificateDataSupport.ImportFileId"))
            {
                if(this.ExecuteBeforeActionMetaAction("ImportFileId"))
                {
                    actionResult = this.ImportFileIdInternal(frmData);
                    this.ExecuteAfterActionMetaAction("ImportFileId");
                    if(this.IsActionSuccesful())
                    {
                        // Credits
                        // "Community.Certificatekb.ImportCertificateData.ImportCertificateDataSupport.ImportFileId",
                        // and only when the action succeeded.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ImportCertificateDataSupport.ImportFileId", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ImportFileId");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Internal helper method used to perform ImportFileId
        /// </summary>
        /// <param name="frmData"></param>
        /// <returns></returns>
        protected virtual ActionResult ImportFileIdInternal(FormCollection frmData)
        {
            // By default this only renders the view again. Subclasses override it to do the
            // import.
            InitializeElements();
            return View(ViewName, Model);
        }

        #endregion

        #region FillModel action

        /// <summary>
        ///Method is used to equalize the ValueNodes in the model with the values from the web form
        /// </summary>
        /// <param name="frmData"></param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        #endregion
        #region Default Actions





        /// <summary>
        /// Method used to update reference data version in the model
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        /// <summary>
        /// Method used to update extensible attributes in the model
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Action Index on Controller ImportCertificateDataSupport
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // Index takes no form data. With no model it closes the modal instead of rendering, so
            // InitializeElements is never reached with a null Model on this path.
            if(Model == null)
            {
                return CloseModal();
            }
            ActionResult actionResult = new EmptyResult();
            // The credit key "ImportCertificateDataSupport.Index" has no element configured for it
            // in this class.
            if(HasCreditsToPerformAction("ImportCertificateDataSupport.Index"))
            {
                if(this.ExecuteBeforeActionMetaAction("Index"))
                {
                    actionResult = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    if(this.IsActionSuccesful())
                    {
                        // Credits
                        // "Community.Certificatekb.ImportCertificateData.ImportCertificateDataSupport.Index"
                        // after a successful Index.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ImportCertificateDataSupport.Index", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    // Same refusal handling as the POST actions: only non-AJAX GETs render the
                    // view again.
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
		
        /// <summary>
        /// Initializes the view elements, initializes view action and returns view.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult IndexInternal()
        {
            InitializeElements();
            // InitializeViewActions is called only here on first display. The Internal methods of
            // the POST actions do not call it.
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
		#endregion
        #region Common MVC Controller Methods

        /// <summary>
        /// Property that can be used to alert which the type of the controller is.
        /// </summary>
        public override bool IsSupportController
        {
            get
            {
                // Always true for this controller, which marks it as a support controller to the
                // base class.
                return true;
            }
        }

        #endregion
    }
}
// ImportCertificateDataSupportControllerGenerated Controller
