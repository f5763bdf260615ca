/*
 * Builds, on first request, part of the view-element tree for a recognized-certificate edit form.
 * The parts are the company accreditation label and its Yes/No radio group in row 0 of the
 * allowed-actions table, the validation cell beside them, and row 1, which holds the user
 * registration label and field cells. Each Initialize method creates its element only while the
 * backing field is null, so later calls keep the existing instance. Row and cell methods assign
 * their own field before calling their children's initializers, because each child copies that
 * field into ParentElement when it is constructed. The children are then added to Cells or
 * ChildElements in column order.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Certificatekb.Models;
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateEditControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateEditModel>
    {
        /// <summary>
        /// Creates the company accreditation label once and hangs it under the row 0 cell 1 field.
        /// ParentElement copies whatever that cell field holds at this moment, so it is null if
        /// this runs before the cell has been created.
        /// </summary>
        public virtual void InitializeRegisterCompanyLabelElement()
        {
            if (_lblRegisterCompanyLabel == null)
            {
                // Both label initializers in this file register the same screen code just before
                // building their label.
                base.IncludedScreenCodes.AddIfNew("Community.Certificatekb.RecognizedCertificateEdit");
                // The constructor argument is the label's sentence code, and AssociatedElementId
                // is the Id given to the radio group, "rdbgRegisterCompany". Changing either Id
                // means changing both.
                _lblRegisterCompanyLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.RecognizedCertificateEdit.rdbgRegisterCompany")
                {
                    Controller = this,
                    Id = "lblRegisterCompanyLabel",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell1,
                    AssociatedElementId = "rdbgRegisterCompany"
                };
                // The same literal is reused as the Label of the node identifier built for the
                // radio group, so the two texts should be kept equal.
                _lblRegisterCompanyLabel.Text = new StringValueWrapper("Company Accreditation:");
                // The block runs only when Text is a StringFormatValueWrapper, whose Values can be
                // read. It copies each value into an entry with an empty Path and serializes the
                // list into the label's data-sentencevalues HTML attribute.
                if (_lblRegisterCompanyLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var sentenceValues2 = _lblRegisterCompanyLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in sentenceValues2.Values)
                    {
                        // A value with HasValue false becomes an empty string rather than being
                        // skipped, so the list keeps one entry per format value in the same order.
                        // For example, values "A" and an empty wrapper give
                        // [{Path:"",Value:"A"},{Path:"",Value:""}].
                        sentenceValues.Add(new { Path = string.Empty, Value = (val.HasValue ? val.Value : string.Empty) });
                    }
                    _lblRegisterCompanyLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Creates the row 0 cell 2 "Field" cell that holds the company accreditation radio group.
        /// The cell field is assigned before InitializeRegisterCompanyElement is called, so the
        /// group's ParentElement points to this cell.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow0Cell2Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell2 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow0_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0
                };
                // ChildElements is replaced only inside the null check, so a repeated call neither
                // clears nor duplicates the children.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRegisterCompanyElement();
                // If the radio group already existed, its initializer returns without work and
                // that existing instance is the one added here.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell2.ChildElements.Add(_rdbgRegisterCompany);
            }
        }
        /// <summary>
        /// Builds the company accreditation radio group, binds it to the current certificate's
        /// RegisterCompany node, and tags that node with an identifier when it is enabled.
        /// Everything is guarded by the field check, so it runs once per controller instance.
        /// </summary>
        public virtual void InitializeRegisterCompanyElement()
        {
            // instance is simply this, so the assignment through instance and the later plain
            // field reads touch the same field.
            AlneDex.Mvc.Community.Certificatekb.Controllers.Generated.RecognizedCertificateEditControllerGenerated instance = this;
            if (_rdbgRegisterCompany == null)
            {
                // A single empty wrapper is shared by HelpText and Title.
                var emptyText = new StringValueWrapper("");
                instance._rdbgRegisterCompany = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("Community.Certificatekb.RecognizedCertificateEdit.rdbgRegisterCompanyFalseText")
                {
                    Controller = this,
                    Id = "rdbgRegisterCompany",
                    Name = "rdbgRegisterCompany",
                    ValueNode = () => Model.CurrentRecognizedCertificate.Value.RegisterCompany,
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell2,
                    HelpText = emptyText,
                    Title = emptyText
                };
                // This stores whatever the label field holds now, which is null if
                // InitializeRegisterCompanyLabelElement has not yet run.
                _rdbgRegisterCompany.AssociatedLabel = _lblRegisterCompanyLabel;
                // Unlike ValueNode, this reads Model.CurrentRecognizedCertificate.Value at build
                // time. It passes the display texts for true ("Yes") and false ("No"), then their
                // sentence codes in the same true-then-false order.
                _rdbgRegisterCompany.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgRegisterCompany, Model.CurrentRecognizedCertificate.Value.RegisterCompany, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Certificatekb.RecognizedCertificateEdit.rdbgRegisterCompanyTrueText", "Community.Certificatekb.RecognizedCertificateEdit.rdbgRegisterCompanyFalseText");
                // The conditions short-circuit left to right, so IsEnabled is read only after
                // RegisterCompany is known to be non-null. A disabled or missing node gets no
                // NodeId from this method.
                if (Model.CurrentRecognizedCertificate.HasValue && (Model.CurrentRecognizedCertificate.Value.RegisterCompany != null) && Model.CurrentRecognizedCertificate.Value.RegisterCompany.IsEnabled)
                {
                    // The identifier repeats the radio group's Name, the label's text and the
                    // label's sentence code, so it describes the node with the same keys the view
                    // uses.
                    var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.RegisterCompany)
                    {
                        Name = "rdbgRegisterCompany",
                        Label = new StringValueWrapper("Company Accreditation:"),
                        SentenceCode = new StringValueWrapper("Community.Certificatekb.RecognizedCertificateEdit.rdbgRegisterCompany")
                    };
                    // NodeId is set on the model node itself, so it stays attached to the node
                    // after this controller method returns.
                    Model.CurrentRecognizedCertificate.Value.RegisterCompany.NodeId = nodeIdentifier;
                }
            }
        }
        /// <summary>
        /// Creates the row 0 cell 3 cell with CssClass "Validation". Unlike the other cells here it
        /// gets no ChildElements collection and no children.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow0Cell3Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell3 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow0_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0
                };
            }
        }
        /// <summary>
        /// Creates row 1 of the allowed-actions table and fills its Cells with cells 1, 2 and 3.
        /// The row field is set first so each cell's ParentElement refers to this row.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow1Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow1",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable
                };
                // A fresh Cells collection is created only on first build, so the three adds below
                // happen once.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each cell is initialized and then added immediately, so Cells ends up in column
                // order: Label, Field, Validation.
                InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow1Cell1Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell1);
                InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow1Cell2Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell2);
                InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow1Cell3Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell3);
            }
        }
        /// <summary>
        /// Creates the row 1 cell 1 "Label" cell and places the user registration label in it. The
        /// label is built after this cell field is assigned, so the label's parent is this cell.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow1Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell1 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1
                };
                // The collection must exist before the label is added on the next lines.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRegisterUserLabelElement();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell1.ChildElements.Add(_lblRegisterUserLabel);
            }
        }
        /// <summary>
        /// Creates the user registration label in the same way as the company label. It uses its
        /// own sentence code and its own text, and it is tied to the element Id "rdbgRegisterUser".
        /// </summary>
        public virtual void InitializeRegisterUserLabelElement()
        {
            if (_lblRegisterUserLabel == null)
            {
                // Registers the same screen code as the company label.
                base.IncludedScreenCodes.AddIfNew("Community.Certificatekb.RecognizedCertificateEdit");
                _lblRegisterUserLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.RecognizedCertificateEdit.rdbgRegisterUser")
                {
                    Controller = this,
                    Id = "lblRegisterUserLabel",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell1,
                    AssociatedElementId = "rdbgRegisterUser"
                };
                // The literal text is set here after construction, in place of any text the
                // constructor may have set from the sentence code.
                _lblRegisterUserLabel.Text = new StringValueWrapper("User Registration:");
                // As with the company label, sentence values are serialized into
                // data-sentencevalues only when Text is a StringFormatValueWrapper. Each value
                // without one becomes an empty string.
                if (_lblRegisterUserLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var sentenceValues2 = _lblRegisterUserLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in sentenceValues2.Values)
                    {
                        sentenceValues.Add(new { Path = string.Empty, Value = (val.HasValue ? val.Value : string.Empty) });
                    }
                    _lblRegisterUserLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Creates the row 1 cell 2 "Field" cell for the user registration field. The cell field is
        /// assigned before InitializeRegisterUserElement is called, so that element can take this
        /// cell as its parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow1Cell2Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell2 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1
                };
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The add on the next line uses whatever _rdbgRegisterUser holds once
                // InitializeRegisterUserElement returns.
                InitializeRegisterUserElement();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell2.ChildElements.Add(_rdbgRegisterUser);
            }
        }
    }
}
