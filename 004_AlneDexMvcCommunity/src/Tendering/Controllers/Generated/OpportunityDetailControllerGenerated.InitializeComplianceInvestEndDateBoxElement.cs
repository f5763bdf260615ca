/*
 * Builds the read-only view elements for part of the compliance section of an opportunity detail
 * page: a date box, table cells, and a repayment row whose label cell holds a checkbox. Each
 * initializer creates its element only when the backing field is still null, so repeated calls
 * reuse one instance. Container initializers store their own field first, then call the child
 * initializers and add the results in order, so each child's ParentElement points at the new
 * container. Value elements read the model through a ValueNode lambda and, when the model node
 * exists and is enabled, attach an MVCViewElementNodeIdentifier naming the element.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Parsing;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {












        public virtual void InitializeComplianceInvestEndDateBoxElement()
        {
            // The null check makes this initializer idempotent; a second call leaves the existing
            // box and its settings untouched.
            if ((this._dtmbComplianceInvestEndDateBox == null))
            {
                // One empty wrapper instance serves as both HelpText and Title.
                StringValueWrapper emptyWrapper = new StringValueWrapper("");
                OpportunityDetailControllerGenerated thisObject = this;
                MVCViewDateTimeBox localDtmbComplianceInvestEndDateBox = new MVCViewDateTimeBox("Community.Tendering.OpportunityDetail.dtmbComplianceInvestEndDateBox")
                {
                    Controller = this,
                    Id = "dtmbComplianceInvestEndDateBox",
                    Name = "dtmbComplianceInvestEndDateBox",
                    ValueNode = (() =>
                    {
                        // ValueNode re-reads the model each time it is invoked, whereas Value
                        // below is read once when the box is constructed.
                        return this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestEndDate;
                    }),
                    IsEnabled = false,
                    ParentElement = this._tdComplianceInvestEndDateFieldCell,
                    HelpText = emptyWrapper,
                    Title = emptyWrapper,
                    Value = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestEndDate,
                    TimeZoneCode = this.Model.CurrentNotice.Value.TimeZone
                };
                // The field is assigned before the label and working-hours settings, which read it
                // back through _dtmbComplianceInvestEndDateBox.
                thisObject._dtmbComplianceInvestEndDateBox = localDtmbComplianceInvestEndDateBox;
                // This stores whatever the label field holds at this moment, so the label
                // initializer must already have run for the link to be non-null.
                _dtmbComplianceInvestEndDateBox.AssociatedLabel = this._lblComplianceInvestEndDateLabel;
                // ValidateWorkingHours receives the box and a key built from the model path with
                // underscores, and its result is wrapped as a BooleanValueWrapper.
                _dtmbComplianceInvestEndDateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbComplianceInvestEndDateBox, "Model_CurrentNotice_FinancialSettings_ComplianceInvestEndDate"));
                // An identifier is attached only if the notice and its financial settings are
                // present and the date node is non-null and enabled; otherwise the node keeps
                // whatever NodeId it already had.
                if ((this.Model.CurrentNotice.HasValue && (this.Model.CurrentNotice.Value.FinancialSettings.HasValue && (!object.ReferenceEquals(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestEndDate, null) && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestEndDate.IsEnabled))))
                {
                    MVCViewElementNodeIdentifier localNameByNodeValueTreeModelElement = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestEndDate);
                    // The "_txt" suffix gives the identifier a name distinct from the element's
                    // own Id.
                    localNameByNodeValueTreeModelElement.Name = "dtmbComplianceInvestEndDateBox_txt";
                    // Label supplies the fixed English caption, and SentenceCode points at the
                    // label element's sentence key.
                    localNameByNodeValueTreeModelElement.Label = new StringValueWrapper("Warranty End Date");
                    localNameByNodeValueTreeModelElement.SentenceCode = new StringValueWrapper("Community.Tendering.OpportunityDetail.lblComplianceInvestEndDateLabel");
                    this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestEndDate.NodeId = localNameByNodeValueTreeModelElement;
                }
            }
        }

        public virtual void InitializeComplianceInvestValueRowCell3Element()
        {
            if ((this._trComplianceInvestValueRowTdCell3 == null))
            {
                // The third cell of the invest value row has no children and only carries the
                // "Validation" CSS class.
                this._trComplianceInvestValueRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trComplianceInvestValueRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trComplianceInvestValueRow,
                };
            }
        }

        public virtual void InitializeComplianceRepaymentRowElement()
        {
            if ((this._trComplianceRepaymentRow == null))
            {
                OpportunityDetailControllerGenerated thisObject = this;
                MVCViewTableRow localTrComplianceRepaymentRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trComplianceRepaymentRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // The row is shown only when Warranties and Compliance are both set and
                        // true. For example, Warranties true and Compliance false skips this
                        // branch and returns false.
                        if (((this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && (!object.ReferenceEquals(this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties, null) && (this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value == true))) 
                                    && (this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue && (!object.ReferenceEquals(this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance, null) && (this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value.Value == true)))))
                        {
                            // With both flags true, visibility follows ComplianceRepayment, so an
                            // unset or false repayment value also hides the row.
                            return (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayment.HasValue && (!object.ReferenceEquals(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayment, null) && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayment.Value.Value));
                        }
                        return false;
                    }),
                    ParentElement = this._tblFinancialSettingsTable
                };
                // Storing the row before building its cells lets each cell initializer take this
                // row as its ParentElement.
                thisObject._trComplianceRepaymentRow = localTrComplianceRepaymentRow;
                // Cells are added in label, field, validation order, which fixes their column
                // order in the row.
                _trComplianceRepaymentRow.Cells = new MVCViewTableCellCollection();
                this.InitializeComplianceRepaymentLabelCellElement();
                _trComplianceRepaymentRow.Cells.Add(_tdComplianceRepaymentLabelCell);
                this.InitializeComplianceRepaymentFieldCellElement();
                _trComplianceRepaymentRow.Cells.Add(_tdComplianceRepaymentFieldCell);
                this.InitializeComplianceRepaymentRowCell3Element();
                _trComplianceRepaymentRow.Cells.Add(_trComplianceRepaymentRowTdCell3);
                
            }
        }

        public virtual void InitializeComplianceRepaymentLabelCellElement()
        {
            if ((this._tdComplianceRepaymentLabelCell == null))
            {
                this._tdComplianceRepaymentLabelCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceRepaymentLabelCell",
                    CssClass = "Label",
                    ParentElement = this._trComplianceRepaymentRow,
                };
                // Despite its name, the label cell holds the repayment checkbox, added after the
                // checkbox initializer has filled _chkComplianceRepaymentCB.
                _tdComplianceRepaymentLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComplianceRepaymentCBElement();
                _tdComplianceRepaymentLabelCell.ChildElements.Add(_chkComplianceRepaymentCB);
            }
        }

        public virtual void InitializeComplianceRepaymentCBElement()
        {
            if ((this._chkComplianceRepaymentCB == null))
            {
                StringValueWrapper emptyWrapper = new StringValueWrapper("");
                OpportunityDetailControllerGenerated thisObject = this;
                // The checkbox is disabled, so it only displays ComplianceRepayment and cannot
                // change it from this element.
                MVCViewCheckBox localChkComplianceRepaymentCB = new MVCViewCheckBox("Community.Tendering.OpportunityDetail.chkComplianceRepaymentCB")
                {
                    Controller = this,
                    Id = "chkComplianceRepaymentCB",
                    Name = "chkComplianceRepaymentCB",
                    ValueNode = (() =>
                    {
                        return this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayment;
                    }),
                    IsEnabled = false,
                    ParentElement = this._tdComplianceRepaymentLabelCell,
                    HelpText = emptyWrapper,
                    Title = emptyWrapper
                };
                // The field is set before the node check so later initializers can find the
                // checkbox even when no identifier is attached.
                thisObject._chkComplianceRepaymentCB = localChkComplianceRepaymentCB;
                // This uses the same presence-and-enabled guard as the date box, but the
                // identifier name equals the checkbox Id with no suffix, and no label or sentence
                // code is set.
                if ((this.Model.CurrentNotice.HasValue && (this.Model.CurrentNotice.Value.FinancialSettings.HasValue && (!object.ReferenceEquals(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayment, null) && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayment.IsEnabled))))
                {
                    MVCViewElementNodeIdentifier localNameByNodeValueTreeModelElement = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayment);
                    localNameByNodeValueTreeModelElement.Name = "chkComplianceRepaymentCB";
                    this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayment.NodeId = localNameByNodeValueTreeModelElement;
                }
            }
        }

        public virtual void InitializeComplianceRepaymentFieldCellElement()
        {
            if ((this._tdComplianceRepaymentFieldCell == null))
            {
                // The field cell spans four columns, filling the width next to the one-column
                // label cell.
                this._tdComplianceRepaymentFieldCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceRepaymentFieldCell",
                    CssClass = "Field",
                    ParentElement = this._trComplianceRepaymentRow,
                    ColumnSpan = new IntValueWrapper(4)
                };
                _tdComplianceRepaymentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The repayment label element is built and placed inside the field cell, to the
                // right of the checkbox cell.
                this.InitializeComplianceRepaymentLabelElement();
                _tdComplianceRepaymentFieldCell.ChildElements.Add(_lblComplianceRepaymentLabel);
                _tdComplianceRepaymentFieldCell.ColumnSpan = new IntValueWrapper(4);
            }
        }
    }
}
