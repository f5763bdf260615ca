/*
 * Builds part of a contract notice view's element tree: table cells, a table row and a read-only
 * date box bound to the notice's financial settings. Each initializer creates its element only
 * while the backing field is null, then sets the controller, id and parent. Initializers with
 * children call each child's initializer before adding that child, so one call on a parent builds
 * its whole subtree from the top down. Parent fields such as the percentage row, the financial
 * settings table and the associated label are read as they stand when the initializer runs.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.EventHandlers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using BLTemplate.Mvc.Tendering.Controllers.Generated;
    using BLTemplate.Mvc.Tendering.Models;
    
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        
        /// <summary>
        /// Element fields stay null until their initializer runs. After that, the null check makes
        /// repeated initializer calls return without rebuilding or re-adding anything.
        /// </summary>
        protected MVCViewTableCell _tdComplianceServiceStartDateFieldCell;
        
        protected MVCViewDateTimeBox _dtmbComplianceServiceStartDateBox;
        
        protected MVCViewTableCell _trComplianceServicePercentageRowTdCell3;
        
        protected MVCViewTableRow _trComplianceServiceValueRow;
        
        protected MVCViewTableCell _trComplianceServiceValueRowTdEmptyCell1;
        
        protected MVCViewTableCell _tdComplianceServiceValueRBCell;
        
        protected MVCViewDiv _tdComplianceServiceValueRBCellDivComplianceServiceValueRBDiv;
        
        protected MVCViewTableCell _tdComplianceServiceValueFieldCell;
        
        protected MVCViewTableCell _tdComplianceServiceEndDateLabelCell;
        
        protected MVCViewTableCell _tdComplianceServiceEndDateFieldCell;
        
        protected MVCViewTableCell _trComplianceServiceValueRowTdCell3;
        
        #region Static initializers to create view elements.
        /// <summary>
        /// Builds the start date field cell and puts the date box inside it as its only child.
        /// </summary>
        public virtual void InitializeComplianceServiceStartDateFieldCellElement()
        {
            if ((this._tdComplianceServiceStartDateFieldCell == null))
            {
                this._tdComplianceServiceStartDateFieldCell = new MVCViewTableCell(null);
                this._tdComplianceServiceStartDateFieldCell.Controller = this;
                this._tdComplianceServiceStartDateFieldCell.Id = "tdComplianceServiceStartDateFieldCell";
                this._tdComplianceServiceStartDateFieldCell.CssClass = "NoWrapText";
                // The parent row is read at this moment, so if _trComplianceServicePercentageRow
                // is still null, this cell keeps a null parent even after the row is built later.
                this._tdComplianceServiceStartDateFieldCell.ParentElement = _trComplianceServicePercentageRow;
                this._tdComplianceServiceStartDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child initializer has to run before Add. Otherwise a null box would be
                // added. If the box already exists, the existing instance is added.
                this.InitializeComplianceServiceStartDateBoxElement();
                _tdComplianceServiceStartDateFieldCell.ChildElements.Add(this._dtmbComplianceServiceStartDateBox);
            }
        }
    
        /// <summary>Static initializer for element dtmbComplianceServiceStartDateBox ([tdComplianceServiceStartDateFieldCell])</summary>
        public virtual void InitializeComplianceServiceStartDateBoxElement()
        {
                if ((this._dtmbComplianceServiceStartDateBox == null))
                {
                    // One empty wrapper instance is shared by both HelpText and Title below.
                    StringValueWrapper customString;
                    customString = new StringValueWrapper("");
                    // The constructor argument is a dotted key made from the business line, view
                    // and element id. The label's sentence code below uses the same pattern.
                    this._dtmbComplianceServiceStartDateBox = new MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeView.dtmbComplianceServiceStartDateBox");
                    this._dtmbComplianceServiceStartDateBox.Controller = this;
                    this._dtmbComplianceServiceStartDateBox.Id = "dtmbComplianceServiceStartDateBox";
                    this._dtmbComplianceServiceStartDateBox.Name = "dtmbComplianceServiceStartDateBox";
                    // ValueNode is a delegate, so it resolves the model path again on every read.
                    // Value, two lines down, stores the node found at initialization time.
                    this._dtmbComplianceServiceStartDateBox.ValueNode = () => this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceStartDate;
                    // The box is created disabled, so this date is shown read-only on this view.
                    this._dtmbComplianceServiceStartDateBox.IsEnabled = false;
                    this._dtmbComplianceServiceStartDateBox.ParentElement = _tdComplianceServiceStartDateFieldCell;
                    this._dtmbComplianceServiceStartDateBox.HelpText = customString;
                    this._dtmbComplianceServiceStartDateBox.Title = customString;
                    this._dtmbComplianceServiceStartDateBox.Value = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceStartDate;
                    this._dtmbComplianceServiceStartDateBox.AssociatedLabel = this._lblComplianceServiceStartDateLabel;
                    // The working-hours check runs once, here, and its boolean result is wrapped.
                    // The key string is the model path with dots replaced by underscores.
                    _dtmbComplianceServiceStartDateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbComplianceServiceStartDateBox, "Model_CurrentNotice_FinancialSettings_ComplianceServiceStartDate"));
                    // These nested checks guard only the NodeId assignment. The identifier is
                    // attached only when the notice is present, its financial settings are
                    // present, the date node is non-null and that node is enabled. If any check
                    // fails, the box is still fully built but the node gets no NodeId.
                    if (this.Model.CurrentNotice.HasValue)
                    {
                        if (this.Model.CurrentNotice.Value.FinancialSettings.HasValue)
                        {
                            // Casting to object makes this a reference null test, which skips any
                            // == overload on the node's type.
                            if (((object)(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceStartDate) != null))
                            {
                                if (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceStartDate.IsEnabled)
                                {
                                    // The identifier links the model node back to this box. Its
                                    // name adds a "_txt" suffix to the box name, and its label
                                    // text and sentence code are taken from the associated label
                                    // rather than from the box.
                                    MVCViewElementNodeIdentifier tempVar = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceStartDate);
                                    tempVar.Name = "dtmbComplianceServiceStartDateBox_txt";
                                    tempVar.Label = new StringValueWrapper("Warranty Start Date");
                                    tempVar.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ContractNoticeView.lblComplianceServiceStartDateLabel");
                                    this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceStartDate.NodeId = tempVar;
                                }
                            }
                        }
                    }
                }
        }
        
        /// <summary>Static initializer for element Cell3 of row ([trComplianceServicePercentageRow])</summary>
        public virtual void InitializeComplianceServicePercentageRowCell3Element()
        {
            // Third cell of the percentage row. It has the "Validation" CSS class and no child
            // elements.
            if ((this._trComplianceServicePercentageRowTdCell3 == null))
            {
                this._trComplianceServicePercentageRowTdCell3 = new MVCViewTableCell(null);
                this._trComplianceServicePercentageRowTdCell3.Controller = this;
                this._trComplianceServicePercentageRowTdCell3.Id = "trComplianceServicePercentageRow_tdCell3";
                this._trComplianceServicePercentageRowTdCell3.CssClass = "Validation";
                this._trComplianceServicePercentageRowTdCell3.ParentElement = _trComplianceServicePercentageRow;
            }
        }
        
        /// <summary>Static initializer for element trComplianceServiceValueRow ([trComplianceServiceValueRow])</summary>
        public virtual void InitializeComplianceServiceValueRowElement()
        {
            // Builds the value row and its six cells.
            if ((this._trComplianceServiceValueRow == null))
            {
                this._trComplianceServiceValueRow = new MVCViewTableRow(null);
                this._trComplianceServiceValueRow.Controller = this;
                this._trComplianceServiceValueRow.Id = "trComplianceServiceValueRow";
                // Visibility is a delegate, so it is evaluated again each time it is read. The row
                // shows only when Warranties, Compliance and ComplianceServiceQuality each have a
                // value and are true, and WarrantiesByLotsGroupsStages is either unset or false.
                // Example: three true flags with the by-lots flag unset gives true. Setting the
                // by-lots flag to true hides the row. Leaving Compliance unset also hides it.
                this._trComplianceServiceValueRow.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => (((this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties).HasValue && ((this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties) != null)) && (this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties).Value.Value) && (((this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance).HasValue && ((this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance) != null)) && (this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance).Value.Value) && (((this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality).HasValue && ((this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality) != null)) && (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality).Value.Value) && ((this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages).HasValue ? !(this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages).Value.Value : true));

                this._trComplianceServiceValueRow.ParentElement = this._tblFinancialSettingsTable;
                // The order of the Add calls sets the column order: empty cell, RB cell, value
                // field, end date label, end date field, then Cell3. Moving a pair of calls moves
                // that column.
                _trComplianceServiceValueRow.Cells = new MVCViewTableCellCollection();
                this.InitializeComplianceServiceValueRowEmptyCell1Element();
                _trComplianceServiceValueRow.Cells.Add(_trComplianceServiceValueRowTdEmptyCell1);
                this.InitializeComplianceServiceValueRBCellElement();
                _trComplianceServiceValueRow.Cells.Add(_tdComplianceServiceValueRBCell);
                this.InitializeComplianceServiceValueFieldCellElement();
                _trComplianceServiceValueRow.Cells.Add(_tdComplianceServiceValueFieldCell);
                this.InitializeComplianceServiceEndDateLabelCellElement();
                _trComplianceServiceValueRow.Cells.Add(_tdComplianceServiceEndDateLabelCell);
                this.InitializeComplianceServiceEndDateFieldCellElement();
                _trComplianceServiceValueRow.Cells.Add(_tdComplianceServiceEndDateFieldCell);
                this.InitializeComplianceServiceValueRowCell3Element();
                _trComplianceServiceValueRow.Cells.Add(_trComplianceServiceValueRowTdCell3);
            }
        }
        
        /// <summary>Static initializer for element tdEmptyCell1 of row ([trComplianceServiceValueRow])</summary>
        public virtual void InitializeComplianceServiceValueRowEmptyCell1Element()
        {
            // Has the "Label" CSS class and no child elements. It fills the first column of the
            // value row.
            if ((this._trComplianceServiceValueRowTdEmptyCell1 == null))
            {
                this._trComplianceServiceValueRowTdEmptyCell1 = new MVCViewTableCell(null);
                this._trComplianceServiceValueRowTdEmptyCell1.Controller = this;
                this._trComplianceServiceValueRowTdEmptyCell1.Id = "trComplianceServiceValueRow_tdEmptyCell1";
                this._trComplianceServiceValueRowTdEmptyCell1.CssClass = "Label";
                this._trComplianceServiceValueRowTdEmptyCell1.ParentElement = _trComplianceServiceValueRow;
            }
        }
        
        /// <summary>Static initializer for element tdComplianceServiceValueRBCell ([trComplianceServiceValueRow])</summary>
        public virtual void InitializeComplianceServiceValueRBCellElement()
        {
            // This cell holds a single div as its child, and nothing else is placed directly in
            // it.
            if ((this._tdComplianceServiceValueRBCell == null))
            {
                this._tdComplianceServiceValueRBCell = new MVCViewTableCell(null);
                this._tdComplianceServiceValueRBCell.Controller = this;
                this._tdComplianceServiceValueRBCell.Id = "tdComplianceServiceValueRBCell";
                this._tdComplianceServiceValueRBCell.ParentElement = _trComplianceServiceValueRow;
                this._tdComplianceServiceValueRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The div is built first so that the Add call below receives an instance rather
                // than null.
                this.InitializeComplianceServiceValueRBCellComplianceServiceValueRBDivElement();
                _tdComplianceServiceValueRBCell.ChildElements.Add(this._tdComplianceServiceValueRBCellDivComplianceServiceValueRBDiv);
            }
        }
        #endregion
    }
}
