/*
 * Builds, on demand, part of the view element tree for a contract detail page: a disabled radio
 * button bound to the model's compliance contract value check, and a table cell holding a nested
 * table, a row and the cells beneath it, down to a numeric field. Each Initialize method creates
 * its element only while its backing field is null. It sets Controller and ParentElement, then
 * calls the initializer for each child and adds the child field to its own collection.
 * ParentElement is read from the parent's field when the child is created, so a parent must assign
 * its field before calling its children's initializers, as each parent here does.
 */
#pragma warning disable
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Converters;
    /// <summary>
    /// Partial class ContractDetailViewController for generated portion of inner controls.
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {

        #region Control Members










        #endregion

        #region Control initialization methods

        /// <summary>
        /// InitializeComplianceContractValueRBCellComplianceContractValueRBDivComplianceContractValueRBElement method for control tdComplianceContractValueRBCell_divComplianceContractValueRBDiv_rdbComplianceContractValueRB.
        /// </summary>
        public virtual void InitializeComplianceContractValueRBCellComplianceContractValueRBDivComplianceContractValueRBElement()
        {
            // Lazy guard: once the radio button exists, repeated calls keep the same instance and
            // skip the model node tagging below.
            if (_tdComplianceContractValueRBCellDivComplianceContractValueRBDivRdbComplianceContractValueRB == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same string.
                StringValueWrapper titleTooltipValueWrapper = new StringValueWrapper("Value of the warranty");
                ContractDetailViewControllerGenerated c = this;
                // ParentElement takes the div field's current value, so the div must already be
                // initialized or the button gets a null parent. ValueNode is a lambda, so the
                // model path is only dereferenced when the binding is read, not here.
                _tdComplianceContractValueRBCellDivComplianceContractValueRBDivRdbComplianceContractValueRB = new MVCViewRadioButton(@"Community.Tendering.ContractDetailView.tdComplianceContractValueRBCell_divComplianceContractValueRBDiv_rdbComplianceContractValueRB")
                {
                    Controller = this,
                    Id = @"tdComplianceContractValueRBCell_divComplianceContractValueRBDiv_rdbComplianceContractValueRB",
                    Name = @"ComplianceContractValueRB",
                    ValueNode = () => Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractValueCheck,
                    IsEnabled = false,
                    ParentElement = _tdComplianceContractValueRBCellDivComplianceContractValueRBDiv,
                    HelpText = titleTooltipValueWrapper,
                    Title = titleTooltipValueWrapper,
                    Text = titleTooltipValueWrapper,
                    Value = new StringValueWrapper("true"),
                };
                // Adds the sentence-values attribute only when Text is a format wrapper; with any
                // other wrapper type the button gets no such attribute.
                if (_tdComplianceContractValueRBCellDivComplianceContractValueRBDivRdbComplianceContractValueRB.Text is StringFormatValueWrapper)
                {
                    var unitValuesList = new List<Object>();
                    StringFormatValueWrapper stringWrapper = _tdComplianceContractValueRBCellDivComplianceContractValueRBDivRdbComplianceContractValueRB.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> valueWrapper in stringWrapper.Values)
                    {
                        // Each format value becomes a label/value pair with an empty label; a
                        // value without content becomes an empty string, so values "5" and one
                        // unset give [{label:"",value:"5"},{label:"",value:""}].
                        unitValuesList.Add(new { label = String.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : String.Empty });
                    }
                    // Serialized for use inside an HTML attribute so client script can read the
                    // list from the element.
                    _tdComplianceContractValueRBCellDivComplianceContractValueRBDivRdbComplianceContractValueRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(unitValuesList);
                }

                // The conditions short-circuit left to right, checking ContractDetail and
                // FinancialSettings for values and the check node for null before IsEnabled is
                // read, so an absent part of the model path skips tagging instead of failing.
                if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && null != Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractValueCheck && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractValueCheck.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractValueCheck);
                    nodeIdentifier.Name = @"tdComplianceContractValueRBCell_divComplianceContractValueRBDiv_rdbComplianceContractValueRB";
                    // Gives the model node an identifier named with this element's Id, linking the
                    // enabled check node to this radio button.
                    Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractValueCheck.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// InitializeComplianceContractValueFieldCellElement method for control tdComplianceContractValueFieldCell.
        /// </summary>
        public virtual void InitializeComplianceContractValueFieldCellElement()
        {
            // Lazy guard, so the cell and its subtree are built at most once per controller.
            if (_tdComplianceContractValueFieldCell == null)
            {
                // The parent is taken from the row field at this moment, so the row must already
                // be assigned when this runs.
                _tdComplianceContractValueFieldCell = new MVCViewTableCell(null) { Controller = this, Id = @"tdComplianceContractValueFieldCell", ParentElement = _trComplianceContractValueRow };
                _tdComplianceContractValueFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is assigned before this call, so the child table's ParentElement
                // points to this cell; the child is added only after it is built.
                InitializeComplianceContractValueFieldCellComplianceContractValueTableElement();
                _tdComplianceContractValueFieldCell.ChildElements.Add(_tdComplianceContractValueFieldCellTblComplianceContractValueTable);
            }
        }

        /// <summary>
        /// InitializeComplianceContractValueFieldCellComplianceContractValueTableElement method for control tdComplianceContractValueFieldCell_tblComplianceContractValueTable.
        /// </summary>
        public virtual void InitializeComplianceContractValueFieldCellComplianceContractValueTableElement()
        {
            if (_tdComplianceContractValueFieldCellTblComplianceContractValueTable == null)
            {
                ContractDetailViewControllerGenerated c = this;
                // The table's field is assigned before its row is initialized, so the row can
                // reference it as its parent.
                _tdComplianceContractValueFieldCellTblComplianceContractValueTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = @"tdComplianceContractValueFieldCell_tblComplianceContractValueTable",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContract != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContract.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContract.Value == true && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractValueCheck.HasValue ? Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractValueCheck.Value.Value : false),
                    ParentElement = _tdComplianceContractValueFieldCell,
                };
                // c refers to this controller, so this sets the new table's child collection.
                c._tdComplianceContractValueFieldCellTblComplianceContractValueTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceContractValueFieldCellComplianceContractValueTableRow1Element();
                _tdComplianceContractValueFieldCellTblComplianceContractValueTable.ChildElements.Add(_tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1);
            }
        }

        /// <summary>
        /// InitializeComplianceContractValueFieldCellComplianceContractValueTableRow1Element method for control tdComplianceContractValueFieldCell_tblComplianceContractValueTable_trRow1.
        /// </summary>
        public virtual void InitializeComplianceContractValueFieldCellComplianceContractValueTableRow1Element()
        {
            // Lazy guard for the single row of the nested table.
            if (_tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1 == null)
            {
                _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1 = new MVCViewTableRow(null) { Controller = this, Id = @"tdComplianceContractValueFieldCell_tblComplianceContractValueTable_trRow1", ParentElement = _tdComplianceContractValueFieldCellTblComplianceContractValueTable };
                // The row keeps its cells in a dedicated cell collection rather than the generic
                // child element collection used by cells and tables.
                _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1.Cells = new MVCViewTableCellCollection();
                // Cell1 is built and added before Cell2, so the row's cells are in that order.
                InitializeComplianceContractValueFieldCellComplianceContractValueTableRow1Cell1Element();
                _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1.Cells.Add(_tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell1);
                InitializeComplianceContractValueFieldCellComplianceContractValueTableRow1Cell2Element();
                _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1.Cells.Add(_tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell2);
            }
        }

        /// <summary>
        /// InitializeComplianceContractValueFieldCellComplianceContractValueTableRow1Cell1Element method for control tdComplianceContractValueFieldCell_tblComplianceContractValueTable_trRow1_tdCell1.
        /// </summary>
        public virtual void InitializeComplianceContractValueFieldCellComplianceContractValueTableRow1Cell1Element()
        {
            // Lazy guard for the first cell of the nested row.
            if (_tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell1 == null)
            {
                _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = @"tdComplianceContractValueFieldCell_tblComplianceContractValueTable_trRow1_tdCell1", ParentElement = _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1 };
                _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the numeric field held in this cell; its ParentElement can only refer to
                // this cell because the cell field was assigned just above.
                InitializeComplianceContractValueFieldElement();
                _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell1.ChildElements.Add(_nbxComplianceContractValueField);
            }
        }
        #endregion
    }
}
#pragma warning restore
