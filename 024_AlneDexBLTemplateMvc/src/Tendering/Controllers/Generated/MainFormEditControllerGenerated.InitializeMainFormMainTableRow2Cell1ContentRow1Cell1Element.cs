/*
 * Builds, on demand, the view-element subtree for one cell of an edit form: a table cell holding a
 * fieldset, whose header table has rows of label, field and validation cells, and whose first row
 * shows the model's PartyIdentification value in a span. Each Initialize method creates its
 * element only while its backing field is null, sets the controller, id and parent, calls its
 * children's initializers, adds each child in order, and finally registers itself through
 * AddViewElementInstance. A parent link is read from the parent's field when the child is built,
 * so the tree is fully linked only when building starts from
 * InitializeMainFormMainTableRow2Cell1ContentRow1Cell1Element and runs downward.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Messages;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.CommonBusiness.Mvc.ViewElements.Elements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Newtonsoft.Json;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class MainFormEditControllerGenerated: ProcedureDocumentControllerBaseBase<MainFormEditModel>
    {
      
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        


        #region 
        /// <summary>
        /// Root of this subtree: it builds the cell and, through InitializeHeaderP2GenElement,
        /// everything beneath it, so one call to this method yields the whole fieldset branch.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Cell1Element()
        {
            // The null check makes repeated calls return without doing anything, so each element
            // is created once per controller instance and is registered under its key at most
            // once.
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 = new MVCViewTableCell(null);
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.Controller = this;
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1";
                // The parent row is taken from its field as it stands now; if the row has not been
                // initialized yet, this link stays null because nothing here sets it again.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1;
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child initializer must run before the Add on the next line; otherwise, on
                // the first call, the backing field would still be null and null would be added.
                InitializeHeaderP2GenElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ChildElements.Add(_fdsHeaderP2Gen);
                // Registered under a short key that differs from the element's Id string, which
                // uses underscores and tag prefixes.
                this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentRow1Cell1", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1);
            }
        }

        public virtual void InitializeHeaderP2GenElement()
        {
            if (_fdsHeaderP2Gen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three show
                // the same "Header" text.
                var _fdsHeaderP2GenHelpText = new StringValueWrapper("Header");
                _fdsHeaderP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.MainFormEdit.fdsHeaderP2Gen");
                _fdsHeaderP2Gen.Controller = this;
                _fdsHeaderP2Gen.Id = "fdsHeaderP2Gen";
                _fdsHeaderP2Gen.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1;
                _fdsHeaderP2Gen.HelpText = _fdsHeaderP2GenHelpText;
                _fdsHeaderP2Gen.Title = _fdsHeaderP2GenHelpText;
                _fdsHeaderP2Gen.Legend = _fdsHeaderP2GenHelpText;
                // SentenceCode is the constructor's dotted key with ".ScreenElementHelpText"
                // appended, which ties the help text to the same element key.
                _fdsHeaderP2Gen.SentenceCode = "BusinessLine.Tendering.MainFormEdit.fdsHeaderP2Gen.ScreenElementHelpText";
                _fdsHeaderP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeHeaderP2GenHeaderTableElement();
                _fdsHeaderP2Gen.ChildElements.Add(_fdsHeaderP2GenTblHeaderTable);
                this.AddViewElementInstance("HeaderP2Gen", _fdsHeaderP2Gen);
            }
        }

        public virtual void InitializeHeaderP2GenHeaderTableElement()
        {
            if (_fdsHeaderP2GenTblHeaderTable == null)
            {
                // The header table gets the "Form" CSS class, and its rows become its child
                // elements.
                _fdsHeaderP2GenTblHeaderTable = new MVCViewTable(null);
                _fdsHeaderP2GenTblHeaderTable.Controller = this;
                _fdsHeaderP2GenTblHeaderTable.Id = "fdsHeaderP2Gen_tblHeaderTable";
                _fdsHeaderP2GenTblHeaderTable.CssClass = "Form";
                _fdsHeaderP2GenTblHeaderTable.ParentElement = _fdsHeaderP2Gen;
                _fdsHeaderP2GenTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The rows are added in call order, one to four, so the order of these Init/Add
                // pairs decides the row order in ChildElements.
                InitializeHeaderP2GenHeaderTableRow1Element();
                _fdsHeaderP2GenTblHeaderTable.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow1);
                InitializeHeaderP2GenHeaderTableRow2Element();
                _fdsHeaderP2GenTblHeaderTable.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow2);
                InitializeHeaderP2GenHeaderTableRow3Element();
                _fdsHeaderP2GenTblHeaderTable.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow3);
                InitializeHeaderP2GenHeaderTableRow4Element();
                _fdsHeaderP2GenTblHeaderTable.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow4);
                this.AddViewElementInstance("HeaderP2GenHeaderTable", _fdsHeaderP2GenTblHeaderTable);
            }
        }

        public virtual void InitializeHeaderP2GenHeaderTableRow1Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow1 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow1 = new MVCViewTableRow(null);
                _fdsHeaderP2GenTblHeaderTableTrRow1.Controller = this;
                _fdsHeaderP2GenTblHeaderTableTrRow1.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1";
                _fdsHeaderP2GenTblHeaderTableTrRow1.ParentElement = _fdsHeaderP2GenTblHeaderTable;
                // Rows keep their children in a Cells collection of type
                // MVCViewTableCellCollection, not in ChildElements like the table and fieldset.
                _fdsHeaderP2GenTblHeaderTableTrRow1.Cells = new MVCViewTableCellCollection();
                // The three cells follow a fixed layout of Label, Field and Validation (see the
                // CssClass of each), and are added in that order.
                InitializeHeaderP2GenHeaderTableRow1Cell1Element();
                _fdsHeaderP2GenTblHeaderTableTrRow1.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow1TdCell1);
                InitializeHeaderP2GenHeaderTableRow1Cell2Element();
                _fdsHeaderP2GenTblHeaderTableTrRow1.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow1TdCell2);
                InitializeHeaderP2GenHeaderTableRow1Cell3Element();
                _fdsHeaderP2GenTblHeaderTableTrRow1.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow1TdCell3);
                this.AddViewElementInstance("HeaderP2GenHeaderTableRow1", _fdsHeaderP2GenTblHeaderTableTrRow1);
            }
        }

        public virtual void InitializeHeaderP2GenHeaderTableRow1Cell1Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 = new MVCViewTableCell(null);
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1.Controller = this;
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell1";
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1.CssClass = "Label";
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow1;
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label cell holds a single child, the static "Party Identification" label.
                InitializePartyIdentificationGenElement();
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1.ChildElements.Add(_lblPartyIdentificationGen);
                this.AddViewElementInstance("HeaderP2GenHeaderTableRow1Cell1", _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1);
            }
        }

        public virtual void InitializePartyIdentificationGenElement()
        {
            if (_lblPartyIdentificationGen == null)
            {
                var _lblPartyIdentificationGenHelpText = new StringValueWrapper("Party Identification");
                _lblPartyIdentificationGen = new MVCViewLabel("BusinessLine.Tendering.MainFormEdit.lblPartyIdentificationGen");
                _lblPartyIdentificationGen.Controller = this;
                _lblPartyIdentificationGen.Id = "lblPartyIdentificationGen";
                _lblPartyIdentificationGen.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1;
                _lblPartyIdentificationGen.HelpText = _lblPartyIdentificationGenHelpText;
                _lblPartyIdentificationGen.Title = _lblPartyIdentificationGenHelpText;
                // HelpText, Title and Text share one wrapper, so the label text and its tooltip
                // always match.
                _lblPartyIdentificationGen.Text = _lblPartyIdentificationGenHelpText;
                // This branch runs only when Text is a StringFormatValueWrapper. Each entry in its
                // Values becomes an object with an empty Id and either the item's Value or an
                // empty string when HasValue is false. For example, one present value "A" followed
                // by one absent item gives two entries, whose Values are "A" and "", and these are
                // serialized into the data-sentencevalues attribute.
                if(_lblPartyIdentificationGen.Text is StringFormatValueWrapper) {
                    var sentenceValues = new List<object>();
                    var sentenceValueString = _lblPartyIdentificationGen.Text as StringFormatValueWrapper;
                    foreach (var sentenceValueItem in sentenceValueString.Values) {
                        sentenceValues.Add(new { Id = string.Empty, Value = sentenceValueItem.HasValue ? sentenceValueItem.Value : string.Empty});
                    }
                    _lblPartyIdentificationGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                this.AddViewElementInstance("PartyIdentificationGen", _lblPartyIdentificationGen);
            }
        }

        public virtual void InitializeHeaderP2GenHeaderTableRow1Cell2Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 = new MVCViewTableCell(null);
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2.Controller = this;
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell2";
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2.CssClass = "Field";
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow1;
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeHeaderP2GenHeaderTableRow1Cell2PartyIdentificationElement();
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnPartyIdentification);
                this.AddViewElementInstance("HeaderP2GenHeaderTableRow1Cell2", _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2);
            }
        }

        public virtual void InitializeHeaderP2GenHeaderTableRow1Cell2PartyIdentificationElement()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnPartyIdentification == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnPartyIdentification = new MVCViewSpan(null);
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnPartyIdentification.Controller = this;
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnPartyIdentification.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell2_spnPartyIdentification";
#pragma warning disable 168, 612, 618
                // ValueNode is a delegate, so Model.PartyIdentification is read again on every
                // call. Text, set below, takes the value once at build time and does not follow
                // later changes to the model.
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnPartyIdentification.ValueNode =() =>
                {
                    return Model.PartyIdentification;
                };
#pragma warning restore 168, 612, 618
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnPartyIdentification.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2;
                // When the model value reports HasValue false, Text becomes null; the type test
                // that follows then fails, so no data-sentencevalues attribute is written.
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnPartyIdentification.Text = Model.PartyIdentification.HasValue ? Model.PartyIdentification : null;
                // This is the same sentence-values serialization as for the label, applied here to
                // the model-bound span text.
                if(_fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnPartyIdentification.Text is StringFormatValueWrapper) {
                    var sentenceValues = new List<object>();
                    var sentenceValueString = _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnPartyIdentification.Text as StringFormatValueWrapper;
                    foreach (var sentenceValueItem in sentenceValueString.Values) {
                        sentenceValues.Add(new { Id = string.Empty, Value = sentenceValueItem.HasValue ? sentenceValueItem.Value : string.Empty});
                    }
                    _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnPartyIdentification.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A node identifier is attached only when the model value is non-null and
                // IsEnabled is true. For a disabled value the model keeps whatever NodeId it
                // already had.
                if (!ReferenceEquals(Model.PartyIdentification, null) && Model.PartyIdentification.IsEnabled)
                {
                    var _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnPartyIdentificationNodeId = new MVCViewElementNodeIdentifier(Model.PartyIdentification);
                    // The identifier's Name is the span's Id string, which links the model node to
                    // the rendered element.
                    _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnPartyIdentificationNodeId.Name = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell2_spnPartyIdentification";
                    // This assigns to the model object itself, so the link to the span stays on
                    // Model.PartyIdentification after this method returns.
                    Model.PartyIdentification.NodeId = _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnPartyIdentificationNodeId;
                }
                this.AddViewElementInstance("HeaderP2GenHeaderTableRow1Cell2PartyIdentification", _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnPartyIdentification);
            }
        }

        public virtual void InitializeHeaderP2GenHeaderTableRow1Cell3Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow1TdCell3 == null)
            {
                // The validation cell has no child elements, and ChildElements is never assigned
                // here, unlike the label and field cells.
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell3 = new MVCViewTableCell(null);
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell3.Controller = this;
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell3.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell3";
                // "Validation" is the third column's class; this cell stays empty after the build.
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell3.CssClass = "Validation";
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell3.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow1;
                this.AddViewElementInstance("HeaderP2GenHeaderTableRow1Cell3", _fdsHeaderP2GenTblHeaderTableTrRow1TdCell3);
            }
        }

        public virtual void InitializeHeaderP2GenHeaderTableRow2Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow2 == null)
            {
                // Row 2 follows the same three-cell pattern as row 1: it builds each cell through
                // its initializer and adds them to Cells in order.
                _fdsHeaderP2GenTblHeaderTableTrRow2 = new MVCViewTableRow(null);
                _fdsHeaderP2GenTblHeaderTableTrRow2.Controller = this;
                _fdsHeaderP2GenTblHeaderTableTrRow2.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2";
                // Like the other rows, the parent link is read from the table field at this
                // moment, which is why the table initializer sets its own fields before calling
                // the row initializers.
                _fdsHeaderP2GenTblHeaderTableTrRow2.ParentElement = _fdsHeaderP2GenTblHeaderTable;
                _fdsHeaderP2GenTblHeaderTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeHeaderP2GenHeaderTableRow2Cell1Element();
                _fdsHeaderP2GenTblHeaderTableTrRow2.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow2TdCell1);
                InitializeHeaderP2GenHeaderTableRow2Cell2Element();
                _fdsHeaderP2GenTblHeaderTableTrRow2.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow2TdCell2);
                InitializeHeaderP2GenHeaderTableRow2Cell3Element();
                _fdsHeaderP2GenTblHeaderTableTrRow2.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow2TdCell3);
                // Registration comes last, after all three cells are attached, so the registered
                // row already holds its full set of cells.
                this.AddViewElementInstance("HeaderP2GenHeaderTableRow2", _fdsHeaderP2GenTblHeaderTableTrRow2);
            }
        }
        #endregion
    }
}
