/*
 * Builds part of an edit form's view element tree on demand: the second and third cells of one
 * table row, the following row with its three cells, and the name text box and certificate type
 * label inside them. Each method creates its element only while its backing field is null. It sets
 * Controller to this and ParentElement to a parent field that should already be built, then runs
 * the child initializers and adds what they produced to its ChildElements or Cells. Because
 * parents are read from fields at construction time, a parent assigns its own field before calling
 * its children. The text box binds to the Name value of Model.CurrentRecognizedCertificate and
 * attaches a node identifier to that value when it is enabled.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.Translator.Mvc.Utils;
using AlneDex.Mvc.Community.Certificatekb.Models;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;

// ReSharper disable RedundantUsingDirective

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    ///<summary>
    ///Generated abstract controller
    ///RecognizedCertificateEditControllerGenerated
    ///Should not be modified
    ///</summary>
    public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<RecognizedCertificateEditModel>
    {

        /// <summary>
        /// Builds the "Field" cell of the first row that holds the name text box. Its parent is
        /// read from the row 1 field when the cell is created, so call this after that row's field
        /// has been assigned, or ParentElement stays null.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow1Cell2Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell2 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell2 = new MVCViewTableCell
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow1_tdCell2",
                    CssClass = "Field", 
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1
                };
                // The cell field is assigned and given an empty child collection before
                // InitializeNameElement runs, so the text box can take this cell as its
                // ParentElement and the Add below has a collection to use.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNameElement();
                // If _txtName was created by an earlier call, InitializeNameElement returns early
                // and the existing box, with the parent it was given then, is added here.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell2.ChildElements.Add(_txtName);
            }
        }

        /// <summary>
        /// Creates the name text box once and links it to the certificate's Name model value and to
        /// the name label.
        /// </summary>
        public virtual void InitializeNameElement()
        {
            if(_txtName == null)
            {
                // One empty wrapper instance is shared as both HelpText and Title.
                var expression7  = new StringValueWrapper("");
                // Value is read from the model once, here, while ValueNode is a lambda that reads
                // Model.CurrentRecognizedCertificate again each time it is invoked, so it follows
                // later changes to the model. The sentence code passed to the constructor is the
                // same one stored on the node identifier below.
                _txtName = new MVCViewTextBox("Community.Certificatekb.RecognizedCertificateEdit.txtName")
                {
                    Controller = this,
                    Id = "txtName",
                    Name = "txtName",
                    ValueNode = () => Model.CurrentRecognizedCertificate.Value.Name,
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell2,
                    HelpText = expression7,
                    Title = expression7,
                    Value = Model.CurrentRecognizedCertificate.Value.Name,
                    MaxLength = 300
                };
                // The label is taken from the _lblNameLabel field as it is at this moment. If the
                // label's initializer has not run yet, this stays null and is not updated later.
                _txtName.AssociatedLabel = _lblNameLabel;
                // The && checks short-circuit in order: no current certificate, a null Name, or a
                // disabled Name each skip the identifier, so the model node keeps whatever NodeId
                // it had.
                if(Model.CurrentRecognizedCertificate.HasValue && Model.CurrentRecognizedCertificate.Value.Name != null && Model.CurrentRecognizedCertificate.Value.Name.IsEnabled)
                {
                    // The identifier pairs the model node with the element name "txtName", a
                    // display label and the sentence code. It is then stored on the node, which
                    // links the model value back to this text box.
                    var txtNameNodeId = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.Name);
                    txtNameNodeId.Name = "txtName";
                    txtNameNodeId.Label = new StringValueWrapper("Name:");
                    txtNameNodeId.SentenceCode = new StringValueWrapper("Community.Certificatekb.RecognizedCertificateEdit.txtName");
                    Model.CurrentRecognizedCertificate.Value.Name.NodeId = txtNameNodeId;
                }
            }
        }

        /// <summary>
        /// Builds the third cell of row 1 with the "Validation" class. Unlike the first two cells
        /// it gets no child collection and no children here.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow1Cell3Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell3 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell3 = new MVCViewTableCell
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow1_tdCell3",
                    CssClass = "Validation", 
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1
                };
            }
        }

        /// <summary>
        /// Builds row 2 of the certificate info table and fills its cell collection. The order of
        /// the three Add calls sets the column order: label, field, validation.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow2Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2 = new MVCViewTableRow
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow2",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable
                };
                // The row field is assigned and given its Cells collection before any cell
                // initializer runs, so each cell reads this row as its ParentElement.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow2Cell1Element();
                
                // Each Add reads the cell field after its initializer has returned. A cell that
                // already existed from an earlier call is added as it is, without being rebuilt.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell1);
                InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow2Cell2Element();
                
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell2);
                InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow2Cell3Element();
                
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell3);
            }
        }

        /// <summary>
        /// Builds the "Label" cell of row 2 and puts the certificate type label into it.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow2Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell1 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell1 = new MVCViewTableCell
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow2_tdCell1",
                    CssClass = "Label", 
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2
                };
                // The cell field is assigned before the label initializer runs, so the label's
                // ParentElement is this cell.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCertificateTypeLabelElement();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell1.ChildElements.Add(_lblCertificateTypeLabel);
            }
        }

        /// <summary>
        /// Creates the certificate type label once. The label is tied to its input by id string,
        /// and format values from its text are copied into an HTML data attribute.
        /// </summary>
        public virtual void InitializeCertificateTypeLabelElement()
        {
            if(_lblCertificateTypeLabel == null)
            {
                // Adds this screen's code to IncludedScreenCodes before the label is created, so
                // the label's sentence code belongs to a screen the page already lists.
                IncludedScreenCodes.AddIfNew("Community.Certificatekb.RecognizedCertificateEdit");
                // AssociatedElementId refers to the select by its id string "selCertificateType"
                // rather than by reference, so the select element does not have to exist when the
                // label is built.
                _lblCertificateTypeLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateEdit.selCertificateType")
                {
                    Controller = this,
                    Id = "lblCertificateTypeLabel",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell1,
                    AssociatedElementId = "selCertificateType",
                    Text = new StringValueWrapper("Certificate Type:")
                };
                // Runs only when Text is a StringFormatValueWrapper. It builds one entry per
                // format value, each with an empty Sentence. For example, two values, "A" with a
                // value and a second whose HasValue is false, give
                // [{Sentence:"",Value:"A"},{Sentence:"",Value:""}].
                if (_lblCertificateTypeLabel.Text is StringFormatValueWrapper lblCertificateTypeLabelTextFormatValue1)
                {
                    var lblCertificateTypeLabelTextFormatValue1Values = new List<object>();
                    foreach (var lblCertificateTypeLabelTextFormatValue1Value in lblCertificateTypeLabelTextFormatValue1.Values)
                    {
                        // Each value is cast to IValueWrapper to read HasValue, and a value
                        // without one is written as an empty string rather than left out, so the
                        // entries keep the same positions as the format values.
                        lblCertificateTypeLabelTextFormatValue1Values.Add(new { Sentence = string.Empty, Value = ((IValueWrapper)lblCertificateTypeLabelTextFormatValue1Value).HasValue ? lblCertificateTypeLabelTextFormatValue1Value.Value : string.Empty });
                    }
                    // The list is serialized for use as an HTML attribute and stored under
                    // "data-sentencevalues". This overwrites any earlier value of that key.
                    _lblCertificateTypeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblCertificateTypeLabelTextFormatValue1Values);
                }
            }
        }

        /// <summary>
        /// Builds the "Field" cell of row 2 that holds the certificate type select.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow2Cell2Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell2 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell2 = new MVCViewTableCell
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow2_tdCell2",
                    CssClass = "Field", 
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2
                };
                // As in the other cells, the field and its child collection are set up first, so
                // the select can take this cell as its parent.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCertificateTypeElement();
                // _selCertificateType is read only after InitializeCertificateTypeElement returns,
                // so it is the element that call created or the one it found already there.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell2.ChildElements.Add(_selCertificateType);
            }
        }
    }
}
