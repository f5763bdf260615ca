/*
 * Lazily builds one row of a contract notice view as a tree of view elements: an empty label cell,
 * a cell holding a fixed-width div that wraps a disabled radio button, and a cell holding a
 * numeric box. Every initializer first checks its backing field for null, so the first call
 * creates and configures the element and later calls do nothing. Parent initializers assign their
 * own field, create the child collection, call the child's initializer and then add that child, so
 * calling from the top cell down builds the whole branch in order. The radio button reads its
 * checked state from the current notice's financial settings through a deferred lambda and, when
 * that settings node is enabled, stamps the node with an identifier named after the button.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Dialogs;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Grid;
using Fenlalio.CommonLibrary.MvcLib.Grid.Columns;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Community.Contracts.Data;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Marketplace.Services;
using AlneDex.BLTemplate.Services.Contracts.Data;
using AlneDex.Mvc.Marketplace.Controllers;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Helpers;
    
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Defines the methods for controller ContractNoticeViewController.
    /// Controller defines the interaction between model (ContractNoticeViewModel)
    /// and view.
    /// This file cannot be changed.
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        
        /// <summary>
        /// Div inside the radio-button cell; created by its initializer, which also creates and
        /// adds the radio button.
        /// </summary>
        protected MVCViewDiv _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv;
        
        /// <summary>
        /// Radio button whose state comes from ComplianceOtherPercentageCheck; built once by its
        /// own initializer.
        /// </summary>
        protected MVCViewRadioButton _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB;
        
        /// <summary>
        /// Numeric box added to the field cell once InitializeComplianceOtherPercentageFieldElement
        /// has run.
        /// </summary>
        protected MvcViewNumericBox _nbxComplianceOtherPercentageField;

        /// <summary>
        /// Initialize the element: _trComplianceOtherPercentageRowTdEmptyCell1
        /// </summary>
        public virtual void InitializeComplianceOtherPercentageRowEmptyCell1Element()
        {
            // The null check makes repeated calls harmless: only the first call creates the cell.
            if (_trComplianceOtherPercentageRowTdEmptyCell1 == null)
            {
                _trComplianceOtherPercentageRowTdEmptyCell1 = new MVCViewTableCell();
                _trComplianceOtherPercentageRowTdEmptyCell1.Controller = this;
                _trComplianceOtherPercentageRowTdEmptyCell1.Id = "trComplianceOtherPercentageRow_tdEmptyCell1";
                // The cell is empty but still carries the "Label" class.
                _trComplianceOtherPercentageRowTdEmptyCell1.CssClass = "Label";
                // ParentElement copies whatever the row field holds at this moment, so the row
                // must already be assigned or the cell keeps a null parent.
                _trComplianceOtherPercentageRowTdEmptyCell1.ParentElement = _trComplianceOtherPercentageRow;
            }
        }

        /// <summary>
        /// Initialize the element: _tdComplianceOtherPercentageRBCell
        /// </summary>
        public virtual void InitializeComplianceOtherPercentageRBCellElement()
        {
            if (_tdComplianceOtherPercentageRBCell == null)
            {
                _tdComplianceOtherPercentageRBCell = new MVCViewTableCell();
                _tdComplianceOtherPercentageRBCell.Controller = this;
                _tdComplianceOtherPercentageRBCell.Id = "tdComplianceOtherPercentageRBCell";
                _tdComplianceOtherPercentageRBCell.ParentElement = _trComplianceOtherPercentageRow;
                // The collection must exist before the child initializer runs, because the Add
                // below writes into it.
                _tdComplianceOtherPercentageRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call assigns the div field, and it sets the div's parent to this cell,
                // which was assigned a few lines above.
                InitializeComplianceOtherPercentageRBCellComplianceOtherPercentageRBDivElement();
                // Add uses the div field as it stands after the call. On a later call the null
                // check skips this block, so the div is never added twice.
                _tdComplianceOtherPercentageRBCell.ChildElements.Add(_tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv);
            }
        }

        /// <summary>
        /// Initialize the element: _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv
        /// </summary>
        public virtual void InitializeComplianceOtherPercentageRBCellComplianceOtherPercentageRBDivElement()
        {
            if (_tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv == null)
            {
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv = new MVCViewDiv();
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv.Controller = this;
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv.Id = "tdComplianceOtherPercentageRBCell_divComplianceOtherPercentageRBDiv";
                // Fixes the wrapper div at 160 pixels through the Web Forms Unit parser.
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv.Width = new System.Web.UI.WebControls.Unit("160px");
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv.ParentElement = _tdComplianceOtherPercentageRBCell;
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call assigns the radio button field before the Add below reads it.
                InitializeComplianceOtherPercentageRBCellComplianceOtherPercentageRBDivComplianceOtherPercentageRBElement();
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv.ChildElements.Add(_tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB);
            }
        }

        /// <summary>
        /// Initialize the element: _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB
        /// </summary>
        public virtual void InitializeComplianceOtherPercentageRBCellComplianceOtherPercentageRBDivComplianceOtherPercentageRBElement()
        {
            if (_tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB == null)
            {
                // One wrapper instance serves as the help text, title and visible text, so all
                // three show the same label.
                StringValueWrapper textWrapper6 = new StringValueWrapper("% of contract value");
                // The constructor receives a dotted key that joins the business line, area, view
                // and element Id.
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB = new MVCViewRadioButton("BusinessLine.Tendering.ContractNoticeView.tdComplianceOtherPercentageRBCell_divComplianceOtherPercentageRBDiv_rdbComplianceOtherPercentageRB");
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB.Controller = this;
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB.Id = "tdComplianceOtherPercentageRBCell_divComplianceOtherPercentageRBDiv_rdbComplianceOtherPercentageRB";
                // The name is the group key that radio inputs share in HTML. This button posts
                // "true" under it when checked.
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB.Name = "ComplianceOtherPercentageRB";
                // The lambda runs only when the value is read, so it sees the model as it is at
                // that time, not as it was during initialization.
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB.ValueNode = () => { return Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck; };
                // The button is created disabled, and nothing in this method enables it.
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB.IsEnabled = false;
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB.ParentElement = _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv;
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB.HelpText = textWrapper6;
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB.Title = textWrapper6;
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB.Text = textWrapper6;
                // The submitted value is the literal string "true".
                _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB.Value = new StringValueWrapper("true");
                // This branch runs only when the text wrapper is a format wrapper. It then exposes
                // each format argument to the client as an attribute.
                if (_tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB.Text is StringFormatValueWrapper)
                {
                    List<object> sTFResult19112 = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper19112 = _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB.Text as StringFormatValueWrapper;
                    // This builds one entry per format value, with an empty value and that value's
                    // text. Example: values "10" and one without a value give
                    // [{value:"",text:"10"},{value:"",text:""}].
                    foreach (IValueWrapper<string> stringValueWrapper19112 in stringFormatValueWrapper19112.Values)
                    {
                        sTFResult19112.Add(new
                        {
                            value = string.Empty,
                            text = ((IValueWrapper)stringValueWrapper19112).HasValue ? stringValueWrapper19112.Value : string.Empty
                        });
                    }
                    // The list is serialized in a form that can be placed in an HTML attribute and
                    // is stored under data-sentencevalues.
                    _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sTFResult19112);
                }
                // Node id
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck.IsEnabled)
                {
                    // This is reached only when the notice and its financial settings both have
                    // values and the check node is non-null and enabled. Otherwise no identifier
                    // is attached.
                    MVCViewElementNodeIdentifier nodeId48162 = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck);
                    // The identifier's name is the same string as the radio button's Id.
                    nodeId48162.Name = "tdComplianceOtherPercentageRBCell_divComplianceOtherPercentageRBDiv_rdbComplianceOtherPercentageRB";
                    // Assigning here replaces any NodeId the model node already held.
                    Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck.NodeId = nodeId48162;
                }
            }
        }

        /// <summary>
        /// Initialize the element: _tdComplianceOtherPercentageFieldCell
        /// </summary>
        public virtual void InitializeComplianceOtherPercentageFieldCellElement()
        {
            // The same create-once guard applies to the field cell.
            if (_tdComplianceOtherPercentageFieldCell == null)
            {
                _tdComplianceOtherPercentageFieldCell = new MVCViewTableCell();
                _tdComplianceOtherPercentageFieldCell.Controller = this;
                _tdComplianceOtherPercentageFieldCell.Id = "tdComplianceOtherPercentageFieldCell";
                // The field cell shares the row parent with the other cells, so the row must
                // already be set.
                _tdComplianceOtherPercentageFieldCell.ParentElement = _trComplianceOtherPercentageRow;
                _tdComplianceOtherPercentageFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call creates the numeric box field that the next line adds as the cell's
                // only child.
                InitializeComplianceOtherPercentageFieldElement();
                _tdComplianceOtherPercentageFieldCell.ChildElements.Add(_nbxComplianceOtherPercentageField);
            }
        }
    }
}
