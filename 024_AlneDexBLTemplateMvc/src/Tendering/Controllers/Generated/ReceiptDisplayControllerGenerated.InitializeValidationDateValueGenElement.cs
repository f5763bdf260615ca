/*
 * Builds part of a receipt display's view tree on the controller: a read-only date box, a fourth
 * table row holding a "Hash :" label cell and a text-box cell, and a fifth row. Each initializer
 * creates its element only when its backing field is still null, stores it in that field, and then
 * builds or attaches children that read the field back as their parent. Rows call their cell
 * initializers and then add whatever the cell fields hold, and cells do the same with their single
 * child. Date and hash values are read from Model, so Model must be set before any of these run.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Http;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.Translator.Services.Contracts;
    using WS = Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Helpers;
    
    
    public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<ReceiptDisplayModel>
    {
        
        /// <summary>
        /// Calling this again once the field is set does nothing, so the box keeps the Value and
        /// settings from its first call even if Model changes later.
        /// </summary>
        public virtual void InitializeValidationDateValueGenElement() {
            if ((this._dtmbValidationDateValueGen == null)) {
                // The same wrapper instance becomes both HelpText and Title, so both properties
                // refer to one object.
                StringValueWrapper _TempValue = new StringValueWrapper("");
                ReceiptDisplayControllerGenerated _TempControllerInstance = this;
                MVCViewDateTimeBox _TempElementInstance = new MVCViewDateTimeBox("BusinessLine.Tendering.ReceiptDisplay.dtmbValidationDateValueGen");
                _TempElementInstance.Controller = this;
                _TempElementInstance.Id = "dtmbValidationDateValueGen";
                _TempElementInstance.Name = "dtmbValidationDateValueGen";
                // ValueNode reads Model.ValidationDate again each time it is invoked, while Value
                // below holds the reference read during this call; if Model.ValidationDate is
                // later reassigned, only ValueNode returns the new node.
                _TempElementInstance.ValueNode = (() => 
                {
                    return this.Model.ValidationDate;
                });
                // This disables the box element itself; it does not change
                // ValidationDate.IsEnabled, which is what the check further down tests.
                _TempElementInstance.IsEnabled = false;
                // The parent is read from the Row3 cell field as it stands; if that cell has not
                // been initialized yet, null is stored here and the box is not added to any cell
                // by this method.
                _TempElementInstance.ParentElement = this._fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell2;
                _TempElementInstance.HelpText = _TempValue;
                _TempElementInstance.Title = _TempValue;
                // Model is dereferenced directly here, so a null Model throws a
                // NullReferenceException during initialization.
                _TempElementInstance.Value = this.Model.ValidationDate;
                // The field must be set before the next statement, which reads it back and passes
                // it to ValidateWorkingHours; moving this assignment later would pass null.
                _TempControllerInstance._dtmbValidationDateValueGen = _TempElementInstance;
                // The call's result is computed once, when the element is created, and then
                // wrapped; it is not re-evaluated on later calls because the null guard skips this
                // block.
                this._dtmbValidationDateValueGen.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbValidationDateValueGen, "Model_ValidationDate"));
                // A NodeId is attached only when ValidationDate exists and is enabled; a null node
                // skips this, so no exception is thrown for it here.
                if (((object.ReferenceEquals(this.Model.ValidationDate, null) == false) 
                            && this.Model.ValidationDate.IsEnabled)) {
                    MVCViewElementNodeIdentifier _dtmbValidationDateValueGenNodeId = new MVCViewElementNodeIdentifier(this.Model.ValidationDate);
                    // The node name carries a "_txt" suffix that the element Id does not, unlike
                    // the hash text box, whose node name equals its Id.
                    _dtmbValidationDateValueGenNodeId.Name = "dtmbValidationDateValueGen_txt";
                    this.Model.ValidationDate.NodeId = _dtmbValidationDateValueGenNodeId;
                }
            }
            
        }
        
        /// <summary>
        /// The row is stored in its field before its cell initializers run, because they read that
        /// field as their ParentElement.
        /// </summary>
        public virtual void InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow4Element() {
            if ((this._fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow4 == null)) {
                ReceiptDisplayControllerGenerated _TempControllerInstance = this;
                // Rows and cells receive null in their constructor, while the label, text box and
                // date box receive a dotted "BusinessLine.Tendering.ReceiptDisplay..." string.
                MVCViewTableRow _TempElementInstance = new MVCViewTableRow(null);
                _TempElementInstance.Controller = this;
                // The Id is the underscore-joined path of the enclosing fieldset, tables, rows and
                // cells; each cell Id below is this row Id plus "_td...Row4CellN", so renaming one
                // segment means renaming it in every nested Id.
                _TempElementInstance.Id = "fdsFieldSetTimeStampInformationP2Gen_tblTableFieldSetTimeStampInformationTableMaster_trT" +
                    "ableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformat" +
                    "ionTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation_trTableFieldSetTime" +
                    "StampInformationRow4";
                // The parent is the inner TimeStampInformation table field, which must already be
                // initialized for the row to get a non-null parent.
                _TempElementInstance.ParentElement = this._fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformation;
                _TempControllerInstance._fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow4 = _TempElementInstance;
                // A fresh collection replaces any previous one, so the two adds below leave Cells
                // with exactly two entries, Cell1 then Cell2.
                this._fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow4.Cells = new MVCViewTableCellCollection();
                // The initializer is virtual; an override must still fill the Cell1 field, because
                // the next line adds whatever that field holds, null included.
                InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow4TableFieldSetTimeStampInformationRow4Cell1Element();
                // If Cell1 already existed, its initializer skipped creation and the existing
                // instance is added here, keeping whatever ParentElement it was first given.
                this._fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow4.Cells.Add(this._fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow4TdTableFieldSetTimeStampInformationRow4Cell1);
                // Cell2 is built after Cell1 has been added, so the Add order sets Cell1 before
                // Cell2 in the collection.
                InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow4TableFieldSetTimeStampInformationRow4Cell2Element();
                this._fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow4.Cells.Add(this._fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow4TdTableFieldSetTimeStampInformationRow4Cell2);
            }
            
        }
        
        /// <summary>
        /// Builds the left cell of row 4, requiring the row 4 field to be set first so the cell's
        /// ParentElement is not null.
        /// </summary>
        public virtual void InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow4TableFieldSetTimeStampInformationRow4Cell1Element() {
            if ((this._fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow4TdTableFieldSetTimeStampInformationRow4Cell1 == null)) {
                ReceiptDisplayControllerGenerated _TempControllerInstance = this;
                MVCViewTableCell _TempElementInstance = new MVCViewTableCell(null);
                _TempElementInstance.Controller = this;
                _TempElementInstance.Id = "fdsFieldSetTimeStampInformationP2Gen_tblTableFieldSetTimeStampInformationTableMaste" +
                    "r_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInf" +
                    "ormationTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation_trTableFieldS" +
                    "etTimeStampInformationRow4_tdTableFieldSetTimeStampInformationRow4Cell1";
                // CssClass "Label" marks this cell as the one holding the label, while its sibling
                // uses "Field" for the input.
                _TempElementInstance.CssClass = "Label";
                _TempElementInstance.ParentElement = this._fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow4;
                _TempControllerInstance._fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow4TdTableFieldSetTimeStampInformationRow4Cell1 = _TempElementInstance;
                // The cell is already stored in its field at this point, so
                // InitializeHashLabelLBElement can take it as the label's parent.
                this._fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow4TdTableFieldSetTimeStampInformationRow4Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // After this call the label field is read and added; an override that leaves it
                // null makes the collection hold a null entry.
                this.InitializeHashLabelLBElement();
                this._fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow4TdTableFieldSetTimeStampInformationRow4Cell1.ChildElements.Add(this._lblHashLabelLB);
            }
            
        }
        
        /// <summary>
        /// Creates the "Hash :" label once, attaching it under the row 4 Cell1 field, which must be
        /// set beforehand.
        /// </summary>
        public virtual void InitializeHashLabelLBElement() {
            if ((this._lblHashLabelLB == null)) {
                // One wrapper serves as HelpText, Title and Text, so all three refer to the same
                // object.
                StringValueWrapper _TempValue = new StringValueWrapper("Hash :");
                ReceiptDisplayControllerGenerated _TempControllerInstance = this;
                MVCViewLabel _TempElementInstance = new MVCViewLabel("BusinessLine.Tendering.ReceiptDisplay.lblHashLabelLB");
                _TempElementInstance.Controller = this;
                _TempElementInstance.Id = "lblHashLabelLB";
                _TempElementInstance.ParentElement = this._fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow4TdTableFieldSetTimeStampInformationRow4Cell1;
                _TempElementInstance.HelpText = _TempValue;
                _TempElementInstance.Title = _TempValue;
                _TempElementInstance.Text = _TempValue;
                _TempControllerInstance._lblHashLabelLB = _TempElementInstance;
                // This branch runs only when Text is a StringFormatValueWrapper; otherwise no
                // data-sentencevalues attribute is written.
                if ((this._lblHashLabelLB.Text is StringFormatValueWrapper)) {
                    List<object> _TempDataseLBValuesObject = new List<object>();
                    StringFormatValueWrapper _TempDataseLBStringFormatWrapper = (this._lblHashLabelLB.Text as StringFormatValueWrapper);
                    // Each entry gets an empty key and the wrapped string, or an empty string when
                    // HasValue is false; for Values holding "A" and one unset wrapper, the list is
                    // [{key="", value="A"}, {key="", value=""}], in the order of Values.
                    foreach (IValueWrapper<string> _tempValue in _TempDataseLBStringFormatWrapper.Values) {
                        _TempDataseLBValuesObject.Add(new { 
                                    key = string.Empty, 
                                    value = (_tempValue.HasValue ? _tempValue.Value : string.Empty)});
                    }
                    // The list is serialized into the label's data-sentencevalues attribute,
                    // overwriting any earlier value under that key.
                    this._lblHashLabelLB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_TempDataseLBValuesObject);
                }
            }
            
        }
        
        /// <summary>
        /// Builds the right cell of row 4 the same way as Cell1, but with CssClass "Field" and the
        /// hash text box as its only child.
        /// </summary>
        public virtual void InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow4TableFieldSetTimeStampInformationRow4Cell2Element() {
            if ((this._fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow4TdTableFieldSetTimeStampInformationRow4Cell2 == null)) {
                ReceiptDisplayControllerGenerated _TempControllerInstance = this;
                MVCViewTableCell _TempElementInstance = new MVCViewTableCell(null);
                _TempElementInstance.Controller = this;
                _TempElementInstance.Id = "fdsFieldSetTimeStampInformationP2Gen_tblTableFieldSetTimeStampInformationTableMaste" +
                    "r_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInf" +
                    "ormationTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation_trTableFieldS" +
                    "etTimeStampInformationRow4_tdTableFieldSetTimeStampInformationRow4Cell2";
                _TempElementInstance.CssClass = "Field";
                _TempElementInstance.ParentElement = this._fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow4;
                _TempControllerInstance._fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow4TdTableFieldSetTimeStampInformationRow4Cell2 = _TempElementInstance;
                this._fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow4TdTableFieldSetTimeStampInformationRow4Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is assigned above, so the text box created here picks it up as
                // ParentElement; the box field is then added even if the box already existed.
                this.InitializeHashTextBoxTBGenElement();
                this._fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow4TdTableFieldSetTimeStampInformationRow4Cell2.ChildElements.Add(this._txtHashTextBoxTBGen);
            }
            
        }
        
        /// <summary>
        /// Creates the hash text box once; like the date box, it reads Model directly and throws if
        /// Model is null.
        /// </summary>
        public virtual void InitializeHashTextBoxTBGenElement() {
            if ((this._txtHashTextBoxTBGen == null)) {
                StringValueWrapper _TempValue = new StringValueWrapper("");
                ReceiptDisplayControllerGenerated _TempControllerInstance = this;
                MVCViewTextBox _TempElementInstance = new MVCViewTextBox("BusinessLine.Tendering.ReceiptDisplay.txtHashTextBoxTBGen");
                _TempElementInstance.Controller = this;
                _TempElementInstance.Id = "txtHashTextBoxTBGen";
                // Name "Hash" differs from Id "txtHashTextBoxTBGen"; these are separate settings,
                // so changing one does not change the other.
                _TempElementInstance.Name = "Hash";
                // ValueNode re-reads Model.HashData on each invocation, whereas Value is fixed to
                // the node present during this call.
                _TempElementInstance.ValueNode = (() => 
                {
                    return this.Model.HashData;
                });
                _TempElementInstance.CssClass = "MVCViewTextBox";
                _TempElementInstance.ParentElement = this._fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow4TdTableFieldSetTimeStampInformationRow4Cell2;
                _TempElementInstance.HelpText = _TempValue;
                _TempElementInstance.Title = _TempValue;
                // Unlike the date box, IsEnabled is not set here, so the box keeps whatever
                // default MVCViewTextBox has.
                _TempElementInstance.Value = this.Model.HashData;
                _TempControllerInstance._txtHashTextBoxTBGen = _TempElementInstance;
                // The NodeId is set only for an existing, enabled HashData node; a null or
                // disabled node is left without one.
                if (((object.ReferenceEquals(this.Model.HashData, null) == false) 
                            && this.Model.HashData.IsEnabled)) {
                    MVCViewElementNodeIdentifier _txtHashTextBoxTBGenNodeId = new MVCViewElementNodeIdentifier(this.Model.HashData);
                    // Here the node name is the element Id unchanged, with no "_txt" suffix.
                    _txtHashTextBoxTBGenNodeId.Name = "txtHashTextBoxTBGen";
                    this.Model.HashData.NodeId = _txtHashTextBoxTBGenNodeId;
                }
            }
            
        }
        
        /// <summary>
        /// Builds row 5 with the same pattern as row 4: store the row, reset Cells, then call each
        /// cell initializer and add its field.
        /// </summary>
        public virtual void InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow5Element() {
            if ((this._fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5 == null)) {
                ReceiptDisplayControllerGenerated _TempControllerInstance = this;
                MVCViewTableRow _TempElementInstance = new MVCViewTableRow(null);
                _TempElementInstance.Controller = this;
                _TempElementInstance.Id = "fdsFieldSetTimeStampInformationP2Gen_tblTableFieldSetTimeStampInformationTableMaster_trT" +
                    "ableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformat" +
                    "ionTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation_trTableFieldSetTime" +
                    "StampInformationRow5";
                // Row 5 shares row 4's parent, the inner TimeStampInformation table, which must be
                // initialized first.
                _TempElementInstance.ParentElement = this._fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformation;
                _TempControllerInstance._fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5 = _TempElementInstance;
                this._fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5.Cells = new MVCViewTableCellCollection();
                // The row field is set above, so the Row5 cell initializers can read it; whatever
                // the Row5 Cell1 field holds after this call is added, null included.
                InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow5TableFieldSetTimeStampInformationRow5Cell1Element();
                this._fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5.Cells.Add(this._fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5TdTableFieldSetTimeStampInformationRow5Cell1);
                // Cell2 is initialized and added after Cell1, fixing their order in Cells.
                InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow5TableFieldSetTimeStampInformationRow5Cell2Element();
                this._fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5.Cells.Add(this._fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5TdTableFieldSetTimeStampInformationRow5Cell2);
            }
            
        }
    }
}
