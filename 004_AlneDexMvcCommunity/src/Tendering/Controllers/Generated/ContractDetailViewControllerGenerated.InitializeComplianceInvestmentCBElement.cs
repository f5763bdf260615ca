/*
 * Builds, on first use, the view elements for the compliance-investment part of a contract detail
 * view: a read-only checkbox bound to the model's ComplianceInvestment node, a field cell holding
 * a fixed label, a validation cell, and a six-cell row whose visibility depends on several
 * financial-settings flags. Each initializer builds its element only while the backing field is
 * null, so repeated calls return without changing anything. A parent initializer assigns its own
 * field first, then calls each child initializer and adds the child field to its collection.
 * Children read their parent from the field through ParentElement, so this order must hold.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Classes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// This is a generated MVC controller class
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        /// <summary>
        /// Initialize element ComplianceInvestmentCB
        /// </summary>
        public virtual void InitializeComplianceInvestmentCBElement()
        {
            // The null check makes the method run once. Later calls leave the existing checkbox
            // and its settings as they are.
            if ((_chkComplianceInvestmentCB == null))
            {
                // One empty-string wrapper is shared by HelpText and Title below, so both refer to
                // the same object.
                StringValueWrapper defaultSpanValueWrapper = new StringValueWrapper("");
                _chkComplianceInvestmentCB = new MVCViewCheckBox("Community.Tendering.ContractDetailView.chkComplianceInvestmentCB");
                _chkComplianceInvestmentCB.Controller = this;
                _chkComplianceInvestmentCB.Id = "chkComplianceInvestmentCB";
                _chkComplianceInvestmentCB.Name = "chkComplianceInvestmentCB";
                // The delegate reads the model each time it is called, not now. It takes
                // ContractDetail and FinancialSettings through .Value without checking HasValue
                // first.
                _chkComplianceInvestmentCB.ValueNode = delegate()
                {
                    return this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestment;
                };
                // The checkbox is always built disabled. The node's own IsEnabled flag is used
                // below only to decide whether the node gets a NodeId.
                _chkComplianceInvestmentCB.IsEnabled = false;
                // The checkbox is parented to the label cell field, not to the field cell built
                // further down in this file.
                _chkComplianceInvestmentCB.ParentElement = _tdComplianceInvestmentLabelCell;
                _chkComplianceInvestmentCB.HelpText = defaultSpanValueWrapper;
                _chkComplianceInvestmentCB.Title = defaultSpanValueWrapper;
                // Each level is checked for a value before it is dereferenced, and the node must
                // be non-null and enabled. For example, if FinancialSettings has no value, the
                // whole block is skipped and the node keeps whatever NodeId it had.
                if (((this.Model.ContractDetail.HasValue
                            && (this.Model.ContractDetail.Value.FinancialSettings.HasValue
                            && (this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestment != null)))
                            && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestment.IsEnabled))
                {
                    // The identifier wraps the model node and takes the same name as the
                    // checkbox's Id and Name. It is stored on the node, which links the model node
                    // back to this element.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestment);
                    nodeIdentifier.Name = "chkComplianceInvestmentCB";
                    this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestment.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Initialize element ComplianceInvestmentFieldCell
        /// </summary>
        public virtual void InitializeComplianceInvestmentFieldCellElement()
        {
            if ((_tdComplianceInvestmentFieldCell == null))
            {
                // The cell is created with a null constructor argument. Id, class, parent and span
                // are all set afterwards.
                _tdComplianceInvestmentFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _tdComplianceInvestmentFieldCell.Controller = this;
                _tdComplianceInvestmentFieldCell.Id = "tdComplianceInvestmentFieldCell";
                _tdComplianceInvestmentFieldCell.CssClass = "Field";
                _tdComplianceInvestmentFieldCell.ParentElement = _trComplianceInvestmentRow;
                // The span of 4 is set here and again after the label is added. Both assignments
                // give the same value.
                _tdComplianceInvestmentFieldCell.ColumnSpan = new IntValueWrapper(4);
                // The collection must exist before the label is added. The label initializer reads
                // _tdComplianceInvestmentFieldCell as its parent, and that field is already
                // assigned at this point.
                this._tdComplianceInvestmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the label already exists, the call does nothing and the existing label object
                // is added to this cell.
                this.InitializeComplianceInvestmentLabelElement();
                _tdComplianceInvestmentFieldCell.ChildElements.Add(_lblComplianceInvestmentLabel);
                _tdComplianceInvestmentFieldCell.ColumnSpan = new IntValueWrapper(4);
            }
        }
        
        /// <summary>
        /// Initialize element ComplianceInvestmentLabel
        /// </summary>
        public virtual void InitializeComplianceInvestmentLabelElement()
        {
            if ((_lblComplianceInvestmentLabel == null))
            {
                // One wrapper holding fixed English text serves as help text, title and display
                // text.
                StringValueWrapper complianceInvestmentLabelDefaultValueWrapper = new StringValueWrapper("Good use and right investment of the advance payment");
                _lblComplianceInvestmentLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblComplianceInvestmentLabel");
                _lblComplianceInvestmentLabel.Controller = this;
                _lblComplianceInvestmentLabel.Id = "lblComplianceInvestmentLabel";
                _lblComplianceInvestmentLabel.ParentElement = _tdComplianceInvestmentFieldCell;
                _lblComplianceInvestmentLabel.HelpText = complianceInvestmentLabelDefaultValueWrapper;
                _lblComplianceInvestmentLabel.Title = complianceInvestmentLabelDefaultValueWrapper;
                _lblComplianceInvestmentLabel.Text = complianceInvestmentLabelDefaultValueWrapper;
                // This branch runs only when the label's Text is a StringFormatValueWrapper.
                if ((_lblComplianceInvestmentLabel.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = (_lblComplianceInvestmentLabel.Text as StringFormatValueWrapper);
                    // Each format value becomes a pair with an empty label. A value without
                    // content becomes an empty string, so two values "10" and none give
                    // [{label:"",value:"10"},{label:"",value:""}].
                    foreach (IValueWrapper<string> optionText in stringFormatValueWrapper.Values)
                    {
                        values.Add(new { label = string.Empty, value = (optionText.HasValue ? optionText.Value : string.Empty)});
                    }
                    // The pair list is serialized with the library's HTML-attribute JSON helper
                    // and stored in the data-sentencevalues attribute of the label.
                    _lblComplianceInvestmentLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        
        /// <summary>
        /// Initialize element ComplianceInvestmentRowCell3
        /// </summary>
        public virtual void InitializeComplianceInvestmentRowCell3Element()
        {
            if ((_trComplianceInvestmentRowTdCell3 == null))
            {
                _trComplianceInvestmentRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _trComplianceInvestmentRowTdCell3.Controller = this;
                _trComplianceInvestmentRowTdCell3.Id = "trComplianceInvestmentRow_tdCell3";
                // This is the third cell of the compliance-investment row. It has the Validation
                // class and no child elements.
                _trComplianceInvestmentRowTdCell3.CssClass = "Validation";
                _trComplianceInvestmentRowTdCell3.ParentElement = _trComplianceInvestmentRow;
            }
        }
        
        /// <summary>
        /// Initialize element ComplianceInvestPercentageRow
        /// </summary>
        public virtual void InitializeComplianceInvestPercentageRowElement()
        {
            if ((_trComplianceInvestPercentageRow == null))
            {
                _trComplianceInvestPercentageRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _trComplianceInvestPercentageRow.Controller = this;
                _trComplianceInvestPercentageRow.Id = "trComplianceInvestPercentageRow";
                // Visibility is worked out each time the wrapper is read. The row shows only when
                // Warranties, Compliance and ComplianceInvestment all have the value true, and
                // WarrantiesByLotsGroupsStages is either false or has no value.
                _trComplianceInvestPercentageRow.IsVisible = new DelegateValueWrapper<bool?>(delegate()
                {
                    // Each flag is tested for HasValue before its Value is compared. For example,
                    // with the first three true and WarrantiesByLotsGroupsStages true, the result
                    // is false; with that last flag lacking a value, the result is true.
                    if ((((this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue
                                && (this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties != null))
                                && (this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value == true))
                                && (((this.Model.ContractDetail.Value.FinancialSettings.Value.Compliance.HasValue
                                && (this.Model.ContractDetail.Value.FinancialSettings.Value.Compliance != null))
                                && (this.Model.ContractDetail.Value.FinancialSettings.Value.Compliance.Value == true))
                                && (((this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestment.HasValue
                                && (this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestment != null))
                                && (this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestment.Value == true))
                                && ((this.Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue
                                && (this.Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value == false))
                                || (!this.Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue))))))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                });
                // The row belongs to the warranties table element, not to the
                // compliance-investment row used above.
                _trComplianceInvestPercentageRow.ParentElement = _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable;
                // Cells are added in display order: an empty label cell, the radio-button cell,
                // the percentage field, the start-date label, the start-date field and a final
                // validation cell. Each initializer runs before its field is added, so that the
                // added value is the built cell.
                _trComplianceInvestPercentageRow.Cells = new MVCViewTableCellCollection();
                this.InitializeComplianceInvestPercentageRowEmptyCell1Element();
                _trComplianceInvestPercentageRow.Cells.Add(_trComplianceInvestPercentageRowTdEmptyCell1);
                this.InitializeComplianceInvestPercentageRBCellElement();
                _trComplianceInvestPercentageRow.Cells.Add(_tdComplianceInvestPercentageRBCell);
                this.InitializeComplianceInvestPercentageFieldCellElement();
                _trComplianceInvestPercentageRow.Cells.Add(_tdComplianceInvestPercentageFieldCell);
                this.InitializeComplianceInvestStartDateLabelCellElement();
                _trComplianceInvestPercentageRow.Cells.Add(_tdComplianceInvestStartDateLabelCell);
                this.InitializeComplianceInvestStartDateFieldCellElement();
                _trComplianceInvestPercentageRow.Cells.Add(_tdComplianceInvestStartDateFieldCell);
                this.InitializeComplianceInvestPercentageRowCell3Element();
                _trComplianceInvestPercentageRow.Cells.Add(_trComplianceInvestPercentageRowTdCell3);
            }
        }
        
        /// <summary>
        /// Initialize element ComplianceInvestPercentageRowEmptyCell1
        /// </summary>
        public virtual void InitializeComplianceInvestPercentageRowEmptyCell1Element()
        {
            if ((_trComplianceInvestPercentageRowTdEmptyCell1 == null))
            {
                _trComplianceInvestPercentageRowTdEmptyCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _trComplianceInvestPercentageRowTdEmptyCell1.Controller = this;
                _trComplianceInvestPercentageRowTdEmptyCell1.Id = "trComplianceInvestPercentageRow_tdEmptyCell1";
                // The cell has the Label class but no children, so it only fills the first column
                // of the row.
                _trComplianceInvestPercentageRowTdEmptyCell1.CssClass = "Label";
                _trComplianceInvestPercentageRowTdEmptyCell1.ParentElement = _trComplianceInvestPercentageRow;
            }
        }
        
        /// <summary>
        /// Initialize element ComplianceInvestPercentageRBCell
        /// </summary>
        public virtual void InitializeComplianceInvestPercentageRBCellElement()
        {
            if ((_tdComplianceInvestPercentageRBCell == null))
            {
                _tdComplianceInvestPercentageRBCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _tdComplianceInvestPercentageRBCell.Controller = this;
                _tdComplianceInvestPercentageRBCell.Id = "tdComplianceInvestPercentageRBCell";
                _tdComplianceInvestPercentageRBCell.ParentElement = _trComplianceInvestPercentageRow;
                // The radio-button cell holds a single div, which is created and added next.
                this._tdComplianceInvestPercentageRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComplianceInvestPercentageRBCellComplianceInvestPercentageRBDivElement();
                _tdComplianceInvestPercentageRBCell.ChildElements.Add(_tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDiv);
            }
        }
        
        /// <summary>
        /// Initialize element ComplianceInvestPercentageRBCellComplianceInvestPercentageRBDiv
        /// </summary>
        public virtual void InitializeComplianceInvestPercentageRBCellComplianceInvestPercentageRBDivElement()
        {
            if ((_tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDiv == null))
            {
                _tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                _tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDiv.Controller = this;
                _tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDiv.Id = "tdComplianceInvestPercentageRBCell_divComplianceInvestPercentageRBDiv";
                // The div width is fixed at 160 pixels, given as a Unit parsed from a string.
                _tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDiv.Width = new System.Web.UI.WebControls.Unit("160px");
                // The parent is the radio-button cell field, which is already assigned when the
                // cell initializer calls this method.
                _tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDiv.ParentElement = _tdComplianceInvestPercentageRBCell;
                this._tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The innermost element is initialized first and then added to the div. If it
                // already exists, the existing instance is added.
                this.InitializeComplianceInvestPercentageRBCellComplianceInvestPercentageRBDivComplianceInvestPercentageRBElement();
                _tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDiv.ChildElements.Add(_tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDivRdbComplianceInvestPercentageRB);
            }
        }
    }
}
