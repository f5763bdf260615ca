/*
 * Builds, on first use, a fragment of the contract notice view's element tree: a cell holding a
 * fixed-width div with a disabled radio button bound to the compliance contract value check, and a
 * field cell holding a conditionally visible table. Each Initialize method creates its element
 * only while its field is null, links it back to this controller and to its parent field, then
 * calls the initializer for each child and adds the resulting child field to its collection. A
 * parent's field is assigned before its child initializers run, so each child captures a non-null
 * ParentElement.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.UI.WebControls;

    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

        #region Elements

        /// <summary>
        /// Read as the radio div's parent, so it must be assigned before the div initializer runs;
        /// otherwise the div's ParentElement is null.
        /// </summary>
        protected MVCViewTableCell _tdComplianceContractValueRBCell;

        protected MVCViewDiv _tdComplianceContractValueRBCellDivComplianceContractValueRBDiv;

        protected MVCViewRadioButton _tdComplianceContractValueRBCellDivComplianceContractValueRBDivRdbComplianceContractValueRB;

        /// <summary>
        /// Created by InitializeComplianceContractValueFieldCellElement and parented to the
        /// compliance contract value row.
        /// </summary>
        protected MVCViewTableCell _tdComplianceContractValueFieldCell;

        protected MVCViewTable _tdComplianceContractValueFieldCellTblComplianceContractValueTable;

        #endregion

        /// <summary>
        /// Repeated calls are no-ops once the div exists, so the radio button is never added to the
        /// div twice through this path.
        /// </summary>
        public virtual void InitializeComplianceContractValueRBCellComplianceContractValueRBDivElement()
        {
            if ((_tdComplianceContractValueRBCellDivComplianceContractValueRBDiv == null))
            {
                this._tdComplianceContractValueRBCellDivComplianceContractValueRBDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "tdComplianceContractValueRBCell_divComplianceContractValueRBDiv",
                    Width = new System.Web.UI.WebControls.Unit("160px"),
                    ParentElement = this._tdComplianceContractValueRBCell,
                };
                // The collection must exist before the child initializer returns, because the Add
                // below writes into it.
                _tdComplianceContractValueRBCellDivComplianceContractValueRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComplianceContractValueRBCellComplianceContractValueRBDivComplianceContractValueRBElement();
                // The radio field is read after its initializer, so if it already existed from an
                // earlier call, that same instance is added here.
                _tdComplianceContractValueRBCellDivComplianceContractValueRBDiv.ChildElements.Add(_tdComplianceContractValueRBCellDivComplianceContractValueRBDivRdbComplianceContractValueRB);
            }
        }

        public virtual void InitializeComplianceContractValueRBCellComplianceContractValueRBDivComplianceContractValueRBElement()
        {
            if ((_tdComplianceContractValueRBCellDivComplianceContractValueRBDivRdbComplianceContractValueRB == null))
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // string.
                StringValueWrapper strListItemsRdbT;
                strListItemsRdbT = new StringValueWrapper("Value of the warranty");
                // ValueNode is a lambda, so the chain through CurrentNotice and FinancialSettings
                // is dereferenced only when the element reads its value, not during construction.
                // IsEnabled false renders the button as read-only, and its Value is the string
                // "true", matching a boolean check.
                this._tdComplianceContractValueRBCellDivComplianceContractValueRBDivRdbComplianceContractValueRB = new MVCViewRadioButton("BusinessLine.Tendering.ContractNoticeView.tdComplianceContractValueRBCell_divComplianceContractValueRBDiv_rdbComplianceContractValueRB")
                {
                    Controller = this,
                    Id = "tdComplianceContractValueRBCell_divComplianceContractValueRBDiv_rdbComplianceContractValueRB",
                    Name = "ComplianceContractValueRB",
                    ValueNode = () => this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValueCheck,
                    IsEnabled = false,
                    ParentElement = this._tdComplianceContractValueRBCellDivComplianceContractValueRBDiv,
                    HelpText = strListItemsRdbT,
                    Title = strListItemsRdbT,
                    Text = strListItemsRdbT,
                    Value = new StringValueWrapper("true"),
                };
                 // Runs only when Text is a StringFormatValueWrapper; each formatted value becomes
                 // an object with an empty Id and the value, or an empty string when the wrapper
                 // has no value. For values "a" and a missing one, the attribute holds the JSON of
                 // [{Id:"", Value:"a"}, {Id:"", Value:""}].
                 if (_tdComplianceContractValueRBCellDivComplianceContractValueRBDivRdbComplianceContractValueRB.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValuesList =new List<object>();
                    StringFormatValueWrapper sentence = _tdComplianceContractValueRBCellDivComplianceContractValueRBDivRdbComplianceContractValueRB.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> valueWrapper in sentence.Values)
                    {
                        sentenceValuesList.Add(new { Id = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
                    }
                    _tdComplianceContractValueRBCellDivComplianceContractValueRBDivRdbComplianceContractValueRB.Attributes["data-sentencevalues"]= Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
                // The HasValue and null tests come first so each .Value is read only after its
                // presence is confirmed; the node gets an identifier only when the check exists
                // and is enabled, so a disabled or missing check keeps whatever NodeId it had.
                if ((this.Model.CurrentNotice.HasValue && (this.Model.CurrentNotice.Value.FinancialSettings.HasValue && (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValueCheck != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValueCheck.IsEnabled == true))))
                {
                    // The identifier wraps the model node and is named with the radio button's
                    // element Id, tying that model node to this element.
                    MVCViewElementNodeIdentifier tdComplianceContractValueRBCell_divComplianceContractValueRBDiv_rdbComplianceContractValueRBid = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValueCheck);
                    tdComplianceContractValueRBCell_divComplianceContractValueRBDiv_rdbComplianceContractValueRBid.Name = "tdComplianceContractValueRBCell_divComplianceContractValueRBDiv_rdbComplianceContractValueRB";
                    this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValueCheck.NodeId = tdComplianceContractValueRBCell_divComplianceContractValueRBDiv_rdbComplianceContractValueRBid;
                }
            }
        }

        /// <summary>
        /// ParentElement is read from the compliance contract value row field at construction, so
        /// that row must already be assigned for the cell to get a parent.
        /// </summary>
        public virtual void InitializeComplianceContractValueFieldCellElement()
        {
            if ((_tdComplianceContractValueFieldCell == null))
            {
                this._tdComplianceContractValueFieldCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceContractValueFieldCell",
                    ParentElement = this._trComplianceContractValueRow,
                };
                // Created before the table initializer so the table can be added right after it
                // returns.
                _tdComplianceContractValueFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComplianceContractValueFieldCellComplianceContractValueTableElement();
                _tdComplianceContractValueFieldCell.ChildElements.Add(_tdComplianceContractValueFieldCellTblComplianceContractValueTable);
            }
        }

        public virtual void InitializeComplianceContractValueFieldCellComplianceContractValueTableElement()
        {
            if ((_tdComplianceContractValueFieldCellTblComplianceContractValueTable == null))
            {
                // IsVisible is a delegate evaluated when visibility is read. Because ?: binds
                // looser than &&, the inner test is (ComplianceContract is true and the check has
                // a value) ? check's value : false. With ComplianceContract true and the check
                // true the table shows; with ComplianceContract false, or true but no check value,
                // it is hidden.
                this._tdComplianceContractValueFieldCellTblComplianceContractValueTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tdComplianceContractValueFieldCell_tblComplianceContractValueTable",
                    IsVisible = new DelegateValueWrapper<bool?>(()=> (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContract.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContract != null && (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContract.Value == true && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValueCheck.HasValue ? ((bool?)this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractValueCheck.Value.Value).Value : default(bool)))),
                    ParentElement = this._tdComplianceContractValueFieldCell,
                };
                // The table gets a single child, its first row, added after the row initializer
                // has set the row field.
                _tdComplianceContractValueFieldCellTblComplianceContractValueTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComplianceContractValueFieldCellComplianceContractValueTableRow1Element();
                _tdComplianceContractValueFieldCellTblComplianceContractValueTable.ChildElements.Add(_tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1);
            }
        }

        /// <summary>
        /// Rows keep their children in a Cells collection rather than ChildElements, and the row's
        /// parent is the table field set just before this is called.
        /// </summary>
        public virtual void InitializeComplianceContractValueFieldCellComplianceContractValueTableRow1Element()
        {
            if ((_tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1 == null))
            {
                this._tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tdComplianceContractValueFieldCell_tblComplianceContractValueTable_trRow1",
                    ParentElement = this._tdComplianceContractValueFieldCellTblComplianceContractValueTable,
                };
                // Cells are added in the order Cell1 then Cell2, which fixes their order in the
                // collection.
                _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeComplianceContractValueFieldCellComplianceContractValueTableRow1Cell1Element();
                _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1.Cells.Add(_tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell1);
                this.InitializeComplianceContractValueFieldCellComplianceContractValueTableRow1Cell2Element();
                _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1.Cells.Add(_tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell2);
            }
        }

        /// <summary>
        /// The first cell wraps the number box field for the compliance contract value.
        /// </summary>
        public virtual void InitializeComplianceContractValueFieldCellComplianceContractValueTableRow1Cell1Element()
        {
            if ((_tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell1 == null))
            {
                this._tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceContractValueFieldCell_tblComplianceContractValueTable_trRow1_tdCell1",
                    ParentElement = this._tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1,
                };
                // The collection is created before InitializeComplianceContractValueFieldElement
                // so the field can be added right after it.
                _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComplianceContractValueFieldElement();
                // Add receives whatever _nbxComplianceContractValueField holds once the
                // initializer has returned.
                _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell1.ChildElements.Add(_nbxComplianceContractValueField);
            }
        }
    }
}
