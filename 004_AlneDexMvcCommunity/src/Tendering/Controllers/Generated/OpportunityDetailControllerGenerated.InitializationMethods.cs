/*
 * Builds, on demand, part of the opportunity-detail view tree for the compliance contract value: a
 * disabled radio button bound to the notice's value check, and a field cell holding a table whose
 * first row carries the value field. Each initializer creates its element only while its backing
 * field is still null, so calling it again returns without rebuilding or re-adding anything. A
 * parent initializer creates its child collection, calls the child's initializer, then adds the
 * child's field, so the tree is assembled top-down. Each element records its parent from another
 * field at construction time, which makes the order of calls matter.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers.Validation;
using Fenlalio.CommonLibrary.MvcLib.Components;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Types;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Logging;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {
        #region Initialization Methods
        #region ViewElements
        #region ComplianceContractValueRBCell
        #region divComplianceContractValueRBDiv
        #region rdbComplianceContractValueRB
        /// <summary>
        /// Creates the read-only radio button for the compliance contract value check, bound to the
        /// model node that holds the check, and registers that node's identifier when the node is
        /// editable.
        /// </summary>
        public virtual void InitializeComplianceContractValueRBCellComplianceContractValueRBDivComplianceContractValueRBElement()
        {
            // The null test keeps construction to one pass; later calls leave the existing button
            // and its attributes untouched.
            if (_tdComplianceContractValueRBCellDivComplianceContractValueRBDivRdbComplianceContractValueRB == null)
            {
                // One wrapper serves as help text, title and label, so all three always show the
                // same string.
                var attrValue = new StringValueWrapper("Value of the warranty");
                // ParentElement is read from the div field at this moment; if the div has not been
                // initialized yet, the button is created with a null parent.
                _tdComplianceContractValueRBCellDivComplianceContractValueRBDivRdbComplianceContractValueRB = new MVCViewRadioButton("Community.Tendering.OpportunityDetail.tdComplianceContractValueRBCell_divComplianceContractValueRBDiv_rdbComplianceContractValueRB")
                {
                    Controller = this, 
                    Id = "tdComplianceContractValueRBCell_divComplianceContractValueRBDiv_rdbComplianceContractValueRB", 
                    Name = "ComplianceContractValueRB", 
                    ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValueCheck, 
                    IsEnabled = false, 
                    ParentElement = _tdComplianceContractValueRBCellDivComplianceContractValueRBDiv, 
                    HelpText = attrValue, 
                    Title = attrValue, 
                    Text = attrValue, 
                    Value = new StringValueWrapper("true")
                };
                // Only a formatted label carries placeholder values; for those, each value is
                // exposed to the client in the data-sentencevalues attribute.
                if (_tdComplianceContractValueRBCellDivComplianceContractValueRBDivRdbComplianceContractValueRB.Text is StringFormatValueWrapper strFormat)
                {
                    List<object> sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> value in strFormat.Values)
                    {
                        // A value without HasValue becomes an empty string, so the list always has
                        // one entry per format value, in the same order.
                        sentenceValues.Add(new { propertyName = string.Empty, propertyValue = value.HasValue ? value.Value : string.Empty });
                    }
                    _tdComplianceContractValueRBCellDivComplianceContractValueRBDivRdbComplianceContractValueRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Each link in the chain is checked before use, and the identifier is set only
                // when the bound check node is itself enabled, independent of the button's
                // IsEnabled being false.
                if (Model.CurrentNotice.HasValue
                    && Model.CurrentNotice.Value.FinancialSettings.HasValue
                    && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValueCheck != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValueCheck.IsEnabled)
                {
                    // The node identifier carries the button's Id as its Name, tying the model
                    // node to this rendered element.
                    Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValueCheck.NodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValueCheck) { Name = "tdComplianceContractValueRBCell_divComplianceContractValueRBDiv_rdbComplianceContractValueRB" };
                }
            }
        }
        #endregion
        #endregion
        #endregion
        #region ComplianceContractValueFieldCell
        /// <summary>
        /// Creates the table cell for the compliance contract value inside the row element and
        /// fills it with the nested table.
        /// </summary>
        public virtual void InitializeComplianceContractValueFieldCellElement()
        {
            if (_tdComplianceContractValueFieldCell == null)
            {
                // The row field is read now, so the row should exist before this cell is built.
                _tdComplianceContractValueFieldCell = new MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "tdComplianceContractValueFieldCell", 
                    ParentElement = _trComplianceContractValueRow
                };
                // The child collection must exist before the table is added to it.
                _tdComplianceContractValueFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceContractValueFieldCellComplianceContractValueTableElement();
                _tdComplianceContractValueFieldCell.ChildElements.Add(_tdComplianceContractValueFieldCellTblComplianceContractValueTable);
            }
        }
        #region tblComplianceContractValueTable
        /// <summary>
        /// Creates the table wrapping the value field; its visibility is re-evaluated each time the
        /// delegate runs rather than fixed at construction.
        /// </summary>
        public virtual void InitializeComplianceContractValueFieldCellComplianceContractValueTableElement()
        {
            if (_tdComplianceContractValueFieldCellTblComplianceContractValueTable == null)
            {
                // The conditional operator binds more loosely than the && chain, so the table is
                // visible only when ComplianceContract is non-null, has a value, is true, and the
                // check has a value, and then it shows exactly that check value; for example,
                // contract true and check false hides it, and contract false hides it whatever the
                // check holds.
                var __result = new MVCViewTable(null)
                {
                    Controller = this, 
                    Id = "tdComplianceContractValueFieldCell_tblComplianceContractValueTable", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContract != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContract.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContract.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValueCheck.HasValue ? Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValueCheck.Value.Value : false), 
                    ParentElement = _tdComplianceContractValueFieldCell
                };
                // The finished table is stored before its children are built, so the row
                // initializer can read it as its parent.
                _tdComplianceContractValueFieldCellTblComplianceContractValueTable = __result;
                _tdComplianceContractValueFieldCellTblComplianceContractValueTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceContractValueFieldCellComplianceContractValueTableRow1Element();
                _tdComplianceContractValueFieldCellTblComplianceContractValueTable.ChildElements.Add(_tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1);
            }
        }
        #region trRow1
        /// <summary>
        /// Creates the table's single row and fills it with two cells.
        /// </summary>
        public virtual void InitializeComplianceContractValueFieldCellComplianceContractValueTableRow1Element()
        {
            if (_tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1 == null)
            {
                _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this, 
                    Id = "tdComplianceContractValueFieldCell_tblComplianceContractValueTable_trRow1", 
                    ParentElement = _tdComplianceContractValueFieldCellTblComplianceContractValueTable
                };
                // The cells are added in call order, so cell 1 comes before cell 2 in the row.
                _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeComplianceContractValueFieldCellComplianceContractValueTableRow1Cell1Element();
                _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1.Cells.Add(_tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell1);
                InitializeComplianceContractValueFieldCellComplianceContractValueTableRow1Cell2Element();
                _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1.Cells.Add(_tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell2);
            }
        }
        #region tdCell1
        /// <summary>
        /// Creates the first cell of the row and places the value field element in it.
        /// </summary>
        public virtual void InitializeComplianceContractValueFieldCellComplianceContractValueTableRow1Cell1Element()
        {
            if (_tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell1 == null)
            {
                _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "tdComplianceContractValueFieldCell_tblComplianceContractValueTable_trRow1_tdCell1", 
                    ParentElement = _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1
                };
                _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The value field is initialized after this cell is stored, then the field's
                // backing member is added as the cell's only child.
                InitializeComplianceContractValueFieldElement();
                _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell1.ChildElements.Add(_nbxComplianceContractValueField);
            }
        }
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
