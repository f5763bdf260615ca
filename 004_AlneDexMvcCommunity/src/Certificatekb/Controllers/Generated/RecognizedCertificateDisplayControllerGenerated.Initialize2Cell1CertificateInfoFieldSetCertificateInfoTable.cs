/*
 * Builds, on first call, the certificate information table of the recognized certificate display
 * form as a tree of view elements held in fields of the controller. The table method creates the
 * table, hangs it under the certificate info fieldset and calls the nine row initializers in
 * order, adding each row as a child. The row 0 initializer in turn builds a label cell, a field
 * cell and a validation cell. The Reference label and text box are linked to each other by id and
 * by reference, and the text box takes its value from the model's current recognized certificate.
 * Each method returns at once if its field is already set, so repeated calls add no duplicates.
 * Parents must be built before children, because each ParentElement is copied from the parent's
 * field when the child is built.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Configuration;
    using Fenlalio.CommonLibrary.Documents;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Wrappers;
    using AlneDex.Archive.Client.Controllers;
    using AlneDex.Mvc.Community.Certificatekb.Models;
    using AlneDex.Mvc.Community.Controllers;
    using AlneDex.ReferenceData.Mvc.Client;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Models;
    using Fenlalio.ReferenceData.Mvc.Controllers;
    using Fenlalio.CommonLibrary.Services;

    /// <summary>
    /// Represents the MVC controller RecognizedCertificateDisplayController which maps to the form RecognizedCertificateDisplay.
    /// </summary>
    public abstract partial class RecognizedCertificateDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateDisplayModel>
    {
        /// <summary>
        /// Generator method for element: Community.Certificatekb.RecognizedCertificateDisplay.CertificateInfoTable
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableElement()
        {
            // The null check makes the method idempotent: once the table field is set, later calls
            // leave the table and its rows untouched, so rows are never added twice.
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable == null)
            {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable = new MVCViewTable(null);
                // Every element in this tree gets Controller = this, so each node refers back to
                // the controller instance whose fields hold the tree.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable.Controller = this;
                // The Id spells out the path from the form root down to this table, with segments
                // joined by underscores. Row and cell Ids below extend it: row 0 appends "_trRow0"
                // and its first cell appends a further "_tdCell1".
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable";
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable.CssClass = "Form";
                // The fieldset field is read at this moment, so the fieldset must already be
                // initialized. If it is still null, the table keeps a null parent, and the null
                // check above means a later call will not set it again.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSet;
                // A fresh collection is created before any row is added; the nine Initialize/Add
                // pairs that follow fill it in row order 0 to 8.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row initializer must run before its Add, because the Add passes the row
                // field, which stays null until the initializer sets it.
                this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow0Element();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0);
                this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow1Element();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1);
                this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow2Element();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2);
                this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow3Element();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3);
                this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow4Element();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4);
                this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow5Element();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5);
                this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow6Element();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6);
                this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow7Element();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7);
                this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow8Element();
                // Row 8 is added last, so the collection ends with nine rows in the order added.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8);
            }
        }

        /// <summary>
        /// Generator method for element: Community.Certificatekb.RecognizedCertificateDisplay.CertificateInfoTableRow0
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow0Element()
        {
            // As with the table, a row that is already built is left as is, so its three cells are
            // added only once.
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0 == null)
            {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0 = new MVCViewTableRow(null);
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0.Controller = this;
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow0";
                // The parent is taken from the table field, which the table initializer sets
                // before it calls this method. If this method ran on its own before the table
                // existed, the row would get a null parent.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable;
                // Rows keep their children in Cells, an MVCViewTableCellCollection, rather than in
                // ChildElements as the table and the cells do.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0.Cells = new MVCViewTableCellCollection();
                // The cells are built in the order label, field, validation. This order also
                // ensures the Reference label exists before the text box in cell 2 reads it as its
                // AssociatedLabel.
                this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow0Cell1Element();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell1);
                this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow0Cell2Element();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell2);
                this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow0Cell3Element();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell3);
            }
        }

        /// <summary>
        /// Generator method for element: Community.Certificatekb.RecognizedCertificateDisplay.CertificateInfoTableRow0Cell1
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow0Cell1Element()
        {
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell1 == null)
            {
                // Cell 1 holds the label; its CssClass "Label" sets it apart from the "Field" and
                // "Validation" cells of the same row.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell1 = new MVCViewTableCell(null);
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell1.Controller = this;
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell1.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow0_tdCell1";
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell1.CssClass = "Label";
                // The cell field is assigned before its content is built, so the label created by
                // the call below can read this cell field as its parent.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell1.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0;
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeReferenceLabelElement();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell1.ChildElements.Add(this._lblReferenceLabel);
            }
        }

        /// <summary>
        /// Generator method for element: Community.Certificatekb.RecognizedCertificateDisplay.ReferenceLabel
        /// </summary>
        public virtual void InitializeReferenceLabelElement()
        {
            // The label is built only once. Because its ParentElement is read from the cell 1
            // field, building it before that cell exists would leave it with a null parent that no
            // later call replaces.
            if (this._lblReferenceLabel == null)
            {
                // Registers this form's screen code in IncludedScreenCodes. The same code is the
                // prefix of the sentence code passed to the label constructor on the next line.
                this.IncludedScreenCodes.AddIfNew("Community.Certificatekb.RecognizedCertificateDisplay");
                this._lblReferenceLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateDisplay.txtReference");
                this._lblReferenceLabel.Controller = this;
                this._lblReferenceLabel.Id = "lblReferenceLabel";
                this._lblReferenceLabel.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell1;
                // AssociatedElementId must match the Id given to the text box in
                // InitializeReferenceElement, "txtReference". Renaming one without the other
                // breaks the link between the label and its field.
                this._lblReferenceLabel.AssociatedElementId = "txtReference";
                // The label text is a plain StringValueWrapper holding the literal "Reference:".
                // The same literal is reused as the Label of the node identifier in
                // InitializeReferenceElement.
                this._lblReferenceLabel.Text = new StringValueWrapper("Reference:");
                // The block below runs only when Text is a StringFormatValueWrapper. It turns the
                // wrapper's format values into an HTML attribute on the label.
                if (this._lblReferenceLabel.Text is StringFormatValueWrapper _lblReferenceLabelTextStringFormatValueWrapperCast)
                {
                    var _lblReferenceLabelTextStringFormatValueWrapperValues = new List<dynamic>();
                    foreach (var _lblReferenceLabelTextStringFormatValueWrapperCastLoopVariable in _lblReferenceLabelTextStringFormatValueWrapperCast.Values)
                    {
                        // Each value becomes an anonymous object with an empty sentenceCode and
                        // either its value or string.Empty when HasValue is false. For values "A"
                        // followed by one without a value, the list holds two entries, with
                        // sentenceValue "A" and then string.Empty, in the same order as Values.
                        _lblReferenceLabelTextStringFormatValueWrapperValues.Add(new { sentenceCode = string.Empty, sentenceValue = _lblReferenceLabelTextStringFormatValueWrapperCastLoopVariable.HasValue ? _lblReferenceLabelTextStringFormatValueWrapperCastLoopVariable.Value : string.Empty });
                    }
                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored
                    // under the data-sentencevalues key of the label's Attributes.
                    this._lblReferenceLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lblReferenceLabelTextStringFormatValueWrapperValues);
                }
            }
        }

        /// <summary>
        /// Generator method for element: Community.Certificatekb.RecognizedCertificateDisplay.CertificateInfoTableRow0Cell2
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow0Cell2Element()
        {
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell2 == null)
            {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell2 = new MVCViewTableCell(null);
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell2.Controller = this;
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell2.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow0_tdCell2";
                // Cell 2 holds the input control and gets the CssClass "Field".
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell2.CssClass = "Field";
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell2.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0;
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The text box is built after this cell field is set, so the text box's
                // ParentElement points at this cell.
                this.InitializeReferenceElement();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell2.ChildElements.Add(this._txtReference);
            }
        }

        /// <summary>
        /// Generator method for element: Community.Certificatekb.RecognizedCertificateDisplay.Reference
        /// </summary>
        public virtual void InitializeReferenceElement()
        {
            // The text box is built only once, so a second call keeps the Value captured during
            // the first call.
            if (this._txtReference == null)
            {
                // One empty wrapper is created and shared by HelpText and Title below, so both
                // refer to the same empty text.
                var referenceEmptyValueWrapper = new StringValueWrapper(string.Empty);
                this._txtReference = new MVCViewTextBox("Community.Certificatekb.RecognizedCertificateDisplay.txtReference");
                this._txtReference.Controller = this;
                this._txtReference.Id = "txtReference";
                // Id and Name are both "txtReference"; the Id is the one that the label's
                // AssociatedElementId points to.
                this._txtReference.Name = "txtReference";
                // ValueNode is a lambda, so it reads
                // Model.CurrentRecognizedCertificate.Value.Reference each time it is invoked.
                // Value below holds only what was there when this method ran.
                this._txtReference.ValueNode = () => { return this.Model.CurrentRecognizedCertificate.Value.Reference; };
                this._txtReference.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell2;
                this._txtReference.HelpText = referenceEmptyValueWrapper;
                this._txtReference.Title = referenceEmptyValueWrapper;
                this._txtReference.Value = this.Model.CurrentRecognizedCertificate.Value.Reference;
                // MaxLength limits the text box to 50 characters.
                this._txtReference.MaxLength = 50;
                // This reads the label field as it stands at this moment. The field is set only if
                // InitializeReferenceLabelElement ran first, which the row 0 cell order ensures.
                this._txtReference.AssociatedLabel = this._lblReferenceLabel;
                // The three conditions are checked left to right and evaluation stops at the first
                // false one. Value is read only when HasValue is true, and IsEnabled only when
                // Reference is not null. A missing certificate, a null Reference or a disabled
                // Reference leaves NodeId unchanged.
                if (this.Model.CurrentRecognizedCertificate.HasValue && !ReferenceEquals(this.Model.CurrentRecognizedCertificate.Value.Reference, null) && this.Model.CurrentRecognizedCertificate.Value.Reference.IsEnabled)
                {
                    // The identifier wraps the Reference node and carries the control name, the
                    // label text and the sentence code passed to the label and text box
                    // constructors. It is then stored back on the same node as that node's NodeId.
                    var txtReferenceNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentRecognizedCertificate.Value.Reference);
                    txtReferenceNodeIdentifier.Name = "txtReference";
                    txtReferenceNodeIdentifier.Label = new StringValueWrapper("Reference:");
                    txtReferenceNodeIdentifier.SentenceCode = new StringValueWrapper("Community.Certificatekb.RecognizedCertificateDisplay.txtReference");
                    this.Model.CurrentRecognizedCertificate.Value.Reference.NodeId = txtReferenceNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Generator method for element: Community.Certificatekb.RecognizedCertificateDisplay.CertificateInfoTableRow0Cell3
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow0Cell3Element()
        {
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell3 == null)
            {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell3 = new MVCViewTableCell(null);
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell3.Controller = this;
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell3.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow0_tdCell3";
                // Cell 3 gets the CssClass "Validation". Unlike cells 1 and 2, it gets no
                // ChildElements collection and no content from this method.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell3.CssClass = "Validation";
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell3.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0;
            }
        }
    }
}
