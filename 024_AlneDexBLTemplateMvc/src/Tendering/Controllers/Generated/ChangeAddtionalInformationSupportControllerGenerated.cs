/*
 * An abstract MVC controller that builds a screen for editing additional information and serves
 * the actions behind its buttons. InitializeElements builds the element tree, starting at the
 * form. The form holds a fieldset. Inside it is a two-row table: a label in the first row and a
 * textarea bound to Model.AdditionalInformation in the second. Below the table is a button strip
 * with Confirm and Cancel. Each builder method runs only while its field is null, so a tree that
 * has been built is reused until CleanElements clears it. Every public action passes the same
 * credit check and before/after meta-action checks, then calls a virtual *Internal method that a
 * subclass can override.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    /// <summary>
    /// The model type is RequestAttestationDocumentsModel. The view path, area and controller names
    /// are fixed by the constants below. The element fields are protected so a subclass can change
    /// elements once InitializeElements has built them.
    /// </summary>
    public abstract class ChangeAddtionalInformationSupportControllerGenerated : BusinessLineSupportControllerBase<RequestAttestationDocumentsModel>
    {
        /// <summary>
        /// The Cancel button's trigger reads AREA_NAME and CONTROLLER_NAME directly. The Confirm
        /// button's trigger reads the AreaName and ControllerName properties. So overriding those
        /// properties redirects Confirm but not Cancel.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "ChangeAddtionalInformationSupport";
        /// <summary>
        /// Every View(...) call in this class renders this path through the ViewName property,
        /// including the fallback rendering after a failed check.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/RequestAttestationDocuments/ChangeAddtionalInformationSupportView.aspx";
        
        /// <summary>
        /// Element fields. Each starts null and is filled by its matching Initialize* method. That
        /// null check is the only guard against building an element twice.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        protected MVCViewFieldSet _fdsAddtionalInformationSection;
        
        protected MVCViewTable _fdsAddtionalInformationSectionTblTableNewDoc;
        
        protected MVCViewTableRow _fdsAddtionalInformationSectionTblTableNewDocTrRow1;
        
        protected MVCViewTableCell _fdsAddtionalInformationSectionTblTableNewDocTrRow1TdCell1;
        
        protected MVCViewLabel _lblAddtionalInformationGen;
        
        protected MVCViewTableRow _fdsAddtionalInformationSectionTblTableNewDocTrRow2;
        
        protected MVCViewTableCell _fdsAddtionalInformationSectionTblTableNewDocTrRow2TdCell2;
        
        protected MVCViewTextArea _txatxtDescription;
        
        protected MVCViewDiv _fdsAddtionalInformationSectionDivButtons;
        
        protected MVCViewButton _btnConfirmNewAdditionalInformation;

        protected MVCViewButton _btnCancel1Gen;
        
        /// <summary>
        /// Set at the start of each Create call, before ProcessCreateBoundArguments runs, so an
        /// override of that hook can read it through CreateAdministratriveDocumentId.
        /// </summary>
        private System.Nullable<long> _createAdministratriveDocumentId;
        
        /// <summary>
        /// Set at the start of each CreateOtherDocuments call, before
        /// ProcessCreateOtherDocumentsBoundArguments runs, and exposed through
        /// CreateOtherDocumentsId.
        /// </summary>
        private System.Nullable<long> _createOtherDocumentsId;
        
        public override string ReleaseName
        {
            get
            {
                return "BusinessLine";
            }
        }
        
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }
        
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// Also the prefix of the credit keys passed to CreditViewAction. For example, Cancel
        /// reports
        /// "BusinessLine.Tendering.ChangeAddtionalInformation.ChangeAddtionalInformationSupport.Cancel".
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.ChangeAddtionalInformation";
            }
        }
        
        public System.Nullable<long> CreateAdministratriveDocumentId
        {
            get
            {
                return this._createAdministratriveDocumentId;
            }
            set
            {
                this._createAdministratriveDocumentId = value;
            }
        }
        
        public System.Nullable<long> CreateOtherDocumentsId
        {
            get
            {
                return this._createOtherDocumentsId;
            }
            set
            {
                this._createOtherDocumentsId = value;
            }
        }
        
        /// <summary>
        /// Built lazily by BreadCrumbAvailabledScreenCodes and kept for the life of the controller
        /// instance.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        
        /// <summary>
        /// Returns the same list instance on every call, so anything a caller adds to it stays for
        /// later calls. The list holds one screen code.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new System.Collections.Generic.List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.RequestAttestationDocuments");
            }
            return availableScreenCodes;
        }
        
        public virtual void InitializeMainFormElement()
        {
            // Guard so a second InitializeElements call keeps the tree that already exists instead
            // of replacing it.
            if ((this._frmMainForm == null))
            {
                // The form is created with no ParentElement because it is the root of the tree. It
                // is assigned to its field before the section is built so the section can use it
                // as its parent.
                this._frmMainForm = new MVCViewForm(null) {
                        Controller = this,
                        Id = "frmMainForm"};
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the fieldset and all of its children. The call comes after the form field
                // is set, so the fieldset's ParentElement points at this form.
                this.InitializeAddtionalInformationSectionElement();

                this._frmMainForm.ChildElements.Add(this._fdsAddtionalInformationSection);
                // Publishes the root in ViewData under its Id, so the view can reach the whole
                // tree through the "frmMainForm" key.
                this.ViewData["frmMainForm"] = this._frmMainForm;
                // Pressing Enter in the form targets the Confirm button, which is found by the id
                // that GetId returns for "btnConfirmNewAdditionalInformation".
                this._frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnConfirmNewAdditionalInformation")));
            }
        }
        
        public virtual void InitializeAddtionalInformationSectionElement()
        {
            if ((this._fdsAddtionalInformationSection == null))
            {
                // ParentElement reads _frmMainForm at this moment. If this method runs before
                // InitializeMainFormElement, the parent stays null, and the null guard stops it
                // from being set later.
                this._fdsAddtionalInformationSection = new MVCViewFieldSet(null) {
                        Controller = this,
                        Id = "fdsAddtionalInformationSection",
                        ParentElement = this._frmMainForm};
                this._fdsAddtionalInformationSection.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Child order matters: the table is added before the button strip, so the fields
                // appear above Confirm and Cancel.
                this.InitializeAddtionalInformationSectionTableNewDocElement();
                
                this._fdsAddtionalInformationSection.ChildElements.Add(this._fdsAddtionalInformationSectionTblTableNewDoc);
                this.InitializeAddtionalInformationSectionButtonsElement();
                
                this._fdsAddtionalInformationSection.ChildElements.Add(this._fdsAddtionalInformationSectionDivButtons);
            }
        }
        
        /// <summary>
        /// Builds the table that holds the label row and the textarea row. Row 1 is added before
        /// row 2.
        /// </summary>
        public virtual void InitializeAddtionalInformationSectionTableNewDocElement()
        {
            if ((this._fdsAddtionalInformationSectionTblTableNewDoc == null))
            {
                this._fdsAddtionalInformationSectionTblTableNewDoc = new MVCViewTable(null) {
                        Controller = this,
                        Id = "fdsAddtionalInformationSection_tblTableNewDoc"};
                // Full width, matching the textarea's 100% width inside the second row.
                this._fdsAddtionalInformationSectionTblTableNewDoc.Width = System.Web.UI.WebControls.Unit.Percentage(100);
                // Unlike its siblings, the table gets its parent after construction. It is set
                // before the rows are built, so it is in place when they are created.
                this._fdsAddtionalInformationSectionTblTableNewDoc.ParentElement = this._fdsAddtionalInformationSection;
                this._fdsAddtionalInformationSectionTblTableNewDoc.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAddtionalInformationSectionTableNewDocRow1Element();
                
                this._fdsAddtionalInformationSectionTblTableNewDoc.ChildElements.Add(this._fdsAddtionalInformationSectionTblTableNewDocTrRow1);
                this.InitializeAddtionalInformationSectionTableNewDocRow2Element();
                
                this._fdsAddtionalInformationSectionTblTableNewDoc.ChildElements.Add(this._fdsAddtionalInformationSectionTblTableNewDocTrRow2);
            }
        }
        
        /// <summary>
        /// First table row. Its single cell holds the label.
        /// </summary>
        public virtual void InitializeAddtionalInformationSectionTableNewDocRow1Element()
        {
            if ((this._fdsAddtionalInformationSectionTblTableNewDocTrRow1 == null))
            {
                this._fdsAddtionalInformationSectionTblTableNewDocTrRow1 = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "fdsAddtionalInformationSection_tblTableNewDoc_trRow1",
                        ParentElement = this._fdsAddtionalInformationSectionTblTableNewDoc};
                // Rows keep their cells in Cells rather than ChildElements, so cells are added
                // there.
                this._fdsAddtionalInformationSectionTblTableNewDocTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeAddtionalInformationSectionTableNewDocRow1Cell1Element();

                this._fdsAddtionalInformationSectionTblTableNewDocTrRow1.Cells.Add(this._fdsAddtionalInformationSectionTblTableNewDocTrRow1TdCell1);
            }
        }
        
        public virtual void InitializeAddtionalInformationSectionTableNewDocRow1Cell1Element()
        {
            if ((this._fdsAddtionalInformationSectionTblTableNewDocTrRow1TdCell1 == null))
            {
                // The "Label" CSS class styles the label cell. The second row's cell uses "Field".
                this._fdsAddtionalInformationSectionTblTableNewDocTrRow1TdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsAddtionalInformationSection_tblTableNewDoc_trRow1_tdCell1",
                        CssClass = "Label",
                        ParentElement = this._fdsAddtionalInformationSectionTblTableNewDocTrRow1};
                this._fdsAddtionalInformationSectionTblTableNewDocTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAddtionalInformationGenElement();

                this._fdsAddtionalInformationSectionTblTableNewDocTrRow1TdCell1.ChildElements.Add(this._lblAddtionalInformationGen);
            }
        }
        
        /// <summary>
        /// Builds the label. One wrapper holding "Addtional Information" is shared by HelpText,
        /// Title and Text, so all three show the same string.
        /// </summary>
        public virtual void InitializeAddtionalInformationGenElement()
        {
            if ((this._lblAddtionalInformationGen == null))
            {
                StringValueWrapper addtionalInformationStringValueWrapper = new StringValueWrapper("Addtional Information");
                // The first constructor argument is a dotted key that starts with ScreenCode and
                // ends with the element Id. The Confirm button, the Cancel button and the textarea
                // follow the same pattern.
                this._lblAddtionalInformationGen = new MVCViewLabel("BusinessLine.Tendering.ChangeAddtionalInformation.lblAddtionalInformationGen") {
                        Controller = this,
                        Id = "lblAddtionalInformationGen",
                        ParentElement = this._fdsAddtionalInformationSectionTblTableNewDocTrRow1TdCell1,
                        HelpText = addtionalInformationStringValueWrapper,
                        Title = addtionalInformationStringValueWrapper,
                        Text = addtionalInformationStringValueWrapper};
                // This runs only when the Text wrapper is a StringFormatValueWrapper. It writes
                // that wrapper's format values to the client as a JSON attribute.
                if ((this._lblAddtionalInformationGen.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper valueWrapper1 = (this._lblAddtionalInformationGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in valueWrapper1.Values)
                    {
                        // Each value becomes a tuple of an empty string and its text; a value
                        // without HasValue becomes an empty string. For example, values "A" and
                        // one missing value give [("", "A"), ("", "")].
                        sentenceValues.Add(new Tuple<string, string>(string.Empty, (value.HasValue ? value.Value : string.Empty)));
                    }
                    // Stored under the HTML attribute "data-sentencevalues" after serialization by
                    // JsonHelper.SerializeToHtmlAttribute.
                    this._lblAddtionalInformationGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Second table row. Its single cell holds the description textarea.
        /// </summary>
        public virtual void InitializeAddtionalInformationSectionTableNewDocRow2Element()
        {
            if ((this._fdsAddtionalInformationSectionTblTableNewDocTrRow2 == null))
            {
                this._fdsAddtionalInformationSectionTblTableNewDocTrRow2 = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "fdsAddtionalInformationSection_tblTableNewDoc_trRow2",
                        ParentElement = this._fdsAddtionalInformationSectionTblTableNewDoc};
                this._fdsAddtionalInformationSectionTblTableNewDocTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeAddtionalInformationSectionTableNewDocRow2Cell2Element();

                this._fdsAddtionalInformationSectionTblTableNewDocTrRow2.Cells.Add(this._fdsAddtionalInformationSectionTblTableNewDocTrRow2TdCell2);
            }
        }
        
        public virtual void InitializeAddtionalInformationSectionTableNewDocRow2Cell2Element()
        {
            if ((this._fdsAddtionalInformationSectionTblTableNewDocTrRow2TdCell2 == null))
            {
                // This cell uses the "Field" CSS class, in contrast to "Label" on the first row's
                // cell.
                this._fdsAddtionalInformationSectionTblTableNewDocTrRow2TdCell2 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsAddtionalInformationSection_tblTableNewDoc_trRow2_tdCell2",
                        CssClass = "Field",
                        ParentElement = this._fdsAddtionalInformationSectionTblTableNewDocTrRow2};
                this._fdsAddtionalInformationSectionTblTableNewDocTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializetxtDescriptionElement();

                this._fdsAddtionalInformationSectionTblTableNewDocTrRow2TdCell2.ChildElements.Add(this._txatxtDescription);
            }
        }
        
        /// <summary>
        /// Builds the textarea that edits Model.AdditionalInformation. Its Id, Name and node
        /// identifier name are all "txatxtDescription".
        /// </summary>
        public virtual void InitializetxtDescriptionElement()
        {
            if ((this._txatxtDescription == null))
            {
                // Empty wrapper used for both HelpText and Title, so the textarea shows no help
                // text or title.
                StringValueWrapper valueWrapper0 = new StringValueWrapper("");
                // ValueNode is a lambda, so it reads Model.AdditionalInformation each time it is
                // called. Value takes the node once, when the textarea is built, and Model must
                // already be non-null here.
                this._txatxtDescription = new MVCViewTextArea("BusinessLine.Tendering.ChangeAddtionalInformation.txatxtDescription") {
                        Controller = this,
                        Id = "txatxtDescription",
                        Name = "txatxtDescription",
                        ValueNode = (() => 
                        {
                            return this.Model.AdditionalInformation;
                        }),
                        Width = System.Web.UI.WebControls.Unit.Percentage(100),
                        ParentElement = this._fdsAddtionalInformationSectionTblTableNewDocTrRow2TdCell2,
                        HelpText = valueWrapper0,
                        Title = valueWrapper0,
                        Value = this.Model.AdditionalInformation};
                // A NodeId is attached only when the node exists and is enabled. A null or
                // disabled AdditionalInformation leaves the node without an identifier.
                if (((this.Model.AdditionalInformation != null) 
                            && this.Model.AdditionalInformation.IsEnabled))
                {
                    // The identifier's Name is set to the textarea's Name, which links the model
                    // node to this textarea.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.AdditionalInformation);
                    nodeId.Name = "txatxtDescription";
                    this.Model.AdditionalInformation.NodeId = nodeId;
                }
            }
        }
        
        /// <summary>
        /// Button strip. Confirm is added before Cancel, which sets their order on screen.
        /// </summary>
        public virtual void InitializeAddtionalInformationSectionButtonsElement()
        {
            if ((this._fdsAddtionalInformationSectionDivButtons == null))
            {
                // The "VortalButtonLine" CSS class styles the button strip.
                this._fdsAddtionalInformationSectionDivButtons = new MVCViewDiv(null) {
                        Controller = this,
                        Id = "fdsAddtionalInformationSection_divButtons",
                        CssClass = "VortalButtonLine",
                        ParentElement = this._fdsAddtionalInformationSection};
                this._fdsAddtionalInformationSectionDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeConfirmNewAdditionalInformationElement();

                this._fdsAddtionalInformationSectionDivButtons.ChildElements.Add(this._btnConfirmNewAdditionalInformation);
                this.InitializeCancel1GenElement();

                this._fdsAddtionalInformationSectionDivButtons.ChildElements.Add(this._btnCancel1Gen);
            }
        }
        
        public virtual void InitializeConfirmNewAdditionalInformationElement()
        {
            if ((this._btnConfirmNewAdditionalInformation == null))
            {
                // The single "Confirm" wrapper supplies the button's HelpText, Title and Text.
                StringValueWrapper confirmStringValueWrapper = new StringValueWrapper("Confirm");
                this._btnConfirmNewAdditionalInformation = new MVCViewButton("BusinessLine.Tendering.ChangeAddtionalInformation.btnConfirmNewAdditionalInformation") {
                        Controller = this,
                        Id = "btnConfirmNewAdditionalInformation",
                        ParentElement = this._fdsAddtionalInformationSectionDivButtons,
                        HelpText = confirmStringValueWrapper,
                        Title = confirmStringValueWrapper,
                        Text = confirmStringValueWrapper};
                // Same sentence-values serialization as for the label. It runs only when Text is a
                // StringFormatValueWrapper.
                if ((this._btnConfirmNewAdditionalInformation.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper valueWrapper2 = (this._btnConfirmNewAdditionalInformation.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in valueWrapper2.Values)
                    {
                        sentenceValues.Add(new Tuple<string, string>(string.Empty, (value.HasValue ? value.Value : string.Empty)));
                    }
                    this._btnConfirmNewAdditionalInformation.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }

                // BypassFormSubmit is false, so clicking posts the form to
                // ConfirmAddtionalInformation over Ajax. BlockForm is set during the call. The
                // area and controller come from the overridable properties.
                this._btnConfirmNewAdditionalInformation.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = this.AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "ConfirmAddtionalInformation", UseAjax = true, BlockForm = true });
                // Passes the service-action key for the Confirm action together with the button.
                // It is the same key ConfirmAddtionalInformation uses for its credit check.
                GetServiceActionConfiguration(new System.String[] { "ChangeAddtionalInformationSupport.ConfirmAddtionalInformation" }, this._btnConfirmNewAdditionalInformation);
            }
        }
        
        /// <summary>
        /// Builds the Cancel button. Unlike Confirm, it calls an action without posting the form.
        /// </summary>
        public virtual void InitializeCancel1GenElement()
        {
            if ((this._btnCancel1Gen == null))
            {
                StringValueWrapper cancel1StringValueWrapper = new StringValueWrapper("Cancel");
                this._btnCancel1Gen = new MVCViewButton("BusinessLine.Tendering.ChangeAddtionalInformation.btnCancel1Gen") {
                        Controller = this,
                        Id = "btnCancel1Gen",
                        ParentElement = this._fdsAddtionalInformationSectionDivButtons,
                        HelpText = cancel1StringValueWrapper,
                        Title = cancel1StringValueWrapper,
                        Text = cancel1StringValueWrapper};
                if ((this._btnCancel1Gen.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper valueWrapper3 = (this._btnCancel1Gen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in valueWrapper3.Values)
                    {
                        sentenceValues.Add(new Tuple<string, string>(string.Empty, (value.HasValue ? value.Value : string.Empty)));
                    }
                    this._btnCancel1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // Method is Post because the Cancel action accepts only POST. Changing the verb
                // here would make the call fail to match that action.
                this._btnCancel1Gen.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "Cancel", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post});
                // Passes the service-action key for Cancel together with the button. It matches
                // the key Cancel uses for its credit check.
                GetServiceActionConfiguration(new System.String[] { "ChangeAddtionalInformationSupport.Cancel" }, this._btnCancel1Gen);
            }
        }
        
        /// <summary>
        /// The base elements are built first, then this screen's tree, then
        /// OnAfterInitializeElements. That hook therefore sees every field filled.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Resets all twelve element fields to null. Because every Initialize* method builds only
        /// while its field is null, the next InitializeElements then builds a fresh tree.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._fdsAddtionalInformationSection = null;
            this._fdsAddtionalInformationSectionTblTableNewDoc = null;
            this._fdsAddtionalInformationSectionTblTableNewDocTrRow1 = null;
            this._fdsAddtionalInformationSectionTblTableNewDocTrRow1TdCell1 = null;
            this._lblAddtionalInformationGen = null;
            this._fdsAddtionalInformationSectionTblTableNewDocTrRow2 = null;
            this._fdsAddtionalInformationSectionTblTableNewDocTrRow2TdCell2 = null;
            this._txatxtDescription = null;
            this._fdsAddtionalInformationSectionDivButtons = null;
            this._btnConfirmNewAdditionalInformation = null;
            this._btnCancel1Gen = null;
        }
        
        /// <summary>
        /// Each default is written only when the value has none, so values the model already holds
        /// are kept. The four "selected all" flags default to false.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!this.Model.IsAttestationPhaseOtherDocumentsSelectedAll.HasValue)
            {
                this.Model.IsAttestationPhaseOtherDocumentsSelectedAll.Value = false;
            }
            if (!this.Model.PrefixIncludePeriodSelection.HasValue)
            {
                // Verbatim prefix string stored in PrefixIncludePeriodSelection when no value is
                // present.
                this.Model.PrefixIncludePeriodSelection.Value = @"incAttestationDocumentsIncludeincDocumentPeriodSelection_";
            }
            if (!this.Model.IsContractPhaseDocumentsSelectedAll.HasValue)
            {
                this.Model.IsContractPhaseDocumentsSelectedAll.Value = false;
            }
            if (!this.Model.IsAttestationPhaseDocumentsSelectedAll.HasValue)
            {
                this.Model.IsAttestationPhaseDocumentsSelectedAll.Value = false;
            }
            if (!this.Model.IsContractPhaseOtherDocumentsSelectedAll.HasValue)
            {
                this.Model.IsContractPhaseOtherDocumentsSelectedAll.Value = false;
            }
        }
        
        /// <summary>
        /// Unlike SetModelDefaultValues, this replaces both values unconditionally with new nodes
        /// and initializes their child nodes. Anything they held before is discarded.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            this.Model.OtherDocumentsToRemove.Value = new NodeBase<Int64ValueNode>();
            this.Model.OtherDocumentsToRemove.Value.InitializeChildNodes();
            // Result's node type comes from a different namespace from this controller's models.
            this.Model.Result.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNode>();
            this.Model.Result.Value.InitializeChildNodes();
        }

        /// <summary>
        /// Handles the Confirm postback. It makes sure a model exists, applies the posted form,
        /// then runs the same credit and meta-action checks as the other actions.
        /// </summary>
        public ActionResult ConfirmAddtionalInformation(FormCollection frmData)
        {
            // Only when model storage is off and no model exists is a model created, with
            // InitializeModel(false). This happens before the form data is applied to Model's
            // nodes.
            if ((!ModelStorageEnabled && (Model == null))) {
                InitializeModel(false);
            }
            UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();

            // Stays an EmptyResult when a check fails on an Ajax request. The Ajax caller then
            // gets an empty response while the message added by the failing branch stays on the
            // controller.
            ActionResult httpResult = new EmptyResult();
            // The credit key is the action name prefixed with
            // "ChangeAddtionalInformationSupport.". This is also the key the Confirm button passes
            // to GetServiceActionConfiguration.
            if (HasCreditsToPerformAction("ChangeAddtionalInformationSupport.ConfirmAddtionalInformation"))
            {
                if(ExecuteBeforeActionMetaAction("ConfirmAddtionalInformation"))
                {
                    // The result of the virtual Internal method becomes the response. The
                    // after-meta-action runs only after it returns.
                    httpResult = this.ConfirmAddtionalInformationInternal(frmData);
                    ExecuteAfterActionMetaAction("ConfirmAddtionalInformation");
                    // The view action is credited only when IsActionSuccesful reports success
                    // after the after-meta-action. A failed action is not credited.
                    if (IsActionSuccesful())
                    {
                        // For example, the key passed here is
                        // "BusinessLine.Tendering.ChangeAddtionalInformation.ChangeAddtionalInformationSupport.ConfirmAddtionalInformation".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeAddtionalInformationSupport.ConfirmAddtionalInformation", "ChangeAddtionalInformationSupport", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ConfirmAddtionalInformation");
                    // For a non-Ajax request, the elements are rebuilt and the full view is
                    // returned so the message added above can be shown. Ajax requests fall through
                    // to the empty result.
                    if(!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        return View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    return View(ViewName, Model);
                }
            }

            // This is reached after a successful run or after a failed check on an Ajax request.
            return httpResult;
        }

        /// <summary>
        /// The default rebuilds the elements and re-renders the view with the current model. Unlike
        /// CreateInternal, it does not call InitializeViewActions.
        /// </summary>
        protected virtual ActionResult ConfirmAddtionalInformationInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, Model);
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
        /// POST-only entry point. It stores the administrative document id, lets the hook process
        /// it, then renders the screen.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Create(Nullable<long> administratriveDocumentId)
        {
            this._createAdministratriveDocumentId = administratriveDocumentId;
            // The bound-argument hook and the context URL update run only when model storage is
            // enabled. Without storage, the id is only kept in the field.
            if(ModelStorageEnabled) {
                ProcessCreateBoundArguments();
                UpdateCurrentContextUrl();
            }
            // With no model, the action returns CloseModal at once and skips the credit and
            // meta-action checks.
            if((Model == null)) {
                return CloseModal();
            }

            ActionResult httpResult = new EmptyResult();
            // Same gate as ConfirmAddtionalInformation, with the key
            // "ChangeAddtionalInformationSupport.Create" and the meta-action name "Create".
            if (HasCreditsToPerformAction("ChangeAddtionalInformationSupport.Create"))
            {
                if(ExecuteBeforeActionMetaAction("Create"))
                {
                    httpResult = this.CreateInternal();
                    ExecuteAfterActionMetaAction("Create");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeAddtionalInformationSupport.Create", "ChangeAddtionalInformationSupport", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Create");
                    if(!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        return View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    return View(ViewName, Model);
                }
            }

            return httpResult;
        }

        /// <summary>
        /// Default handling for Create: builds the elements, then the view actions, and renders the
        /// view.
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {
            this.InitializeElements();
			// Runs after InitializeElements, so the whole element tree exists when the view
			// actions are set up.
			this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        protected virtual void ProcessCreateBoundArguments()
        {
        }

        /// <summary>
        /// Same flow as Create, but the id goes into _createOtherDocumentsId and the credit and
        /// meta-action names are "CreateOtherDocuments".
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CreateOtherDocuments(Nullable<long> id)
        {
            this._createOtherDocumentsId = id;
            if(ModelStorageEnabled) {
                ProcessCreateOtherDocumentsBoundArguments();
                UpdateCurrentContextUrl();
            }
            if((Model == null)) {
                return CloseModal();
            }

            ActionResult httpResult = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeAddtionalInformationSupport.CreateOtherDocuments"))
            {
                if(ExecuteBeforeActionMetaAction("CreateOtherDocuments"))
                {
                    httpResult = this.CreateOtherDocumentsInternal();
                    ExecuteAfterActionMetaAction("CreateOtherDocuments");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeAddtionalInformationSupport.CreateOtherDocuments", "ChangeAddtionalInformationSupport", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CreateOtherDocuments");
                    if(!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        return View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    return View(ViewName, Model);
                }
            }

            return httpResult;
        }

        /// <summary>
        /// Default handling for CreateOtherDocuments. Like CreateInternal, it rebuilds the elements
        /// and view actions before rendering.
        /// </summary>
        protected virtual ActionResult CreateOtherDocumentsInternal()
        {
            this.InitializeElements();
			this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        protected virtual void ProcessCreateOtherDocumentsBoundArguments()
        {
        }

        /// <summary>
        /// POST-only target of the Cancel button's trigger. There is no bound-argument hook, and a
        /// missing model closes at once without any checks.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Cancel()
        {
            if((Model == null)) {
                return CloseModal();
            }

            ActionResult httpResult = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeAddtionalInformationSupport.Cancel"))
            {
                if(ExecuteBeforeActionMetaAction("Cancel"))
                {
                    httpResult = this.CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeAddtionalInformationSupport.Cancel", "ChangeAddtionalInformationSupport", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    if(!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        return View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    return View(ViewName, Model);
                }
            }

            return httpResult;
        }

        /// <summary>
        /// By default, CloseModal is the result, and no model data is applied.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            return CloseModal();
        }

        /// <summary>
        /// Returns true unconditionally.
        /// </summary>
        public override bool IsSupportController
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Maps a path string to a model node. Only "Model_AdditionalInformation" resolves, and
        /// searchInsideIncludes is never read.
        /// </summary>
        public override INode GetModelAttributeByPath(System.String modelAttributePath, bool searchInsideIncludes = true)
        {
            Object modelAttribute = null;
            // Any other path leaves modelAttribute null and falls to the null return.
            switch (modelAttributePath)
            {
                case "Model_AdditionalInformation":
                    modelAttribute = this.Model.AdditionalInformation;
                    break;
                default:
                    break;
            }
            
            // The is-check also returns null when the property itself is null, since null is not
            // an INode.
            if(modelAttribute is INode)
            {
                return modelAttribute as INode;
            }
            
            return null;
        }
    }
}
