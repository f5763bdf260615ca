/*
 * Builds, on demand, part of a contract-notice view tree: a disabled radio button reflecting the
 * compliance repayment value check, inside a 160-pixel div, and a nested one-row table inside a
 * field cell that is only visible when two model flags are set. Every Initialize method follows
 * the same steps: create its element only when the backing field is null, point ParentElement at
 * the parent field, give it a fresh child collection, call the child's initializer and then add
 * the child field. Because ParentElement is read when each element is constructed, a parent must
 * exist before its child initializer runs, or the child ends up with a null parent.
 */
using System.Collections.Generic;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.BLTemplate.Mvc.Tendering.ViewElements;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Container;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paginators;
using Table = System.Web.UI.WebControls.Table;
using HiddenField = System.Web.UI.WebControls.HiddenField;
using Label = System.Web.UI.WebControls.Label;
using Literal = System.Web.UI.WebControls.Literal;
using Button = System.Web.UI.WebControls.Button;
using LinkButton = System.Web.UI.WebControls.LinkButton;
using Unit = System.Web.UI.WebControls.Unit;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Workaround
    using BlLineControllerBase = AlneDex.BLTemplate.Mvc.Tendering.Controllers.ContractNoticeViewController;
    using BlLineModelBase = AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel;
    #endregion
    
    public abstract partial class ContractNoticeViewControllerGenerated
        : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

        #region GenerationToken:e74486e6-ed37-46b8-83ef-f24f2cc7f4b6
        #endregion

        #region GenerationToken:9b76a514-dd94-4b81-879d-7e3093dd6d4f

        /// <summary>
        /// Used as the ParentElement of the div below, so it has to be assigned before the div
        /// initializer runs; if it is still null at that point, the div keeps a null parent even
        /// after this cell is created later.
        /// </summary>
        protected MVCViewTableCell _tdComplianceRepayValueRBCell;
        #endregion

        #region GenerationToken:33523fd7-81f9-4da4-8ba4-63d7edab4ba8

        protected MVCViewDiv _tdComplianceRepayValueRBCellDivComplianceRepayValueRBDiv;

        /// <summary>
        /// Creates the wrapper div for the radio button and then fills it with that button, so
        /// calling this one method builds the whole sub-branch.
        /// </summary>
        public virtual void InitializeComplianceRepayValueRBCellComplianceRepayValueRBDivElement()
        {
            #region GenerationToken:109a7eec-4d31-439f-ac9b-6ed27af33fe4
            // The null guard makes repeated calls no-ops: an existing div keeps its child
            // collection and is not rebuilt or added twice.
            if (_tdComplianceRepayValueRBCellDivComplianceRepayValueRBDiv == null)
            #endregion
            {
                _tdComplianceRepayValueRBCellDivComplianceRepayValueRBDiv = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "tdComplianceRepayValueRBCell_divComplianceRepayValueRBDiv",
                    Width = Unit.Pixel(160),
                    ParentElement = _tdComplianceRepayValueRBCell
                };
                #region GenerationToken:99943aec-2d10-4e0c-b53d-7214d7120a49
                // The chained assignment installs a new collection on the div and keeps a local
                // reference to it for the Add below.
                var _divComplianceRepayValueRBCellDivComplianceRepayValueRBDivChildCollection = _tdComplianceRepayValueRBCellDivComplianceRepayValueRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #endregion
                // This call must come before the Add, since the Add reads the radio-button field
                // that this call assigns; reversing the two would add the field's old value,
                // possibly null.
                InitializeComplianceRepayValueRBCellComplianceRepayValueRBDivComplianceRepayValueRBElement();
                #region GenerationToken:8907c45e-6f67-42bd-b610-7dd41d215180
                _divComplianceRepayValueRBCellDivComplianceRepayValueRBDivChildCollection.Add(_tdComplianceRepayValueRBCellDivComplianceRepayValueRBDivRdbComplianceRepayValueRB);
                #endregion
            }
        }
        #endregion

        #region GenerationToken:f37e1c75-3c14-4d55-b92e-26a0010abb51

        protected MVCViewRadioButton _tdComplianceRepayValueRBCellDivComplianceRepayValueRBDivRdbComplianceRepayValueRB;

        /// <summary>
        /// Builds the read-only radio button bound to the ComplianceRepayValueCheck node and, when
        /// that node exists and is enabled, stamps the node with an identifier naming this element.
        /// </summary>
        public virtual void InitializeComplianceRepayValueRBCellComplianceRepayValueRBDivComplianceRepayValueRBElement()
        {
            #region GenerationToken:e82b6ae6-bb74-4492-9851-67aeb259ddd8
            if (_tdComplianceRepayValueRBCellDivComplianceRepayValueRBDivRdbComplianceRepayValueRB == null)
            #endregion
            {
                #region GenerationToken:ce7e7644-6aec-40fa-bfde-b549b8e41de5
                StringValueWrapper _tooltip;
                #endregion
                #region GenerationToken:8649cb56-6cb0-4c7e-b181-f6fcc39257ac
                // The string converts implicitly to a StringValueWrapper, and this single wrapper
                // instance is then shared by HelpText, Title and Text.
                _tooltip = "Value of the warranty";
                #endregion
                // ValueNode is a lambda, so the Value chain is walked each time it is evaluated,
                // not once here; IsEnabled = false renders the button non-editable, and Value
                // "true" is the value the button carries.
                _tdComplianceRepayValueRBCellDivComplianceRepayValueRBDivRdbComplianceRepayValueRB = new MVCViewRadioButton("BusinessLine.Tendering.ContractNoticeView.tdComplianceRepayValueRBCell_divComplianceRepayValueRBDiv_rdbComplianceRepayValueRB")
                {
                    Controller = this,
                    Id = "tdComplianceRepayValueRBCell_divComplianceRepayValueRBDiv_rdbComplianceRepayValueRB",
                    Name = "ComplianceRepayValueRB",
                    ValueNode = () =>
                        Model.CurrentNotice.Value.
                        FinancialSettings.Value.
                        ComplianceRepayValueCheck,
                    IsEnabled = false,

                    ParentElement = _tdComplianceRepayValueRBCellDivComplianceRepayValueRBDiv,

                    HelpText = _tooltip,
                    Title = _tooltip,
                    Text = _tooltip,
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("true")
                };
                #region GenerationToken:c477e659-9196-464b-a400-6dc42227be3f
                // Only acts when Text is a format wrapper; each format argument is turned into an
                // object with an empty TranslatorTag and its value, or an empty string when it has
                // none, and the list is serialized into the data-sentencevalues attribute. For
                // example, arguments "5" and a missing value give two entries with Values "5" and
                // "".
                if (_tdComplianceRepayValueRBCellDivComplianceRepayValueRBDivRdbComplianceRepayValueRB.Text is StringFormatValueWrapper fw)
                {
                    var list = new List<object>();
                    foreach (var v in fw.Values)
                    {
                        list.Add(new
                        {
                            TranslatorTag = string.Empty,
                            Value = v.HasValue ? v.Value : string.Empty
                        });
                    }
                    _tdComplianceRepayValueRBCellDivComplianceRepayValueRBDivRdbComplianceRepayValueRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
                #endregion
                // The checks run left to right and && stops at the first false one, so
                // CurrentNotice and FinancialSettings are confirmed to have values before being
                // dereferenced. ReferenceEquals tests for null without going through any
                // overloaded == operator. The IsEnabled tested here belongs to the model node, not
                // to the radio button.
                if(Model.CurrentNotice.HasValue &&
                    Model.CurrentNotice.Value.
                    FinancialSettings.HasValue &&
                !ReferenceEquals(Model.CurrentNotice.Value.
                        FinancialSettings.Value.
                        ComplianceRepayValueCheck, null) &&
                        Model.CurrentNotice.Value.
                        FinancialSettings.Value.
                        ComplianceRepayValueCheck.IsEnabled)
                {
                    // The identifier wraps the model node itself, and its Name is set to the radio
                    // button's Id, so the model node can be traced to this element.
                    var rdbCompRepValRB_id = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.
                        FinancialSettings.Value.
                        ComplianceRepayValueCheck);
                    rdbCompRepValRB_id.Name = "tdComplianceRepayValueRBCell_divComplianceRepayValueRBDiv_rdbComplianceRepayValueRB";
                    Model.CurrentNotice.Value.
                        FinancialSettings.Value.
                        ComplianceRepayValueCheck.NodeId = rdbCompRepValRB_id;
                }
            }
        }
        #endregion

        #region GenerationToken:03414ee3-e8c9-4ac6-a011-1202dc4766a2

        protected MVCViewTableCell _tdComplianceRepayValueFieldCell;

        /// <summary>
        /// Builds the field cell under _trComplianceRepayValueRow and fills it with the nested
        /// table; that row must already be assigned for the parent link to be set.
        /// </summary>
        public virtual void InitializeComplianceRepayValueFieldCellElement()
        {
            if (_tdComplianceRepayValueFieldCell == null)
            {
                _tdComplianceRepayValueFieldCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceRepayValueFieldCell",

                    ParentElement = _trComplianceRepayValueRow
                };
                var _tdComplianceRepayValueFieldCellChildElements = _tdComplianceRepayValueFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table initializer runs first so that the Add on the next line sees the newly
                // created table rather than a null field.
                InitializeComplianceRepayValueFieldCellComplianceRepayValueTableElement();
                _tdComplianceRepayValueFieldCellChildElements.Add(_tdComplianceRepayValueFieldCellTblComplianceRepayValueTable);
            }
        }
        #endregion

        #region GenerationToken:40cff833-e84b-4cca-9b55-bbe242c5ad34

        protected MVCViewTable _tdComplianceRepayValueFieldCellTblComplianceRepayValueTable;

        public virtual void InitializeComplianceRepayValueFieldCellComplianceRepayValueTableElement()
        {
            #region GenerationToken:64c59617-0d54-4b40-ae47-c437ba16c2fc
            if (_tdComplianceRepayValueFieldCellTblComplianceRepayValueTable == null)
            #endregion
            {
                // IsVisible is a delegate evaluated on demand, so visibility follows the current
                // model values. It is true only when ComplianceRepayment is non-null, has a value
                // and that value is true, and ComplianceRepayValueCheck has a value that is also
                // true. For example, a repayment of true with a check that has no value hides the
                // table, because the chain stops at that HasValue test.
                _tdComplianceRepayValueFieldCellTblComplianceRepayValueTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tdComplianceRepayValueFieldCell_tblComplianceRepayValueTable",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                Model.
                        CurrentNotice.Value.
                        FinancialSettings.Value.
                        ComplianceRepayment != null && Model.
                        CurrentNotice.Value.
                        FinancialSettings.Value.
                        ComplianceRepayment.HasValue && Model.
                        CurrentNotice.Value.
                        FinancialSettings.Value.
                        ComplianceRepayment.Value.Value &&
                    Model.
                        CurrentNotice.Value.
                        FinancialSettings.Value.
                        ComplianceRepayValueCheck.HasValue &&
                    Model.
                        CurrentNotice.Value.
                        FinancialSettings.Value.
                        ComplianceRepayValueCheck.Value.Value),

                    ParentElement = _tdComplianceRepayValueFieldCell
                };
                #region GenerationToken:6ca44a87-3b48-49f7-8e19-09c6b674352a
                // Same chained assignment as for the div: a fresh collection is set on the table
                // and kept locally for the Add of row 1.
                var _tdComplianceRepayValueFieldCellChildCollection = _tdComplianceRepayValueFieldCellTblComplianceRepayValueTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #endregion
                InitializeComplianceRepayValueFieldCellComplianceRepayValueTableRow1Element();
                #region GenerationToken:37415ea4-9196-487e-8fab-af29d8e89bd0
                _tdComplianceRepayValueFieldCellChildCollection.Add(_tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1);
                #endregion
            }
        }

        #endregion
        #region GenerationToken:12026032-1a94-4724-b4eb-27cbdf2e7c08

        /// <summary>
        /// Builds the table's single row; unlike the div and the cells, a row holds its children in
        /// Cells, a table-cell collection, rather than in ChildElements.
        /// </summary>
        public virtual void InitializeComplianceRepayValueFieldCellComplianceRepayValueTableRow1Element()
        {
            #region GenerationToken:f6aa2c58-1560-4eb9-883b-7337a1c2b678
            if (_tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1 == null)
            #endregion
            {
                _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tdComplianceRepayValueFieldCell_tblComplianceRepayValueTable_trRow1",

                    ParentElement = _tdComplianceRepayValueFieldCellTblComplianceRepayValueTable
                };
                #region GenerationToken:2c7422bf-a42b-45b6-8bf6-52bc31a09865
                // The cell collection is created before either cell initializer runs, so both Adds
                // below target the same new collection.
                _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1.Cells = new MVCViewTableCellCollection();
                #endregion
                // Cell 1 is initialized and added before cell 2, and that call order fixes the
                // cells' order in the row; each Add follows its own initializer so the field it
                // reads has already been assigned.
                InitializeComplianceRepayValueFieldCellComplianceRepayValueTableRow1Cell1Element();
                #region GenerationToken:31eaa4df-05e3-40b8-9ea4-deb6e79e7c47
                _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1.Cells.Add(_tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell1);
                #endregion
                InitializeComplianceRepayValueFieldCellComplianceRepayValueTableRow1Cell2Element();
                #region GenerationToken:8024fb44-fbed-4806-9c2a-d6bc1b1695ba
                _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1.Cells.Add(_tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell2);
                #endregion
            }
        }

        #endregion
        #region GenerationToken:6b6fc4c9-9bc4-4ad8-8c6e-00e4a1d09882

        /// <summary>
        /// Builds the row's first cell and places _nbxComplianceRepayValueField in it, with the
        /// cell as the field's container.
        /// </summary>
        public virtual void InitializeComplianceRepayValueFieldCellComplianceRepayValueTableRow1Cell1Element()
        {
            #region GenerationToken:2b2cb031-3fb3-4fbd-9ee7-a7e819d6fe18
            if (_tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell1 == null)
            #endregion
            {
                _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceRepayValueFieldCell_tblComplianceRepayValueTable_trRow1_tdCell1",

                    ParentElement = _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1
                };
                #region GenerationToken:8a1da978-de91-4002-919f-09c14c30fdc0
                var _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell1ChildCollection = _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #endregion
                // The field initializer has to run before the Add so that the child collection
                // receives the created field and not a null reference.
                InitializeComplianceRepayValueFieldElement();
                #region GenerationToken:86933ada-1ec6-4f0c-8fab-585f602d369d
                _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell1ChildCollection.Add(_nbxComplianceRepayValueField);
                #endregion
            }
        }

        #endregion
        #region GenerationToken:39607134-4c0d-4a5b-88a3-85ab7637b626
        #endregion
    }
}
