/*
 * Builds part of the view-element tree for a contract notice's financial settings table on demand:
 * a disabled date box inside its table cell, two plain cells, and a table row whose cells are
 * created in a fixed left-to-right order. Each method checks its backing field for null and builds
 * the element only on the first call; later calls return without changes. A parent assigns its own
 * field before calling each child's initializer, then adds the child's field to its collection.
 * Each child reads its ParentElement from the parent's field when it is built, so that order gives
 * every child a non-null parent.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel> {
        
        #region InitializeComplianceRepayStartDateFieldCellCellElement
        /// <summary>
        /// ParentElement is read from _trComplianceRepayPercentageRow when the cell is built. If
        /// that row field is still null then, the cell keeps a null parent, because this method
        /// does nothing on later calls.
        /// </summary>
        public virtual void InitializeComplianceRepayStartDateFieldCellElement() {
            if ((this._tdComplianceRepayStartDateFieldCell == null)) {
                this._tdComplianceRepayStartDateFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tdComplianceRepayStartDateFieldCell.Controller = this;
                this._tdComplianceRepayStartDateFieldCell.Id = "tdComplianceRepayStartDateFieldCell";
                this._tdComplianceRepayStartDateFieldCell.ParentElement = this._trComplianceRepayPercentageRow;
                this._tdComplianceRepayStartDateFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The box's initializer must run before the Add below. Until it runs,
                // _dtmbComplianceRepayStartDateBox is null, and the cell would get a null child.
                this.InitializeComplianceRepayStartDateBoxElement();
                this._tdComplianceRepayStartDateFieldCell.ChildElements.Add(this._dtmbComplianceRepayStartDateBox);
            }
        }
        #endregion
        
        #region InitializeComplianceRepayStartDateBoxElement
        /// <summary>
        /// Binds a disabled date box to the notice's ComplianceRepayStartDate node. The box gets
        /// the notice's time zone, its label, and a working-hours flag. When the model allows it,
        /// the method also attaches an identifier to that model node.
        /// </summary>
        public virtual void InitializeComplianceRepayStartDateBoxElement() {
            if ((this._dtmbComplianceRepayStartDateBox == null)) {
                // One empty wrapper instance is shared by HelpText and Title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __defaultStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._dtmbComplianceRepayStartDateBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeView.dtmbComplianceRepayStartDateBox");
                this._dtmbComplianceRepayStartDateBox.Controller = this;
                this._dtmbComplianceRepayStartDateBox.Id = "dtmbComplianceRepayStartDateBox";
                this._dtmbComplianceRepayStartDateBox.Name = "dtmbComplianceRepayStartDateBox";
                // ValueNode is a delegate, so it reads the model path again each time it is
                // invoked. Value, set further down, holds the node that was current when the box
                // was built.
                this._dtmbComplianceRepayStartDateBox.ValueNode = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayStartDate);
                this._dtmbComplianceRepayStartDateBox.IsEnabled = false;
                this._dtmbComplianceRepayStartDateBox.ParentElement = this._tdComplianceRepayStartDateFieldCell;
                this._dtmbComplianceRepayStartDateBox.HelpText = __defaultStringValueWrapper;
                this._dtmbComplianceRepayStartDateBox.Title = __defaultStringValueWrapper;
                this._dtmbComplianceRepayStartDateBox.Value = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayStartDate;
                this._dtmbComplianceRepayStartDateBox.TimeZoneCode = this.Model.CurrentNotice.Value.TimeZone;
                this._dtmbComplianceRepayStartDateBox.AssociatedLabel = this._lblComplianceRepayStartDateLabel;
                // ValidateWorkingHours is called immediately, and its result is stored as a fixed
                // BooleanValueWrapper. A later change in the model does not update it until the
                // box is rebuilt. The string passed in names the model path of the date field.
                this._dtmbComplianceRepayStartDateBox.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbComplianceRepayStartDateBox, "Model_CurrentNotice_FinancialSettings_ComplianceRepayStartDate"));
                // The identifier is attached only when the notice and its financial settings both
                // have values and the date node is non-null and enabled. In every other case the
                // node's NodeId is left as it was.
                if ((this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.HasValue) 
                            && ((this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayStartDate != null) 
                            && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayStartDate.IsEnabled)) {
                    // The identifier wraps the date node itself. Its name is the box name plus
                    // "_txt", and its sentence code points at the label rather than at the box.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier __defaultNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayStartDate);
                    __defaultNodeId.Name = "dtmbComplianceRepayStartDateBox_txt";
                    __defaultNodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Warranty Start Date");
                    __defaultNodeId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.ContractNoticeView.lblComplianceRepayStartDateLabel");
                    this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayStartDate.NodeId = __defaultNodeId;
                }
            }
        }
        #endregion
        
        #region InitializeComplianceRepayPercentageRowCell3CellElement
        /// <summary>
        /// Creates the validation-styled cell for the percentage row. It sets no ChildElements
        /// collection, so the cell has no child elements.
        /// </summary>
        public virtual void InitializeComplianceRepayPercentageRowCell3Element() {
            if ((this._trComplianceRepayPercentageRowTdCell3 == null)) {
                this._trComplianceRepayPercentageRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._trComplianceRepayPercentageRowTdCell3.Controller = this;
                this._trComplianceRepayPercentageRowTdCell3.Id = "trComplianceRepayPercentageRow_tdCell3";
                this._trComplianceRepayPercentageRowTdCell3.CssClass = "Validation";
                this._trComplianceRepayPercentageRowTdCell3.ParentElement = this._trComplianceRepayPercentageRow;
            }
        }
        #endregion
        
        #region InitializeComplianceRepayValueRowElement
        /// <summary>
        /// Builds the value row and its six cells. The row is shown or hidden through a condition
        /// on the financial settings.
        /// </summary>
        public virtual void InitializeComplianceRepayValueRowElement() {
            if ((this._trComplianceRepayValueRow == null)) {
                this._trComplianceRepayValueRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._trComplianceRepayValueRow.Controller = this;
                this._trComplianceRepayValueRow.Id = "trComplianceRepayValueRow";
                // The visibility delegate runs each time it is read. The row shows only when
                // Warranties, Compliance and ComplianceRepayment are all non-null and true, and
                // WarrantiesByLotsGroupsStages is either unset or false. For example, with the
                // first three true and WarrantiesByLotsGroupsStages true, the row is hidden. With
                // WarrantiesByLotsGroupsStages unset, it is shown.
                this._trComplianceRepayValueRow.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => 
                        ((this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null) 
                            && (this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value == true)) 
                            && ((this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance != null) 
                            && (this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value == true)) 
                            && ((this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayment != null) 
                            && (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayment.Value == true)) 
                            && (!this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue 
                            || (this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value == false)));
                this._trComplianceRepayValueRow.ParentElement = this._tblFinancialSettingsTable;
                // Cells are added in the sequence below, which is their left-to-right order in the
                // row: empty cell, RB cell, value field, end-date label, end-date field,
                // validation cell.
                this._trComplianceRepayValueRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // _trComplianceRepayValueRow is already assigned at this point, so each cell
                // initializer below takes the row as its ParentElement. Each initializer also runs
                // before its Add, so no null cell is added.
                this.InitializeComplianceRepayValueRowEmptyCell1Element();
                this._trComplianceRepayValueRow.Cells.Add(this._trComplianceRepayValueRowTdEmptyCell1);
                this.InitializeComplianceRepayValueRBCellElement();
                this._trComplianceRepayValueRow.Cells.Add(this._tdComplianceRepayValueRBCell);
                this.InitializeComplianceRepayValueFieldCellElement();
                this._trComplianceRepayValueRow.Cells.Add(this._tdComplianceRepayValueFieldCell);
                this.InitializeComplianceRepayEndDateLabelCellElement();
                this._trComplianceRepayValueRow.Cells.Add(this._tdComplianceRepayEndDateLabelCell);
                this.InitializeComplianceRepayEndDateFieldCellElement();
                this._trComplianceRepayValueRow.Cells.Add(this._tdComplianceRepayEndDateFieldCell);
                this.InitializeComplianceRepayValueRowCell3Element();
                this._trComplianceRepayValueRow.Cells.Add(this._trComplianceRepayValueRowTdCell3);
            }
        }
        #endregion
        
        #region InitializeComplianceRepayValueRowEmptyCell1CellElement
        /// <summary>
        /// Spacer cell styled as a label, with no child collection. It keeps the first column
        /// aligned with label cells in the table's other rows.
        /// </summary>
        public virtual void InitializeComplianceRepayValueRowEmptyCell1Element() {
            if ((this._trComplianceRepayValueRowTdEmptyCell1 == null)) {
                this._trComplianceRepayValueRowTdEmptyCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._trComplianceRepayValueRowTdEmptyCell1.Controller = this;
                this._trComplianceRepayValueRowTdEmptyCell1.Id = "trComplianceRepayValueRow_tdEmptyCell1";
                this._trComplianceRepayValueRowTdEmptyCell1.CssClass = "Label";
                this._trComplianceRepayValueRowTdEmptyCell1.ParentElement = this._trComplianceRepayValueRow;
            }
        }
        #endregion
        
        #region InitializeComplianceRepayValueRBCellCellElement
        /// <summary>
        /// Holds a single div child. The div's initializer runs first so that its field is non-null
        /// when it is added, and the cell is already assigned so the div can take it as parent.
        /// </summary>
        public virtual void InitializeComplianceRepayValueRBCellElement() {
            if ((this._tdComplianceRepayValueRBCell == null)) {
                this._tdComplianceRepayValueRBCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tdComplianceRepayValueRBCell.Controller = this;
                this._tdComplianceRepayValueRBCell.Id = "tdComplianceRepayValueRBCell";
                this._tdComplianceRepayValueRBCell.ParentElement = this._trComplianceRepayValueRow;
                this._tdComplianceRepayValueRBCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeComplianceRepayValueRBCellComplianceRepayValueRBDivElement();
                this._tdComplianceRepayValueRBCell.ChildElements.Add(this._tdComplianceRepayValueRBCellDivComplianceRepayValueRBDiv);
            }
        }
        #endregion
    }
}
