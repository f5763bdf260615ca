/*
 * Builds, on demand, part of the contract detail view's element tree: a read-only date box bound
 * to the compliance works start date, a validation cell for the percentage row, and the compliance
 * works value row with its cells and a nested div for the radio buttons. Each Initialize method
 * creates its element only while the backing field is still null, so later calls reuse the same
 * instance. A parent initializer sets its own field first, then calls each child initializer and
 * adds the result to its Cells or ChildElements collection. The children therefore find their
 * ParentElement already set, and the order of the calls fixes the order of the columns.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bindings;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Types;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.Web;
    using Fenlalio.Receiver.DataContracts;
    using Fenlalio.ReferenceData.Mvc.Models;

    public abstract partial class ContractDetailViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {
        
        /// <summary>
        /// Creates the start date box once and wires it to its label, its working-hours check and,
        /// when the date node is present and enabled, a node identifier on the model.
        /// </summary>
        public virtual void InitializeComplianceWorksStartDateBoxElement()
        {
            // A non-null field means the box was already built, so the whole body is skipped and
            // no second label, check or identifier is attached.
            if ((_dtmbComplianceWorksStartDateBox == null))
            {
                // One empty wrapper instance serves as both HelpText and Title, so the box starts
                // with no help text or tooltip.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // ValueNode is a lambda that reads the model again on every call, while Value
                // takes the date's value once, at construction. IsEnabled = false renders the box
                // read-only whatever the model node's own IsEnabled says.
                this._dtmbComplianceWorksStartDateBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbComplianceWorksStartDateBox")
                {
                    Controller = this,
                    Id = "dtmbComplianceWorksStartDateBox",
                    Name = "dtmbComplianceWorksStartDateBox",
                    ValueNode = () => this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksStartDate,
                    IsEnabled = false,
                    ParentElement = this._tdComplianceWorksStartDateFieldCell,
                    HelpText = helpTextWrapper,
                    Title = helpTextWrapper,
                    Value = this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksStartDate,
                    TimeZoneCode = this.Model.TimeZoneCode
                };
                // The label field is read at this moment, so the label initializer has to run
                // before this method for the association to be non-null.
                this._dtmbComplianceWorksStartDateBox.AssociatedLabel = this._lblComplianceWorksStartDateLabel;
                // ValidateWorkingHours is called once here and its boolean result is wrapped as a
                // fixed value, so later model changes do not re-run the check. The string passed
                // in is the model path of the bound date.
                this._dtmbComplianceWorksStartDateBox.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbComplianceWorksStartDateBox, "Model_ContractDetail_FinancialSettings_ComplianceWorksStartDate"));
                // The identifier is attached only when the contract detail and financial settings
                // both have values and the date node exists and is enabled. Otherwise the node
                // keeps whatever NodeId it already had.
                if (((this.Model.ContractDetail.Value.HasValue && this.Model.ContractDetail.Value.FinancialSettings.HasValue) 
                            && ((this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksStartDate != null) 
                            && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksStartDate.IsEnabled)))
                {
                    // The identifier wraps the model node itself, so the view element and the data
                    // node can be matched through NodeId.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksStartDate);
                    // The "_txt" suffix on the box id gives the identifier's name, so it is
                    // distinct from the box's own Id.
                    nodeIdentifier.Name = "dtmbComplianceWorksStartDateBox_txt";
                    nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Warranty Start Date");
                    // The sentence code points at the label's resource key rather than the box's,
                    // so the identifier's text follows the label's wording.
                    nodeIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Tendering.ContractDetailView.lblComplianceWorksStartDateLabel");
                    this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksStartDate.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Creates once the percentage row's last cell, whose "Validation" CSS class marks it as
        /// the place for validation output.
        /// </summary>
        public virtual void InitializeComplianceWorksPercentageRowCell3Element()
        {
            if ((_trComplianceWorksPercentageRowTdCell3 == null))
            {
                this._trComplianceWorksPercentageRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trComplianceWorksPercentageRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trComplianceWorksPercentageRow
                };
            }
        }
        
        /// <summary>
        /// Creates the value row once, with a visibility rule worked out on demand, and fills its
        /// six cells.
        /// </summary>
        public virtual void InitializeComplianceWorksValueRowElement()
        {
            if ((_trComplianceWorksValueRow == null))
            {
                this._trComplianceWorksValueRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trComplianceWorksValueRow",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                    {
                        // Each flag must have a value and be exactly true. A missing or false
                        // Warranties flag hides the row at once.
                        if (((this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue && (this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties != null))
                                    && (this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value.Value == true)))
                        {
                            if (((this.Model.ContractDetail.Value.FinancialSettings.Value.Compliance.HasValue && (this.Model.ContractDetail.Value.FinancialSettings.Value.Compliance != null))
                                        && (this.Model.ContractDetail.Value.FinancialSettings.Value.Compliance.Value.Value == true)))
                            {
                                // The row can be shown only after Warranties, Compliance and
                                // ComplianceWorksQuality have all passed.
                                if (((this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksQuality.HasValue && (this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksQuality != null))
                                            && (this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksQuality.Value.Value == true)))
                                {
                                    // With the three flags true, a by-lots/groups/stages value of
                                    // true hides the row and false shows it, since the result is
                                    // its negation. If no value is set, the row is shown.
                                    if (this.Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue)
                                    {
                                        return !this.Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value;
                                    }
                                    return true;
                                }
                            }
                            // Reached when Compliance or ComplianceWorksQuality is missing or not
                            // true.
                            return false;
                        }
                        return false;
                    }),
                    ParentElement = this._fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable
                };
                // A fresh collection is assigned before the adds. The cells appear in call order:
                // empty label cell, radio-button cell, value field, end date label, end date
                // field, validation cell.
                this._trComplianceWorksValueRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeComplianceWorksValueRowEmptyCell1Element();
                this._trComplianceWorksValueRow.Cells.Add(this._trComplianceWorksValueRowTdEmptyCell1);
                this.InitializeComplianceWorksValueRBCellElement();
                this._trComplianceWorksValueRow.Cells.Add(this._tdComplianceWorksValueRBCell);
                this.InitializeComplianceWorksValueFieldCellElement();
                this._trComplianceWorksValueRow.Cells.Add(this._tdComplianceWorksValueFieldCell);
                this.InitializeComplianceWorksEndDateLabelCellElement();
                this._trComplianceWorksValueRow.Cells.Add(this._tdComplianceWorksEndDateLabelCell);
                this.InitializeComplianceWorksEndDateFieldCellElement();
                this._trComplianceWorksValueRow.Cells.Add(this._tdComplianceWorksEndDateFieldCell);
                this.InitializeComplianceWorksValueRowCell3Element();
                this._trComplianceWorksValueRow.Cells.Add(this._trComplianceWorksValueRowTdCell3);
            }
        }
        
        /// <summary>
        /// Creates once the row's first cell, which has no content and uses the "Label" CSS class.
        /// </summary>
        public virtual void InitializeComplianceWorksValueRowEmptyCell1Element()
        {
            if ((_trComplianceWorksValueRowTdEmptyCell1 == null))
            {
                this._trComplianceWorksValueRowTdEmptyCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trComplianceWorksValueRow_tdEmptyCell1",
                    CssClass = "Label",
                    ParentElement = this._trComplianceWorksValueRow
                };
            }
        }
        
        /// <summary>
        /// Creates once the cell that holds the radio-button div, and builds that div right after
        /// setting the cell's field so the div can use it as its parent.
        /// </summary>
        public virtual void InitializeComplianceWorksValueRBCellElement()
        {
            if ((_tdComplianceWorksValueRBCell == null))
            {
                this._tdComplianceWorksValueRBCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceWorksValueRBCell",
                    ParentElement = this._trComplianceWorksValueRow
                };
                this._tdComplianceWorksValueRBCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeComplianceWorksValueRBCellComplianceWorksValueRBDivElement();
                this._tdComplianceWorksValueRBCell.ChildElements.Add(this._tdComplianceWorksValueRBCellDivComplianceWorksValueRBDiv);
            }
        }
        
        public virtual void InitializeComplianceWorksValueRBCellComplianceWorksValueRBDivElement()
        {
            if ((_tdComplianceWorksValueRBCellDivComplianceWorksValueRBDiv == null))
            {
                // The fixed 160px width is given as a WebForms Unit.
                this._tdComplianceWorksValueRBCellDivComplianceWorksValueRBDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "tdComplianceWorksValueRBCell_divComplianceWorksValueRBDiv",
                    Width = new System.Web.UI.WebControls.Unit("160px"),
                    ParentElement = this._tdComplianceWorksValueRBCell
                };
                this._tdComplianceWorksValueRBCellDivComplianceWorksValueRBDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The radio-button element is built after the div's field and collection exist,
                // then added as the div's only child.
                this.InitializeComplianceWorksValueRBCellComplianceWorksValueRBDivComplianceWorksValueRBElement();
                this._tdComplianceWorksValueRBCellDivComplianceWorksValueRBDiv.ChildElements.Add(this._tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB);
            }
        }
    }
}
