/*
 * Builds, on demand, a small view element tree for an amendment's seriousness value: a table under
 * an outer cell, one row in it, and two cells in that row, the first holding a numeric box. Each
 * Initialize method creates its element only while its field is still null. It then wires the
 * element to this controller, its parent and an Id, stores it in the field, calls the method for
 * the level below and adds the result to its child list. A child takes its parent from the
 * parent's field, so each parent must be stored before it recurses. Every built element is also
 * registered by name through AddViewElementInstance.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Fields
        
        /// <summary>
        /// Outer cell used as the table's parent; this code only reads it, so it must already be
        /// set when the table is built for that link to be non-null.
        /// </summary>
        protected MVCViewTableCell _tdSeriousnessValueAmendmentFieldCell;
        
        protected MVCViewTable _tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTable;
        
        protected MVCViewTableRow _tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1;
        
        protected MVCViewTableCell _tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1TdCell1;
        
        /// <summary>
        /// Only child added to the first cell; it is read right after
        /// InitializeSeriousnessValueAmendmentFieldElement is called.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _nbxSeriousnessValueAmendmentField;
        
        /// <summary>
        /// Second cell of the row, added after the first one.
        /// </summary>
        protected MVCViewTableCell _tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1TdCell2;
        #endregion

        #region Single element Creation methods.
        /// <summary>
        /// Entry point for the table subtree; once the table exists a repeat call does nothing, so
        /// no element is rebuilt or registered twice.
        /// </summary>
        public virtual void InitializeSeriousnessValueAmendmentFieldCellSeriousnessValueAmendmentTableElement() {
            if ((this._tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTable == null)) {
                MVCViewTable _tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTable = new MVCViewTable();
                _tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTable.Controller = this;
                _tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTable.Id = "tdSeriousnessValueAmendmentFieldCell_tblSeriousnessValueAmendmentTable";
                // The lambda reads the model when it is invoked, not when the table is built, so
                // visibility follows later model changes. It gives true only when
                // SeriousnessValueCheck has a value and that inner value is true. The && chain
                // stops before the inner read when HasValue is false. For example, an unset check
                // gives false, a check of false gives false, and a check of true gives true.
                _tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTable.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=>
                        {return (this.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValueCheck.HasValue && (this.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValueCheck != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValueCheck.Value.Value));}            );
                _tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTable.ParentElement = this._tdSeriousnessValueAmendmentFieldCell;
                // Stored before the row is built because the row reads this field as its
                // ParentElement; in the other order the row would get a null parent.
                this._tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTable = _tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTable;
                _tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSeriousnessValueAmendmentFieldCellSeriousnessValueAmendmentTableRow1Element();
                this._tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTable.ChildElements.Add(this._tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1);
                // Registered only after its row is attached, under a key that drops the td/tbl
                // prefixes used in the Id.
                this.AddViewElementInstance("SeriousnessValueAmendmentFieldCellSeriousnessValueAmendmentTable", _tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTable);
            }
            
        }
        
        /// <summary>
        /// Builds the single row, linking it to the table through the table's field.
        /// </summary>
        public virtual void InitializeSeriousnessValueAmendmentFieldCellSeriousnessValueAmendmentTableRow1Element() {
            if ((this._tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1 == null)) {
                MVCViewTableRow _tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1 = new MVCViewTableRow();
                _tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1.Controller = this;
                _tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1.Id = "tdSeriousnessValueAmendmentFieldCell_tblSeriousnessValueAmendmentTable_trRow1";
                _tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1.ParentElement = this._tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTable;
                // Stored before the cells are built, for the same reason as the table: each cell
                // takes this field as its parent.
                this._tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1 = _tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1;
                _tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeSeriousnessValueAmendmentFieldCellSeriousnessValueAmendmentTableRow1Cell1Element();
                // Cells are added in call order, so cell 1 comes before cell 2 in the row's
                // collection.
                _tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1.Cells.Add(this._tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1TdCell1);
                this.InitializeSeriousnessValueAmendmentFieldCellSeriousnessValueAmendmentTableRow1Cell2Element();
                _tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1.Cells.Add(this._tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1TdCell2);
                this.AddViewElementInstance("SeriousnessValueAmendmentFieldCellSeriousnessValueAmendmentTableRow1", _tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1);
            }
            
        }
        
        /// <summary>
        /// Builds the first cell, whose only child is the numeric box.
        /// </summary>
        public virtual void InitializeSeriousnessValueAmendmentFieldCellSeriousnessValueAmendmentTableRow1Cell1Element() {
            if ((this._tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1TdCell1 == null)) {
                MVCViewTableCell _tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1TdCell1 = new MVCViewTableCell();
                _tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1TdCell1.Controller = this;
                _tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1TdCell1.Id = "tdSeriousnessValueAmendmentFieldCell_tblSeriousnessValueAmendmentTable_trRow1_tdCell1";
                _tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1TdCell1.ParentElement = this._tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1;
                // Stored before the box is built, matching the table and row, so code reaching
                // this cell through its field during that call finds it.
                this._tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1TdCell1 = _tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1TdCell1;
                _tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSeriousnessValueAmendmentFieldElement();
                // Adds whatever the field holds once the call returns; the box itself is created
                // in that call.
                this._tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1TdCell1.ChildElements.Add(this._nbxSeriousnessValueAmendmentField);
                this.AddViewElementInstance("SeriousnessValueAmendmentFieldCellSeriousnessValueAmendmentTableRow1Cell1", _tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1TdCell1);
            }
            
        }
        #endregion
    }
}
