/*
 * Lazily builds the part of the contract detail view element tree that shows the warranty value.
 * It covers a disabled radio button bound to the model's value check, and a field cell holding a
 * nested table whose single row carries the value field. Each Initialize method creates its
 * element only while its backing field is null and points it at a parent field that must already
 * be built. It then creates the child collection, calls each child's initializer and adds the
 * field that initializer filled. Calling a method again changes nothing, and a parent's
 * initializer has to run before a child's or the child's ParentElement stays null.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {
        #region Elements initialization

        #region _tdComplianceGoodsValueRBCell_divComplianceGoodsValueRBDiv

        public virtual void InitializeComplianceGoodsValueRBCellComplianceGoodsValueRBDivComplianceGoodsValueRBElement()
        {
            // Because of this guard the button is built once and keeps the parent it got here,
            // even if the parent field is replaced later.
            if (_tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDivRdbComplianceGoodsValueRB == null)
            {
                // ValueNode is a lambda, so the model's check node is read whenever the element
                // asks for it rather than captured now; Value "true" is the value this button
                // stands for, and IsEnabled false renders it disabled.
                _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDivRdbComplianceGoodsValueRB = new MVCViewRadioButton("Community.Tendering.ContractDetailView.tdComplianceGoodsValueRBCell_divComplianceGoodsValueRBDiv_rdbComplianceGoodsValueRB")
                {
                    Controller = this,
                    Id = "tdComplianceGoodsValueRBCell_divComplianceGoodsValueRBDiv_rdbComplianceGoodsValueRB",
                    Name = "ComplianceGoodsValueRB",
                    ValueNode = () => (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsValueCheck),
                    IsEnabled = false,
                    ParentElement = _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDiv,
                    HelpText = new StringValueWrapper("Value of the warranty"),
                    Title = new StringValueWrapper("Value of the warranty"),
                    Text = new StringValueWrapper("Value of the warranty"),
                    Value = new StringValueWrapper("true"),
                };
                // A data-sentencevalues attribute is written only when Text is a format-string
                // wrapper; any other text wrapper leaves Attributes untouched.
                if (_tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDivRdbComplianceGoodsValueRB.Text is StringFormatValueWrapper)
                {
                    var stringFormatValueWrapper = _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDivRdbComplianceGoodsValueRB.Text as StringFormatValueWrapper;
                    var sentenceValues = new List<object>();

                    // Each format value becomes an object with an empty type and its value, or an
                    // empty string when it has none; for the values "5" and a missing one the list
                    // holds {type "", value "5"} and {type "", value ""}.
                    foreach (var iValueWrapper in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            type = string.Empty,
                            value = iValueWrapper.HasValue ? iValueWrapper.Value : string.Empty
                        });
                    }

                    // The list is serialized into a form fit for an HTML attribute, so the values
                    // can be read back from the rendered markup.
                    _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDivRdbComplianceGoodsValueRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The && chain stops before reading any Value whose HasValue is false; a missing
                // ContractDetail or FinancialSettings, a null check node or a disabled one leaves
                // NodeId as it was.
                if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue &&
                    Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsValueCheck != null &&
                    Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsValueCheck.IsEnabled)
                {
                    var nodeIdentifier =
                        new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsValueCheck);
                    // The name repeats this button's Id, tying the model node to this element.
                    nodeIdentifier.Name = "tdComplianceGoodsValueRBCell_divComplianceGoodsValueRBDiv_rdbComplianceGoodsValueRB";
                    Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsValueCheck.NodeId = nodeIdentifier;
                }
            }
        }

        #endregion // _tdComplianceGoodsValueRBCell_divComplianceGoodsValueRBDiv

        #region _tdComplianceGoodsValueFieldCell

        public virtual void InitializeComplianceGoodsValueFieldCellElement()
        {
            if (_tdComplianceGoodsValueFieldCell == null)
            {
                // The cell hangs under _trComplianceGoodsValueRow, which must already be built for
                // ParentElement to be set.
                _tdComplianceGoodsValueFieldCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceGoodsValueFieldCell",
                    ParentElement = _trComplianceGoodsValueRow

                };
                // The collection exists before the child initializer runs, and the Add comes after
                // it, because Add reads the field that initializer fills; reversed, a null would
                // be added.
                _tdComplianceGoodsValueFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableElement();
                _tdComplianceGoodsValueFieldCell.ChildElements.Add(_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTable);
            }
        }

        public virtual void InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableElement()
        {
            if (_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTable == null)
            {
                // This table is the only child of the field cell and wraps the row holding the
                // value field, so hiding it hides the field.
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tdComplianceGoodsValueFieldCell_tblComplianceGoodsValueTable",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // Evaluated each time visibility is read: the table shows only when goods
                        // quality is set and true and the value check is set and true; quality
                        // true with check false gives false, and an unset quality falls through to
                        // false.
                        if (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsQuality.HasValue &&
                            Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsQuality != null)
                        {
                            if (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsQuality.Value.Value &&
                                Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsValueCheck.HasValue)
                            {
                                // Both conditions must hold before this line, so the check's own
                                // flag decides the result here.
                                return Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsValueCheck.Value.Value;
                            }
                        }

                        return false;
                    }),
                    ParentElement = _tdComplianceGoodsValueFieldCell

                };
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTable.ChildElements =
                    new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableRow1Element();
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTable.ChildElements.Add(_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1);
            }
        }

        public virtual void InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableRow1Element()
        {
            if (_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1 == null)
            {
                // The row's parent is the nested table built just before this initializer is
                // called.
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tdComplianceGoodsValueFieldCell_tblComplianceGoodsValueTable_trRow1",
                    ParentElement = _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTable

                };
                // A row keeps cells in a cell collection rather than ChildElements; cell1 is added
                // before cell2, which sets their order in the row.
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableRow1Cell1Element();
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1.Cells.Add(_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell1);
                InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableRow1Cell2Element();
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1.Cells.Add(_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell2);
            }
        }

        public virtual void InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableRow1Cell1Element()
        {
            if (_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell1 == null)
            {
                // Cell1's parent is the row field, so the row initializer must have assigned it
                // first.
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceGoodsValueFieldCell_tblComplianceGoodsValueTable_trRow1_tdCell1",
                    ParentElement = _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1

                };
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The value field _nbxComplianceGoodsValueField is built by its own initializer
                // and then placed in this cell as its only child.
                InitializeComplianceGoodsValueFieldElement();
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell1.ChildElements.Add(_nbxComplianceGoodsValueField);
            }
        }

        #endregion // _tdComplianceGoodsValueFieldCell

        #endregion // Elements initialization
    }
}
