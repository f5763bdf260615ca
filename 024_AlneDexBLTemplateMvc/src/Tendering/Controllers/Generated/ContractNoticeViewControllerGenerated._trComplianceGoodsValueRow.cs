/*
 * Builds, on first use, part of the contract notice view's element tree: a disabled radio button
 * inside a div bound to the notice's compliance goods value check, and a field cell that holds a
 * nested table whose single row carries a numeric box. Each Initialize method creates its element
 * only while the backing field is still null, sets Controller, Id and ParentElement, then calls
 * the child's initializer and adds the resulting child field to its collection. Children read the
 * parent field as ParentElement when they are constructed, so a parent must be assigned before its
 * child initializer runs. All state lives in the protected fields and in Model.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Read as the ParentElement of the field cell, so it must already hold the row when
        /// InitializeComplianceGoodsValueFieldCellElement runs, or the cell gets a null parent.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceGoodsValueRow;

        /// <summary>
        /// Read as the ParentElement of the radio button's div, so it has to be set before
        /// InitializeComplianceGoodsValueRBCellComplianceGoodsValueRBDivElement is called.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceGoodsValueRBCell;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDiv;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDivRdbComplianceGoodsValueRB;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceGoodsValueFieldCell;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTable;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell1;

        /// <summary>
        /// The first cell of the nested row adds whatever this field holds once
        /// InitializeComplianceGoodsValueFieldElement has returned.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _nbxComplianceGoodsValueField;

        /// <summary>
        /// Filled by
        /// InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableRow1Cell2Element, which
        /// the row initializer calls after the first cell so that this becomes the second column.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell2;

        public virtual void InitializeComplianceGoodsValueRBCellComplianceGoodsValueRBDivElement()
        {
            // The null check makes repeated calls harmless: a second call neither rebuilds the div
            // nor adds the radio button to it twice.
            if (_tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDiv == null)
            {
                _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = @"tdComplianceGoodsValueRBCell_divComplianceGoodsValueRBDiv",
                    Width = new System.Web.UI.WebControls.Unit("160px"),
                    ParentElement = _tdComplianceGoodsValueRBCell
                };
                // The collection is created before the child initializer runs so the Add below has
                // a target, and the div field is already assigned so the radio button picks it up
                // as ParentElement.
                _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeComplianceGoodsValueRBCellComplianceGoodsValueRBDivComplianceGoodsValueRBElement();
                _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDiv.ChildElements.Add(_tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDivRdbComplianceGoodsValueRB);
            }
        }

        public virtual void InitializeComplianceGoodsValueRBCellComplianceGoodsValueRBDivComplianceGoodsValueRBElement()
        {
            if (_tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDivRdbComplianceGoodsValueRB == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same caption.
                IValueWrapper<string> complianceGoodsValueRBDivComplianceGoodsValueRBText = new StringValueWrapper("Value of the warranty");
                // ValueNode is a lambda and is evaluated when the element reads it, not here;
                // Value "true" is the value this button stands for within the
                // ComplianceGoodsValueRB group.
                _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDivRdbComplianceGoodsValueRB = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton(@"BusinessLine.Tendering.ContractNoticeView.tdComplianceGoodsValueRBCell_divComplianceGoodsValueRBDiv_rdbComplianceGoodsValueRB")
                {
                    Controller = this,
                    Id = @"tdComplianceGoodsValueRBCell_divComplianceGoodsValueRBDiv_rdbComplianceGoodsValueRB",
                    Name = @"ComplianceGoodsValueRB",
                    ValueNode = () => (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValueCheck),
                    IsEnabled = false,
                    ParentElement = _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDiv,
                    HelpText = complianceGoodsValueRBDivComplianceGoodsValueRBText,
                    Title = complianceGoodsValueRBDivComplianceGoodsValueRBText,
                    Text = complianceGoodsValueRBDivComplianceGoodsValueRBText,
                    Value = new StringValueWrapper(@"true")
                };
                // Only a format wrapper carries Values to expose, so for any other Text wrapper no
                // data-sentencevalues attribute is written.
                if (_tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDivRdbComplianceGoodsValueRB.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper formatWrapperText = _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDivRdbComplianceGoodsValueRB.Text as StringFormatValueWrapper;
                    // Each format value becomes an entry with an empty Key, and a value without
                    // HasValue becomes an empty string. For example, values "5" and an empty one
                    // give [{Key:"",Value:"5"},{Key:"",Value:""}], which is serialized into the
                    // attribute below.
                    foreach (var value in formatWrapperText.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Key = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDivRdbComplianceGoodsValueRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceValues);
                }
                
                
                // The && chain short-circuits, so each level of CurrentNotice and
                // FinancialSettings is checked before the next is dereferenced. A missing notice,
                // missing settings, a null check node or a disabled node all leave NodeId
                // untouched.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValueCheck != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValueCheck.IsEnabled)
                {
                    // The identifier wraps the model node and takes the radio button's Id as its
                    // Name, which ties that node to this view element.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier complianceGoodsValueRBIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValueCheck);
                    complianceGoodsValueRBIdentifier.Name = @"tdComplianceGoodsValueRBCell_divComplianceGoodsValueRBDiv_rdbComplianceGoodsValueRB";
                    Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValueCheck.NodeId = complianceGoodsValueRBIdentifier;
                }
            }
        }

        public virtual void InitializeComplianceGoodsValueFieldCellElement()
        {
            if (_tdComplianceGoodsValueFieldCell == null)
            {
                // The field cell sits in the same row as the radio button's cell and is parented
                // to _trComplianceGoodsValueRow.
                _tdComplianceGoodsValueFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tdComplianceGoodsValueFieldCell",
                    ParentElement = _trComplianceGoodsValueRow
                };
                // Same order as the div: create the collection, build the table, which reads this
                // cell as its parent, then add it.
                _tdComplianceGoodsValueFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableElement();
                _tdComplianceGoodsValueFieldCell.ChildElements.Add(_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTable);
            }
        }

        public virtual void InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableElement()
        {
            if (_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTable == null)
            {
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                {
                    Controller = this,
                    Id = @"tdComplianceGoodsValueFieldCell_tblComplianceGoodsValueTable",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValueCheck.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValueCheck.Value.Value),
                    ParentElement = _tdComplianceGoodsValueFieldCell
                };
                // The table is assigned before its row is built because the row captures it as
                // ParentElement.
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableRow1Element();
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTable.ChildElements.Add(_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1);
            }
        }

        public virtual void InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableRow1Element()
        {
            if (_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1 == null)
            {
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"tdComplianceGoodsValueFieldCell_tblComplianceGoodsValueTable_trRow1",
                    ParentElement = _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTable
                };
                // Rows hold their cells in a Cells collection rather than ChildElements, and that
                // collection must exist before either cell is added.
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cell1 is built and added before Cell2, and this order fixes the column order in
                // the rendered row.
                this.InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableRow1Cell1Element();
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1.Cells.Add(_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell1);

                this.InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableRow1Cell2Element();
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1.Cells.Add(_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell2);

            }
        }

        public virtual void InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableRow1Cell1Element()
        {
            if (_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell1 == null)
            {
                // The cell is parented to the nested row and created only once, like every other
                // element here.
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tdComplianceGoodsValueFieldCell_tblComplianceGoodsValueTable_trRow1_tdCell1",
                    ParentElement = _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1
                };
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The numeric box initializer runs after the cell is assigned and its collection
                // exists, so the box can take the cell as its parent before it is added.
                this.InitializeComplianceGoodsValueFieldElement();
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell1.ChildElements.Add(_nbxComplianceGoodsValueField);
            }
        }

    }
}
