/*
 * Builds, on demand, part of the view element tree for the recognized-certificate edit form: a row
 * under the purpose-certificate field set table with one cell spanning three columns, a div in
 * that cell, a form table of four rows inside the div, and the first row's checkbox-and-label
 * pairs for secure e-mail and client authentication. Each initializer creates its element only
 * while its backing field is null, sets Controller, Id and ParentElement, then calls its
 * children's initializers and adds the children's fields to its own collection. One top-level call
 * therefore fills the tree depth first, and repeated calls leave built elements as they are. The
 * checkboxes read their values from the model's current certificate through delegates, and they
 * tag enabled model nodes with the checkbox name.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated {
    using AlneDex.Mvc.Community.Certificatekb.Controllers;
    using AlneDex.Mvc.Community.Certificatekb.Models;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    
    public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<RecognizedCertificateEditModel> {
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1PurposeCertificateFieldSetPurposeCertificateTableRow0Element() {
            // The null check makes the method idempotent, so a second call keeps the existing row
            // and its cells instead of building new ones.
            if ((this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0 == null)) {
                // ParentElement reads the table field as it stands at this moment; this method
                // does not initialize that table.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0 = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsPurposeCertificateFieldSet_tblPurposeCertificateTable_trRow0",
                        ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTable,
                    };
                // The cell collection must exist before the Add below, because the row starts with
                // no Cells collection.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0.Cells = new MVCViewTableCellCollection();
                // The child initializer must run before the Add so the cell field holds an
                // element; it finds the row through this row's field, which was assigned just
                // above.
                this.InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1PurposeCertificateFieldSetPurposeCertificateTableRow0Cell1Element();
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0TdCell1);
            }
        }
        
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1PurposeCertificateFieldSetPurposeCertificateTableRow0Cell1Element() {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0TdCell1 == null)) {
                // The single cell spans three columns, so row 0 lines up with the three-cell rows
                // of the surrounding table.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0TdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsPurposeCertificateFieldSet_tblPurposeCertificateTable_trRow0_tdCell1",
                        ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0,
                        ColumnSpan = new IntValueWrapper(3),
                    };
                // An MVCViewTableCell holds arbitrary child elements, unlike a row, which holds
                // only cells.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializePurposeCertificateDivElement();
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0TdCell1.ChildElements.Add(this._divPurposeCertificateDiv);
                // ColumnSpan is assigned a second time with the same value 3, so the cell still
                // spans three columns after this line.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        
        public virtual void InitializePurposeCertificateDivElement() {
            if ((this._divPurposeCertificateDiv == null)) {
                // The div's parent is the spanning cell, whose field is already set because this
                // method is called from the cell's initializer after the cell is created.
                this._divPurposeCertificateDiv = new MVCViewDiv(null) {
                        Controller = this,
                        Id = "divPurposeCertificateDiv",
                        ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0TdCell1,
                    };
                this._divPurposeCertificateDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializePurposeCertificateDivPurposeCertificateElement();
                // The inner table is reached only through the div's child collection, so the div's
                // own tree holds the purpose-certificate controls.
                this._divPurposeCertificateDiv.ChildElements.Add(this._divPurposeCertificateDivTblPurposeCertificate);
            }
        }
        
        public virtual void InitializePurposeCertificateDivPurposeCertificateElement() {
            if ((this._divPurposeCertificateDivTblPurposeCertificate == null)) {
                // CssClass "Form" goes onto the inner table only; the outer rows and cells built
                // here set no CSS class.
                this._divPurposeCertificateDivTblPurposeCertificate = new MVCViewTable(null) {
                        Controller = this,
                        Id = "divPurposeCertificateDiv_tblPurposeCertificate",
                        CssClass = "Form",
                        ParentElement = this._divPurposeCertificateDiv,
                    };
                // The table keeps its rows in a general child collection, not in a dedicated row
                // collection.
                this._divPurposeCertificateDivTblPurposeCertificate.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row is initialized and then added right away, so the rows enter the
                // collection in the order 1, 2, 3, 4.
                this.InitializePurposeCertificateDivPurposeCertificateRow1Element();
                this._divPurposeCertificateDivTblPurposeCertificate.ChildElements.Add(this._divPurposeCertificateDivTblPurposeCertificateTrRow1);
                this.InitializePurposeCertificateDivPurposeCertificateRow2Element();
                this._divPurposeCertificateDivTblPurposeCertificate.ChildElements.Add(this._divPurposeCertificateDivTblPurposeCertificateTrRow2);
                this.InitializePurposeCertificateDivPurposeCertificateRow3Element();
                this._divPurposeCertificateDivTblPurposeCertificate.ChildElements.Add(this._divPurposeCertificateDivTblPurposeCertificateTrRow3);
                this.InitializePurposeCertificateDivPurposeCertificateRow4Element();
                this._divPurposeCertificateDivTblPurposeCertificate.ChildElements.Add(this._divPurposeCertificateDivTblPurposeCertificateTrRow4);
            }
        }
        
        public virtual void InitializePurposeCertificateDivPurposeCertificateRow1Element() {
            if ((this._divPurposeCertificateDivTblPurposeCertificateTrRow1 == null)) {
                this._divPurposeCertificateDivTblPurposeCertificateTrRow1 = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "divPurposeCertificateDiv_tblPurposeCertificate_trRow1",
                        ParentElement = this._divPurposeCertificateDivTblPurposeCertificate,
                    };
                // Row 1 gets three cells, added in the order cell 1, cell 2, cell 3.
                this._divPurposeCertificateDivTblPurposeCertificateTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializePurposeCertificateDivPurposeCertificateRow1Cell1Element();
                this._divPurposeCertificateDivTblPurposeCertificateTrRow1.Cells.Add(this._divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell1);
                this.InitializePurposeCertificateDivPurposeCertificateRow1Cell2Element();
                this._divPurposeCertificateDivTblPurposeCertificateTrRow1.Cells.Add(this._divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell2);
                this.InitializePurposeCertificateDivPurposeCertificateRow1Cell3Element();
                this._divPurposeCertificateDivTblPurposeCertificateTrRow1.Cells.Add(this._divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell3);
            }
        }
        
        public virtual void InitializePurposeCertificateDivPurposeCertificateRow1Cell1Element() {
            if ((this._divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell1 == null)) {
                this._divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "divPurposeCertificateDiv_tblPurposeCertificate_trRow1_tdCell1",
                        ParentElement = this._divPurposeCertificateDivTblPurposeCertificateTrRow1,
                    };
                // Cell 1 holds the secure e-mail checkbox followed by its label; the checkbox is
                // added first, so it comes before the label in the collection.
                this._divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSecureEmailElement();
                this._divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell1.ChildElements.Add(this._chkSecureEmail);
                this.InitializeSecureEMailGenElement();
                this._divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell1.ChildElements.Add(this._lblSecureEMailGen);
            }
        }
        
        public virtual void InitializeSecureEmailElement() {
            if ((this._chkSecureEmail == null)) {
                // A single wrapper with an empty string is created once and assigned to both
                // HelpText and Title below.
                StringValueWrapper _stringvaluewrapper = new StringValueWrapper("");
                // _controller is only another reference to this, so the assignment through it sets
                // the checkbox field of this same controller.
                RecognizedCertificateEditControllerGenerated _controller = this;
                // The constructor argument is a dotted key that combines the module, the form and
                // the control name.
                MVCViewCheckBox _element = new MVCViewCheckBox(@"Community.Certificatekb.RecognizedCertificateEdit.chkSecureEmail");
                _element.Controller = this;
                _element.Id = "chkSecureEmail";
                _element.Name = "chkSecureEmail";
                // The delegate runs only when invoked, so it reads SecureEmail from whatever
                // current certificate the model holds at that time, not at construction.
                _element.ValueNode = () => {
                        return base.Model.CurrentRecognizedCertificate.Value.SecureEmail;
                    };
                _element.ParentElement = this._divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell1;
                _element.HelpText = _stringvaluewrapper;
                _element.Title = _stringvaluewrapper;
                // The field is set only after the element is fully configured, so the null guard
                // above never sees a half-built checkbox.
                _controller._chkSecureEmail = _element;
                // The && operator stops early, so IsEnabled is never read when there is no current
                // certificate or when SecureEmail is null; for example, if HasValue is false, no
                // identifier is created.
                if (((base.Model.CurrentRecognizedCertificate.HasValue 
                            && (!(base.Model.CurrentRecognizedCertificate.Value.SecureEmail == null) 
                            && base.Model.CurrentRecognizedCertificate.Value.SecureEmail.IsEnabled)))) {
                    // The identifier wraps the model node itself, and its Name matches the
                    // checkbox's Id and Name, which ties the node to the form control
                    // "chkSecureEmail".
                    MVCViewElementNodeIdentifier _identifier22461 = new MVCViewElementNodeIdentifier(base.Model.CurrentRecognizedCertificate.Value.SecureEmail);
                    _identifier22461.Name = "chkSecureEmail";
                    // Assigning NodeId changes the model node, so building the view has a side
                    // effect on the model for enabled nodes.
                    base.Model.CurrentRecognizedCertificate.Value.SecureEmail.NodeId = _identifier22461;
                }
            }
        }
        
        public virtual void InitializeSecureEMailGenElement() {
            if ((this._lblSecureEMailGen == null)) {
                // The label text "Secure E-Mail" is shared, as a single wrapper, by HelpText,
                // Title and Text.
                StringValueWrapper _stringvaluewrapper = new StringValueWrapper("Secure E-Mail");
                this._lblSecureEMailGen = new MVCViewLabel(@"Community.Certificatekb.RecognizedCertificateEdit.lblSecureEMailGen");
                this._lblSecureEMailGen.Controller = this;
                this._lblSecureEMailGen.Id = "lblSecureEMailGen";
                this._lblSecureEMailGen.ParentElement = this._divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell1;
                this._lblSecureEMailGen.HelpText = _stringvaluewrapper;
                this._lblSecureEMailGen.Title = _stringvaluewrapper;
                this._lblSecureEMailGen.Text = _stringvaluewrapper;
                // The block runs only when Text is a StringFormatValueWrapper; otherwise the label
                // gets no data-sentencevalues attribute.
                if ((this._lblSecureEMailGen.Text is StringFormatValueWrapper)) {
                    List<object> _formatvalues = new List<object>();
                    StringFormatValueWrapper _formatwrapper = (this._lblSecureEMailGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _value in _formatwrapper.Values) {
                        // Each format value becomes an object with an empty Key and its Value, or
                        // an empty string when HasValue is false; for example, values "a" and an
                        // unset one give [{Key:"",Value:"a"},{Key:"",Value:""}].
                        _formatvalues.Add(new { Key = string.Empty, Value = _value.HasValue ? _value.Value : string.Empty });
                    }
                    // JsonHelper serializes the list in a form meant for an HTML attribute, and
                    // this overwrites any earlier data-sentencevalues entry on the label.
                    this._lblSecureEMailGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_formatvalues);
                }
            }
        }
        
        public virtual void InitializePurposeCertificateDivPurposeCertificateRow1Cell2Element() {
            if ((this._divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell2 == null)) {
                this._divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell2 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "divPurposeCertificateDiv_tblPurposeCertificate_trRow1_tdCell2",
                        ParentElement = this._divPurposeCertificateDivTblPurposeCertificateTrRow1,
                    };
                // Cell 2 follows the same pattern as cell 1: the client authentication checkbox
                // first, then its label.
                this._divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeClientAuthenticationElement();
                this._divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell2.ChildElements.Add(this._chkClientAuthentication);
                this.InitializeClientAuthenticationGenElement();
                this._divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell2.ChildElements.Add(this._lblClientAuthenticationGen);
            }
        }
        
        public virtual void InitializeClientAuthenticationElement() {
            if ((this._chkClientAuthentication == null)) {
                StringValueWrapper _stringvaluewrapper = new StringValueWrapper("");
                RecognizedCertificateEditControllerGenerated _controller = this;
                MVCViewCheckBox _element = new MVCViewCheckBox(@"Community.Certificatekb.RecognizedCertificateEdit.chkClientAuthentication");
                _element.Controller = this;
                _element.Id = "chkClientAuthentication";
                _element.Name = "chkClientAuthentication";
                // Like the secure e-mail delegate, this one reads ClientAuthentication from the
                // model's current certificate each time it is invoked.
                _element.ValueNode = () => {
                        return base.Model.CurrentRecognizedCertificate.Value.ClientAuthentication;
                    };
                _element.ParentElement = this._divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell2;
                _element.HelpText = _stringvaluewrapper;
                _element.Title = _stringvaluewrapper;
                _controller._chkClientAuthentication = _element;
                // The same short-circuit guard applies: an identifier named
                // "chkClientAuthentication" is attached only when a current certificate exists and
                // its ClientAuthentication node is non-null and enabled.
                if (((base.Model.CurrentRecognizedCertificate.HasValue 
                            && (!(base.Model.CurrentRecognizedCertificate.Value.ClientAuthentication == null) 
                            && base.Model.CurrentRecognizedCertificate.Value.ClientAuthentication.IsEnabled)))) {
                    MVCViewElementNodeIdentifier _identifier22462 = new MVCViewElementNodeIdentifier(base.Model.CurrentRecognizedCertificate.Value.ClientAuthentication);
                    _identifier22462.Name = "chkClientAuthentication";
                    base.Model.CurrentRecognizedCertificate.Value.ClientAuthentication.NodeId = _identifier22462;
                }
            }
        }
    }
}
