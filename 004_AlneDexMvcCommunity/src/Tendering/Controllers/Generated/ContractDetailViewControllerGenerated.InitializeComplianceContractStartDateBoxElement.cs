/*
 * Lazily builds part of the contract detail view's element tree on the controller: a read-only
 * date box for the compliance contract start date, the compliance contract value table row,
 * several of its cells and a div nested in one of them. Each Initialize method creates its element
 * only while its backing field is still null, so repeated calls reuse the same instance. A parent
 * method stores its element in its field first, then creates a child collection, calls each
 * child's Initialize method and adds the child's field. Each child sets ParentElement from the
 * parent field, which is why that field must already be set.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {

        public virtual void InitializeComplianceContractStartDateBoxElement()
        {
            // Everything below, including the label link, working-hours flag and node id, runs
            // only on the first call, while the field is null.
            if (_dtmbComplianceContractStartDateBox == null)
            {
                var emptyString = new StringValueWrapper("");
                var controller = this;
                // ValueNode is a delegate that reads the model node when invoked, while Value is
                // read once here. ParentElement takes the current value of the field cell field,
                // which is null if that cell has not been initialized yet.
                var element = new MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbComplianceContractStartDateBox")
                {
                    Controller = this,
                    Id = "dtmbComplianceContractStartDateBox",
                    Name = "dtmbComplianceContractStartDateBox",
                    ValueNode = (() => this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractStartDate),
                    IsEnabled = false,
                    ParentElement = _tdComplianceContractStartDateFieldCell,
                    HelpText = emptyString,
                    Title = emptyString,
                    Value = this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractStartDate,
                    TimeZoneCode = this.Model.TimeZoneCode
                };
                // The field is assigned before the next two lines because both of them read the
                // element back through this field.
                controller._dtmbComplianceContractStartDateBox = element;
                this._dtmbComplianceContractStartDateBox.AssociatedLabel = this._lblComplianceContractStartDateLabel;
                // ValidateWorkingHours is evaluated once, with the box and its model path key, and
                // its result is stored as a fixed wrapped boolean rather than being recomputed
                // later.
                this._dtmbComplianceContractStartDateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbComplianceContractStartDateBox, "Model_ContractDetail_FinancialSettings_ComplianceContractStartDate"));
                // The node id is attached only when ContractDetail and FinancialSettings both have
                // values, the start date node is non-null and it is enabled. In every other case
                // the node's NodeId is left untouched.
                if (Model.ContractDetail.HasValue)
                {
                    if (Model.ContractDetail.Value.FinancialSettings.HasValue)
                    {
                        if (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractStartDate != null)
                        {
                            if (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractStartDate.IsEnabled)
                            {
                                // The "_txt" suffix names the node after the box's text input.
                                // SentenceCode reuses the label element's code, so the node and
                                // the label share one text code.
                                var nodeId = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractStartDate);
                                nodeId.Name = "dtmbComplianceContractStartDateBox_txt";
                                nodeId.Label = new StringValueWrapper("Warranty Start Date");
                                nodeId.SentenceCode = new StringValueWrapper("Community.Tendering.ContractDetailView.lblComplianceContractStartDateLabel");
                                Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractStartDate.NodeId = nodeId;
                            }
                        }
                    }
                }
            }
        }

        public virtual void InitializeComplianceContractPercentageRowCell3Element()
        {
            if (_trComplianceContractPercentageRowTdCell3 == null)
            {
                // The trailing cell of the percentage row, styled with the "Validation" class.
                _trComplianceContractPercentageRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trComplianceContractPercentageRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trComplianceContractPercentageRow
                };
            }
        }

        public virtual void InitializeComplianceContractValueRowElement()
        {
            if (_trComplianceContractValueRow == null)
            {
                var controller = this;
                var element = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trComplianceContractValueRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // The row is shown only when Warranties, Compliance and ComplianceContract
                        // each have a value and each is true. Any one of them that is missing or
                        // false hides the row. Because the check is wrapped in a delegate, it is
                        // run again whenever IsVisible is read, so later model changes take
                        // effect.
                        if (Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue
                            && Model.ContractDetail.Value.FinancialSettings.Value.Warranties != null
                            && Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value.Value
                            && Model.ContractDetail.Value.FinancialSettings.Value.Compliance.HasValue
                            && Model.ContractDetail.Value.FinancialSettings.Value.Compliance != null
                            && Model.ContractDetail.Value.FinancialSettings.Value.Compliance.Value.Value
                            && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContract.HasValue
                            && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContract != null
                            && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContract.Value.Value)
                        {
                            // When all three flags are true, a set WarrantiesByLotsGroupsStages
                            // inverts the result. For example, if it is true the row is hidden and
                            // if it is false the row is shown. If it has no value, the row is
                            // shown.
                            if (Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue)
                            {
                                return !Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value;
                            }
                            return true;
                        }
                        return false;
                    }),
                    ParentElement = _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable
                };
                // The row is stored before its cells are built so that each cell's ParentElement
                // resolves to this row rather than to null.
                controller._trComplianceContractValueRow = element;
                _trComplianceContractValueRow.Cells = new MVCViewTableCellCollection();
                // The order of these calls fixes the column order: empty cell, radio cell, value
                // field, end date label, end date field, then the trailing cell.
                InitializeComplianceContractValueRowEmptyCell1Element();
                _trComplianceContractValueRow.Cells.Add(_trComplianceContractValueRowTdEmptyCell1);
                InitializeComplianceContractValueRBCellElement();
                _trComplianceContractValueRow.Cells.Add(_tdComplianceContractValueRBCell);
                InitializeComplianceContractValueFieldCellElement();
                _trComplianceContractValueRow.Cells.Add(_tdComplianceContractValueFieldCell);
                InitializeComplianceContractEndDateLabelCellElement();
                _trComplianceContractValueRow.Cells.Add(_tdComplianceContractEndDateLabelCell);
                InitializeComplianceContractEndDateFieldCellElement();
                _trComplianceContractValueRow.Cells.Add(_tdComplianceContractEndDateFieldCell);
                InitializeComplianceContractValueRowCell3Element();
                _trComplianceContractValueRow.Cells.Add(_trComplianceContractValueRowTdCell3);
            }
        }

        public virtual void InitializeComplianceContractValueRowEmptyCell1Element()
        {
            if (_trComplianceContractValueRowTdEmptyCell1 == null)
            {
                // A blank first column carrying the "Label" class, which keeps the row aligned
                // with labelled rows.
                _trComplianceContractValueRowTdEmptyCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trComplianceContractValueRow_tdEmptyCell1",
                    CssClass = "Label",
                    ParentElement = _trComplianceContractValueRow
                };
            }
        }

        public virtual void InitializeComplianceContractValueRBCellElement()
        {
            if (_tdComplianceContractValueRBCell == null)
            {
                _tdComplianceContractValueRBCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceContractValueRBCell",
                    ParentElement = _trComplianceContractValueRow
                };
                // The collection must exist before the child is added. Otherwise the Add call
                // below would have nothing to add to.
                _tdComplianceContractValueRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceContractValueRBCellComplianceContractValueRBDivElement();
                _tdComplianceContractValueRBCell.ChildElements.Add(_tdComplianceContractValueRBCellDivComplianceContractValueRBDiv);
            }
        }

        public virtual void InitializeComplianceContractValueRBCellComplianceContractValueRBDivElement()
        {
            if (_tdComplianceContractValueRBCellDivComplianceContractValueRBDiv == null)
            {
                // The div gives the radio content a fixed width of 160px inside the cell.
                _tdComplianceContractValueRBCellDivComplianceContractValueRBDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "tdComplianceContractValueRBCell_divComplianceContractValueRBDiv",
                    Width = new System.Web.UI.WebControls.Unit("160px"),
                    ParentElement = _tdComplianceContractValueRBCell
                };
                _tdComplianceContractValueRBCellDivComplianceContractValueRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // After its initializer runs, the radio element's field is added to the div as the
                // div's only child.
                InitializeComplianceContractValueRBCellComplianceContractValueRBDivComplianceContractValueRBElement();
                _tdComplianceContractValueRBCellDivComplianceContractValueRBDiv.ChildElements.Add(_tdComplianceContractValueRBCellDivComplianceContractValueRBDivRdbComplianceContractValueRB);
            }
        }

    }
}
