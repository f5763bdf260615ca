/*
 * Builds, on first request, part of the edit form's element tree: the first two rows of the
 * certificate-info table inside the general-information step, and the Reference and Name labels
 * plus the Reference text box in those rows. Each builder fills its backing field only while that
 * field is null, so every element is created once per controller and later calls change nothing. A
 * row builder creates its row, calls each cell builder in order and adds the resulting cell; a
 * cell builder does the same for its child control. Parents must be built before children, because
 * each child copies its parent's field into ParentElement at creation time.
 */
using System.Collections.Generic;
using System.Web;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.List;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateEditModel>
    {
        #region Element Initialization

        /// <summary>
        /// Builds row 0 (Reference) of the certificate-info table with three cells in the order
        /// label, field, validation; that order is the order the cells are added to Cells.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow0Element()
        {
            // The guard covers the whole body, so the Add calls run only when the row itself is
            // created and cells are never added twice.
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0 == null)
            {
                // ParentElement reads the table field as it stands now; if the table has not been
                // built yet, the row keeps a null parent, because the guard stops it being rebuilt
                // later.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0 = new MVCViewTableRow()
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow0", 
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable
                };
                // Cells must exist before the Add calls below.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0.Cells = new MVCViewTableCellCollection();
                // The label cell is built first on purpose: the Reference text box built in cell 2
                // copies _lblReferenceLabel into its AssociatedLabel, which would be null if cell
                // 2 ran first.
                InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow0Cell1Element();
                // Each Add follows its builder call so the field is non-null when added; if the
                // cell was already built by an earlier direct call, that existing instance is the
                // one added.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell1);
                InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow0Cell2Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell2);
                // The validation cell is added last, so it sits to the right of the input field in
                // the row.
                InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow0Cell3Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell3);
            }
        }
        
        /// <summary>
        /// Builds the "Label" cell of row 0 and puts the Reference label in it.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow0Cell1Element()
        {
            // A second call is a no-op, so the label is never added to ChildElements more than
            // once.
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell1 == null)
            {
                // The cell is assigned to its field before its child is built, which is what lets
                // the label's ParentElement point at this cell.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell1 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow0_tdCell1", 
                    CssClass = "Label", 
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0
                };
                // ChildElements is created before the Add below uses it.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Calling InitializeReferenceLabelElement directly, before this cell exists, would
                // give the label a null parent that this builder then cannot correct.
                InitializeReferenceLabelElement();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell1.ChildElements.Add(_lblReferenceLabel);
            }
        }
        
        /// <summary>
        /// Builds the label for the Reference text box; its Id "lblReferenceLabel" and
        /// AssociatedElementId "txtReference" tie it to the text box whose Id is "txtReference".
        /// </summary>
        public virtual void InitializeReferenceLabelElement()
        {
            // Only the first call builds the label and writes its attribute; later calls leave it
            // as it is.
            if (_lblReferenceLabel == null)
            {
                // Both label builders here pass the same screen code, which is also the prefix of
                // each control's sentence code.
                IncludedScreenCodes.AddIfNew("Community.Certificatekb.RecognizedCertificateEdit");
                // The sentence code is the screen code plus "." plus the text box id, and the same
                // string is given to the text box and to its node identifier below.
                _lblReferenceLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateEdit.txtReference")
                {
                    Controller = this, 
                    Id = "lblReferenceLabel", 
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell1, 
                    AssociatedElementId = "txtReference"
                };
                // Sets "Reference:" as the label text; the same literal is used as the node
                // identifier's Label in InitializeReferenceElement, so the two must be changed
                // together.
                _lblReferenceLabel.Text = new StringValueWrapper("Reference:");
                // The attribute is written only when Text is a format wrapper; for any other
                // wrapper the label gets no data-sentencevalues attribute.
                if (_lblReferenceLabel.Text is StringFormatValueWrapper)
                {
                    var lblReferenceLabelSentenceValues = new List<object>();
                    var lblReferenceLabelFormatValueWrapper = _lblReferenceLabel.Text as StringFormatValueWrapper;
                    // Each format value becomes one entry, in the wrapper's order, so the list
                    // length equals the number of values.
                    foreach (var formatValues in lblReferenceLabelFormatValueWrapper.Values)
                    {
                        // typeName is always empty; a value without HasValue becomes an empty
                        // string. For two values, the first holding "X" and the second unset, the
                        // list is { "", "X" } then { "", "" }.
                        lblReferenceLabelSentenceValues.Add(new
                        {
                            typeName = string.Empty,
                            value = formatValues.HasValue ? formatValues.Value : string.Empty
                        });
                    }
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored
                    // under data-sentencevalues, replacing any earlier value under that key.
                    _lblReferenceLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblReferenceLabelSentenceValues);
                }
            }
        }
        
        
        /// <summary>
        /// Builds the "Field" cell of row 0 and puts the Reference text box in it.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow0Cell2Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell2 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell2 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow0_tdCell2", 
                    CssClass = "Field", 
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0
                };
                // ChildElements is created before the Add below; the Add runs once, inside the
                // guard.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This cell must exist first, because the text box copies it into ParentElement.
                InitializeReferenceElement();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell2.ChildElements.Add(_txtReference);
            }
        }
        
        /// <summary>
        /// Builds the Reference text box bound to
        /// Model.CurrentRecognizedCertificate.Value.Reference and, when that node is present and
        /// enabled, gives the node an identifier.
        /// </summary>
        public virtual void InitializeReferenceElement()
        {
            // Only the first call builds the text box and sets NodeId; later calls do not touch
            // the model again.
            if (_txtReference == null)
            {
                // One wrapper instance is shared by HelpText and Title, so both always show the
                // same text.
                StringValueWrapper wrapper;
                wrapper = new StringValueWrapper("");
                // ValueNode is a lambda read each time it is called, so it follows later model
                // changes, while Value is read once here and is null when
                // CurrentRecognizedCertificate has no value. MaxLength limits the entry to 50
                // characters.
                _txtReference = new MVCViewTextBox("Community.Certificatekb.RecognizedCertificateEdit.txtReference")
                {
                    Controller = this, Id = "txtReference", Name = "txtReference", ValueNode= () =>Model.CurrentRecognizedCertificate.Value.Reference, ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell2, HelpText = wrapper, Title = wrapper, Value = Model.CurrentRecognizedCertificate.HasValue ? Model.CurrentRecognizedCertificate.Value.Reference : null, MaxLength = 50
                };
                // Relies on the label already being built by the row-0 label cell; otherwise
                // AssociatedLabel is null.
                _txtReference.AssociatedLabel = _lblReferenceLabel;
                // All three checks are needed, in this order: Value is read only after HasValue,
                // and IsEnabled only after Reference is known to be non-null. If any check fails,
                // NodeId is left unchanged.
                if (Model.CurrentRecognizedCertificate.HasValue && !(Model.CurrentRecognizedCertificate.Value.Reference is null) && Model.CurrentRecognizedCertificate.Value.Reference.IsEnabled)
                {
                    // Name matches the text box Id and Name, and Label and SentenceCode match the
                    // label's text and the shared sentence code, so the node can be matched to
                    // this control.
                    var nodeIdReference = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.Reference) { Name = "txtReference", Label = new StringValueWrapper("Reference:"), SentenceCode = new StringValueWrapper("Community.Certificatekb.RecognizedCertificateEdit.txtReference") };
                    // Writes into the model object itself, so the identifier stays on the
                    // Reference node after this builder returns.
                    Model.CurrentRecognizedCertificate.Value.Reference.NodeId = nodeIdReference;
                }
            }
        }
        
        /// <summary>
        /// Builds the "Validation" cell of row 0; it gets only a CSS class and a parent, and no
        /// child collection is assigned here.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow0Cell3Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell3 == null)
            {
                // ParentElement needs row 0 to be built first, which holds when this runs from the
                // row-0 builder.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell3 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow0_tdCell3", 
                    CssClass = "Validation", 
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0
                };
            }
        }
        
        /// <summary>
        /// Builds row 1 (Name) of the certificate-info table, following the same label, field,
        /// validation order as row 0.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow1Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1 == null)
            {
                // Like row 0, the row copies the table field as its parent at this moment.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow1", 
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable
                };
                // Cells must exist before the three Add calls.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1.Cells = new MVCViewTableCellCollection();
                // The label cell comes first, so _lblNameLabel exists before the cells that follow
                // it are built.
                InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow1Cell1Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell1);
                InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow1Cell2Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell2);
                InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow1Cell3Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell3);
            }
        }
        
        /// <summary>
        /// Builds the "Label" cell of row 1 and puts the Name label in it.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow1Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell1 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow1_tdCell1", 
                    CssClass = "Label", 
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1
                };
                // ChildElements is created before the Add; the Add runs only once, with the cell.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNameLabelElement();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell1.ChildElements.Add(_lblNameLabel);
            }
        }
        
        /// <summary>
        /// Builds the label for the "txtName" control in the same way as the Reference label: a
        /// sentence code, fixed text "Name:" and an optional data-sentencevalues attribute.
        /// </summary>
        public virtual void InitializeNameLabelElement()
        {
            if (_lblNameLabel == null)
            {
                IncludedScreenCodes.AddIfNew("Community.Certificatekb.RecognizedCertificateEdit");
                // The sentence code follows the same screen code plus "." plus control id pattern,
                // here ending in "txtName".
                _lblNameLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateEdit.txtName")
                {
                    Controller = this, 
                    Id = "lblNameLabel", 
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell1, 
                    AssociatedElementId = "txtName"
                };
                // The text is a fixed wrapper built from the literal "Name:", replacing any text
                // the constructor set.
                _lblNameLabel.Text = new StringValueWrapper("Name:");
                // As for the Reference label, the attribute is written only when Text is a format
                // wrapper, with one entry per value and empty strings for unset values.
                if (_lblNameLabel.Text is StringFormatValueWrapper)
                {
                    var lblNameLabelSentenceValues = new List<object>();
                    var lblNameLabelFormatValueWrapper = _lblNameLabel.Text as StringFormatValueWrapper;
                    foreach (var formatValues in lblNameLabelFormatValueWrapper.Values)
                    {
                        lblNameLabelSentenceValues.Add(new
                        {
                            typeName = string.Empty,
                            value = formatValues.HasValue ? formatValues.Value : string.Empty
                        });
                    }
                    // Stores the serialized list under the same data-sentencevalues key used by
                    // the Reference label.
                    _lblNameLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblNameLabelSentenceValues);
                }
            }
        }
        
        #endregion
    }
}
