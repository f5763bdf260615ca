/*
 * Builds part of the contract detail view's element tree on demand, each element created once and
 * cached in a controller field. The first method makes a read-only date box bound to the
 * contract's ComplianceGoodsStartDate node and, when that node is present and enabled, stamps it
 * with a node identifier. The other methods build table rows and cells: a cell with the
 * "Validation" class, and a value row whose visibility is worked out from several
 * financial-settings flags. Each parent method sets its own field first, then calls the child
 * initializers and adds the resulting fields to its collection in a fixed order.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.LocalizationSupport;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Mvc.Pages;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated: CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {
        #pragma warning disable 1591
        #pragma warning restore 1591
        
        

        
        #region 'ComplianceGoodsStartDateBox' Box initialization

        /// <summary>
        /// Initializes ComplianceGoodsStartDateBox element
        /// </summary>
        public virtual void InitializeComplianceGoodsStartDateBoxElement()
        {
            // The null check makes repeated calls harmless: later calls keep the first box and
            // skip all of the set-up below, including the node identifier step.
            if (_dtmbComplianceGoodsStartDateBox == null)
            {
                // A single empty wrapper is shared by HelpText and Title, so both show empty text
                // rather than null.
                var voidValueWrapper = new StringValueWrapper("");
                // ValueNode is a lambda that reads the model path each time it is invoked, while
                // Value is read once, here. The box is created with IsEnabled false and its parent
                // is the field cell's field at this moment.
                _dtmbComplianceGoodsStartDateBox = new MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbComplianceGoodsStartDateBox")
                {
                    Controller = this,
                    Id = "dtmbComplianceGoodsStartDateBox",
                    Name = "dtmbComplianceGoodsStartDateBox",
                    ValueNode = () => Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsStartDate,
                    IsEnabled = false,
                    ParentElement = _tdComplianceGoodsStartDateFieldCell,
                    HelpText = voidValueWrapper,
                    Title = voidValueWrapper,
                    Value = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsStartDate,
                    TimeZoneCode = Model.TimeZoneCode
                };

                // The label field is read at this moment, so the label has to be initialized
                // before this method runs or the box is linked to null.
                _dtmbComplianceGoodsStartDateBox.AssociatedLabel = _lblComplianceGoodsStartDateLabel;

                // ValidateWorkingHours is called once, with the model-path key string. Its result
                // is frozen in a BooleanValueWrapper and is not re-evaluated later, unlike the
                // DelegateValueWrapper used for row visibility.
                _dtmbComplianceGoodsStartDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbComplianceGoodsStartDateBox, "Model_ContractDetail_FinancialSettings_ComplianceGoodsStartDate"));

                //This was necessary in order to overcome global validation expressions
                if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue &&Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsStartDate != null && 
                    (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsStartDate as NodeBase<INode>).IsEnabled)
                {
                    
                    // Reached only when ContractDetail and FinancialSettings have values, the
                    // start date node is not null and, viewed as NodeBase<INode>, is enabled. If
                    // the node is disabled, it keeps whatever NodeId it already had.
                    var nodeIdComplianceGoodsStartDate = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsStartDate);
                    // The "_txt" suffix distinguishes this identifier's name from the box's own Id
                    // and Name.
                    nodeIdComplianceGoodsStartDate.Name = "dtmbComplianceGoodsStartDateBox_txt";
                    // The label is fixed English text, while the sentence code points at the start
                    // date label's localization key.
                    nodeIdComplianceGoodsStartDate.Label = new StringValueWrapper("Warranty Start Date");
                    nodeIdComplianceGoodsStartDate.SentenceCode = new StringValueWrapper("Community.Tendering.ContractDetailView.lblComplianceGoodsStartDateLabel");

                    (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsStartDate as NodeBase<INode>).NodeId = nodeIdComplianceGoodsStartDate;
                }
            }
        }

        #endregion
        
        #region trComplianceGoodsPercentageRow's cell3

        /// <summary>
        /// Initializes trComplianceGoodsPercentageRow's cell3 element
        /// </summary>
        public virtual void InitializeComplianceGoodsPercentageRowCell3Element()
        {
            // This cell is created with no child elements. Only its "Validation" CSS class and its
            // parent, the percentage row field, are set.
            if (_trComplianceGoodsPercentageRowTdCell3 == null)
            {
                _trComplianceGoodsPercentageRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trComplianceGoodsPercentageRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trComplianceGoodsPercentageRow
                };
            }
        }

        #endregion
        
        #region trComplianceGoodsValueRow row

        /// <summary>
        /// Initializes trComplianceGoodsValueRow row element
        /// </summary>
        public virtual void InitializeComplianceGoodsValueRowElement()
        {
            // The row's cells are built only on the first call. Later calls return without
            // touching Cells.
            if (_trComplianceGoodsValueRow == null)
            {
                // IsVisible is a delegate, so visibility is recomputed from the model whenever it
                // is read. The row shows only when Warranties, Compliance and
                // ComplianceGoodsQuality are all true and WarrantiesByLotsGroupsStages either has
                // no value or is false. For example, if all three are true and
                // WarrantiesByLotsGroupsStages is true, the row is hidden.
                _trComplianceGoodsValueRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trComplianceGoodsValueRow",                    
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue && 
                                                                      Model.ContractDetail.Value.FinancialSettings.Value.Warranties != null && 
                                                                      Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value.Value == true 
                                                                      && Model.ContractDetail.Value.FinancialSettings.Value.Compliance.HasValue 
                                                                      && Model.ContractDetail.Value.FinancialSettings.Value.Compliance != null
                                                                      && Model.ContractDetail.Value.FinancialSettings.Value.Compliance.Value.Value == true
                                                                      && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsQuality.HasValue
                                                                      && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsQuality != null
                                                                      && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsQuality.Value.Value == true
                                                                      && ((!Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue) || !Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value)),
                    ParentElement = _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable
                };
                // The order of the Add calls sets the column order: empty cell, RB cell, value
                // field, end date label, end date field, cell3. Each initializer runs just before
                // its Add so the field it fills is set when it is added. This step must follow the
                // row assignment because the cell initializers copy _trComplianceGoodsValueRow
                // into their ParentElement.
                _trComplianceGoodsValueRow.Cells = new MVCViewTableCellCollection();
                InitializeComplianceGoodsValueRowEmptyCell1Element();
                _trComplianceGoodsValueRow.Cells.Add(_trComplianceGoodsValueRowTdEmptyCell1);
                InitializeComplianceGoodsValueRBCellElement();
                _trComplianceGoodsValueRow.Cells.Add(_tdComplianceGoodsValueRBCell);
                InitializeComplianceGoodsValueFieldCellElement();
                _trComplianceGoodsValueRow.Cells.Add(_tdComplianceGoodsValueFieldCell);
                InitializeComplianceGoodsEndDateLabelCellElement();
                _trComplianceGoodsValueRow.Cells.Add(_tdComplianceGoodsEndDateLabelCell);
                InitializeComplianceGoodsEndDateFieldCellElement();
                _trComplianceGoodsValueRow.Cells.Add(_tdComplianceGoodsEndDateFieldCell);
                InitializeComplianceGoodsValueRowCell3Element();
                _trComplianceGoodsValueRow.Cells.Add(_trComplianceGoodsValueRowTdCell3);
            }
        }

        #region row's first empty cell1 element

        /// <summary>
        /// Initializes row's first empty cell1 element
        /// </summary>
        public virtual void InitializeComplianceGoodsValueRowEmptyCell1Element()
        {
            if (_trComplianceGoodsValueRowTdEmptyCell1 == null)
            {
                // This leading cell has the "Label" CSS class and no content, which keeps it
                // aligned with the label column of the other rows.
                _trComplianceGoodsValueRowTdEmptyCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trComplianceGoodsValueRow_tdEmptyCell1",
                    CssClass = "Label",
                    ParentElement = _trComplianceGoodsValueRow
                };
            }
        }

        #endregion

        #region tdCell element

        /// <summary>
        /// Initializes 'ComplianceGoodsValueRB' Table Cell element
        /// </summary>
        public virtual void InitializeComplianceGoodsValueRBCellElement()
        {
            if (_tdComplianceGoodsValueRBCell == null)
            {
                // The cell's only child is the RB div, added below. Its ParentElement is the
                // already-assigned value row.
                _tdComplianceGoodsValueRBCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceGoodsValueRBCell",
                    ParentElement = _trComplianceGoodsValueRow
                };
                // ChildElements is replaced with a fresh collection, but only on the first call
                // because of the null guard.
                _tdComplianceGoodsValueRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceGoodsValueRBCellComplianceGoodsValueRBDivElement();
                _tdComplianceGoodsValueRBCell.ChildElements.Add(_tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDiv);
            }
        }

        #region div element

        /// <summary>
        /// Initializes 'ComplianceGoodsValueRB' Div element
        /// </summary>
        public virtual void InitializeComplianceGoodsValueRBCellComplianceGoodsValueRBDivElement()
        {
            if (_tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDiv == null)
            {
                // The div's width is fixed at 160 pixels through System.Web's Unit type. Its
                // parent is the RB cell, which is assigned before this method is called.
                _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "tdComplianceGoodsValueRBCell_divComplianceGoodsValueRBDiv",
                    Width = new System.Web.UI.WebControls.Unit("160px"),
                    ParentElement = _tdComplianceGoodsValueRBCell
                };
                // The div holds one child, the radio-button element produced by the next
                // initializer and added from its field once it has run.
                _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceGoodsValueRBCellComplianceGoodsValueRBDivComplianceGoodsValueRBElement();
                _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDiv.ChildElements.Add(_tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDivRdbComplianceGoodsValueRB);
            }
        }

        #endregion

        #endregion
        
        #endregion

    }
}
