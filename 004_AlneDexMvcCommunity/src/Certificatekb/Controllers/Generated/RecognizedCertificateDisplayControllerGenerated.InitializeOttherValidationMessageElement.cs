/*
 * Lazily builds part of the certificate display form's view element tree: the
 * txtOttherValidationMessage text box, a validation cell, and an advanced-options field set whose
 * table holds a warning row and a three-cell second row. Each Initialize method returns at once if
 * its backing field is already set; otherwise it creates the element, points ParentElement at a
 * field that should already hold the parent, and, for containers, creates the child collection
 * before calling each child's initializer and adding the resulting field. Parents therefore run
 * before children, so every child sees its parent already assigned. The text box also binds to the
 * model's other-validation-message node, registers an Ajax change trigger and tags the node with
 * an identifier.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Certificatekb.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Mvc.Controllers;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateDisplayControllerGenerated : CommunityControllerBase<RecognizedCertificateDisplayModel>
    {
        public virtual void InitializeOttherValidationMessageElement()
        {
            // The null guard makes repeated calls no-ops; without it, each call would build a new
            // text box and add another change trigger to OnChange.
            if (this._txtOttherValidationMessage != null){ return;}
            // A single empty wrapper instance is shared by HelpText and Title.
            StringValueWrapper emptyText = new StringValueWrapper("");
            // The string passed to the constructor is the same sentence code later put on the node
            // identifier. ValueNode is a lambda, so it re-reads the model node each time it is
            // invoked, while Value captures the node once at construction. ParentElement and
            // AssociatedLabel read the Row8 cell 2 field and the label field as they stand now, so
            // both stay null unless those elements were initialized before this method.
            this._txtOttherValidationMessage = new MVCViewTextBox("Community.Certificatekb.RecognizedCertificateDisplay.txtOttherValidationMessage") {
                Controller = this, 
                Id = "txtOttherValidationMessage", 
                Name = "txtOttherValidationMessage", 
                ValueNode = () => this.Model.CurrentRecognizedCertificate.Value.OtherValidationMessage, 
                ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell2, 
                HelpText = emptyText, 
                Title = emptyText, 
                Value = this.Model.CurrentRecognizedCertificate.Value.OtherValidationMessage, 
                MaxLength = 500, 
            };
            // Links the text box to its label element; the label field is read at this moment, not
            // later.
            this._txtOttherValidationMessage.AssociatedLabel = this._lblOttherValidationMessageLabel;
            // On change, the element posts to the ChangedAddress action of this controller's area
            // and controller. The post uses Ajax, blocks the form while it runs, and does not
            // bypass form submission. Because the trigger is added to a list, any further triggers
            // would accumulate alongside this one.
            this._txtOttherValidationMessage.OnChange.Add(new MVCViewElementPostBackTrigger() {
                AreaName = this.AreaName, 
                ControllerName = this.ControllerName, 
                BypassFormSubmit = false, 
                ActionName = "ChangedAddress", 
                UseAjax = true, 
                BlockForm = true, 
            });
            // The identifier is attached only when all three conditions hold: the current
            // certificate has a value, its OtherValidationMessage node is not null, and that node
            // is enabled. A disabled or missing node is left without a NodeId.
            if (this.Model.CurrentRecognizedCertificate.HasValue && this.Model.CurrentRecognizedCertificate.Value.OtherValidationMessage != null && this.Model.CurrentRecognizedCertificate.Value.OtherValidationMessage.IsEnabled)
            {
                // The identifier wraps the model node and repeats the element's name and sentence
                // code, plus a fixed English label. It is then stored back on the node itself, so
                // the node carries a reference to its own identifier.
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentRecognizedCertificate.Value.OtherValidationMessage);
                nodeIdentifier.Name = "txtOttherValidationMessage";
                nodeIdentifier.Label = new StringValueWrapper("Other Validation Message:");
                nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Certificatekb.RecognizedCertificateDisplay.txtOttherValidationMessage");
                this.Model.CurrentRecognizedCertificate.Value.OtherValidationMessage.NodeId = nodeIdentifier;
            }
            // Passes the action key for ChangedAddress, qualified by the display name, together
            // with the text box to GetServiceActionConfiguration. This runs after the trigger is
            // added, so the text box is fully set up when handed over.
            this.GetServiceActionConfiguration(new string[] { "RecognizedCertificateDisplay.ChangedAddress" }, this._txtOttherValidationMessage);
        }
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow8Cell3Element()
        {
            // This cell has only an Id, the Validation CSS class and its parent row. It gets no
            // child collection and no children here.
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell3 != null){ return;}
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell3 = new MVCViewTableCell(null) {
                Controller = this, 
                Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow8_tdCell3", 
                CssClass = "Validation", 
                ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8, 
            };
        }
        
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetElement()
        {
            // Same lazy guard as the other initializers; a second call leaves the existing field
            // set, legend and children untouched.
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSet != null){ return;}
            // The field set sits under the general-information Row2 cell 1 and uses a sentence
            // code distinct from its Id. Its legend is set separately as a fixed wrapper
            // afterward.
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSet = new MVCViewFieldSet(null) {
                Controller = this, 
                Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAdvancedOptionsFieldSet", 
                ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1, 
                SentenceCode = @"Community.Certificatekb.RecognizedCertificateDisplay.swAdvancedOptions", 
            };
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSet.Legend = new StringValueWrapper(@"Advanced Options");
            // The child collection must exist before the table is added to it. The field set field
            // must also already be assigned, since the table's initializer reads it as
            // ParentElement.
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Builds the advanced-options table first, then adds the field it filled; if the table
            // was already built, the guard returns and the existing instance is added.
            this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableElement();
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSet.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTable);
        }
        
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableElement()
        {
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTable != null){ return;}
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTable = new MVCViewTable(null) {
                Controller = this, 
                Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAdvancedOptionsFieldSet_tblAdvancedOptionsTable", 
                CssClass = "Form", 
                ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSet, 
            };
            // The table gets the Form CSS class. Rows are initialized and added in the order row
            // 0, then row 1, which is the order they appear in ChildElements.
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableRow0Element();
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0);
            this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableRow1Element();
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1);
        }
        
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableRow0Element()
        {
            // Row 0 holds a single cell; rows keep their cells in a Cells collection rather than
            // ChildElements.
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0 != null){ return;}
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0 = new MVCViewTableRow(null) {
                Controller = this, 
                Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAdvancedOptionsFieldSet_tblAdvancedOptionsTable_trRow0", 
                ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTable, 
            };
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0.Cells = new MVCViewTableCellCollection();
            // The cell's initializer reads this row's field as its parent, so the row must be
            // assigned first, as it is by the line above.
            this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableRow0Cell1Element();
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0TdCell1);
        }
        
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableRow0Cell1Element()
        {
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0TdCell1 != null){ return;}
            // Row 0's cell spans three columns, matching the three cells that row 1 adds. The
            // single warning cell therefore stretches across the full width of the cells below.
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0TdCell1 = new MVCViewTableCell(null) {
                Controller = this, 
                Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAdvancedOptionsFieldSet_tblAdvancedOptionsTable_trRow0_tdCell1", 
                ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0, 
                ColumnSpan = new IntValueWrapper(3), 
            };
            // The cell holds exactly one child, the warning div, built by
            // InitializeWarningElement.
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            this.InitializeWarningElement();
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0TdCell1.ChildElements.Add(this._divWarning);
            // Sets ColumnSpan to a fresh wrapper holding 3 after the warning div is added.
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
        }
        
        public virtual void InitializeWarningElement()
        {
            // The div groups the warning icon and the warning text. They are added in that order,
            // icon first, then text.
            if (this._divWarning != null){ return;}
            this._divWarning = new MVCViewDiv(null) {
                Controller = this, 
                Id = "divWarning", 
                ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0TdCell1, 
            };
            this._divWarning.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Both child initializers read _divWarning as ParentElement, so the div field is
            // assigned before they run.
            this.InitializeWarningIconElement();
            this._divWarning.ChildElements.Add(this._imgWarningIcon);
            this.InitializeWarningTextElement();
            this._divWarning.ChildElements.Add(this._spnWarningText);
        }
        
        public virtual void InitializeWarningIconElement()
        {
            // Guarded like the others; the icon is created once per controller instance.
            if (this._imgWarningIcon != null){ return;}
            // One wrapper is used for HelpText only, while Alt and Title each get their own new
            // wrapper with the same word.
            StringValueWrapper warningText = new StringValueWrapper("Warning");
            this._imgWarningIcon = new MVCViewImage("Community.Certificatekb.RecognizedCertificateDisplay.imgWarningIconAlt") {
                Controller = this, 
                Id = "imgWarningIcon", 
                CssClass = "PaddingRight10", 
                Alt = new StringValueWrapper("Warning"), 
                ParentElement = this._divWarning, 
                HelpText = warningText, 
                Source = new StringValueWrapper(GenerateContentUrl(@"Images\036.png")), 
                Title = new StringValueWrapper("Warning"), 
            };
        }
        
        public virtual void InitializeWarningTextElement()
        {
            // The same text wrapper instance is shared by HelpText, Title and Text, so all three
            // show the same warning sentence.
            if (this._spnWarningText != null){ return;}
            StringValueWrapper warningText = new StringValueWrapper("Warning: Using the option below will allow a user to Login with a digital certificate of this type even if the certificate is revoked.");
            // The constructor string is the sentence code for this span.
            this._spnWarningText = new MVCViewSpan("Community.Certificatekb.RecognizedCertificateDisplay.spnWarningText") {
                Controller = this, 
                Id = "spnWarningText", 
                ParentElement = this._divWarning, 
                HelpText = warningText, 
                Title = warningText, 
                Text = warningText, 
            };
            // The extra attribute is written only when Text is a StringFormatValueWrapper; for any
            // other wrapper type no data-sentencevalues attribute is added.
            if (this._spnWarningText.Text is StringFormatValueWrapper)
            {
                // Each format value becomes one entry in the list, in the same order as
                // strWrapper.Values.
                List<object> attributes = new List<object>();
                StringFormatValueWrapper strWrapper = this._spnWarningText.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> valueWrapper in strWrapper.Values)
                {
                    // SentenceLabelCode is always empty. SentenceCode is the value, or empty when
                    // the wrapper has none. For example, values holding a code and a missing value
                    // give two entries: the first with that code, the second with an empty
                    // SentenceCode.
                    attributes.Add(new { SentenceLabelCode = string.Empty, SentenceCode = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                }
                // The list is serialized through JsonHelper into a form suitable for an HTML
                // attribute and stored under the data-sentencevalues key.
                this._spnWarningText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributes);
            }
        }
        
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableRow1Element()
        {
            // Row 1 is the second child of the advanced-options table and holds three cells.
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1 != null){ return;}
            // Its parent is the advanced-options table field, which is already assigned when this
            // runs from the table's initializer.
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1 = new MVCViewTableRow(null) {
                Controller = this, 
                Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAdvancedOptionsFieldSet_tblAdvancedOptionsTable_trRow1", 
                ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTable, 
            };
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1.Cells = new MVCViewTableCellCollection();
            // Cells 1, 2 and 3 are each initialized and then added right away, so the Cells
            // collection keeps them in that order.
            this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableRow1Cell1Element();
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell1);
            this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableRow1Cell2Element();
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell2);
            this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableRow1Cell3Element();
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell3);
        }
    }
}
