/*
 * Lazily builds part of the ContractNoticeView element tree: one table cell holding a fixed-width
 * div that holds a disabled radio button bound to a model node, and a second cell holding a
 * numeric box. Each Initialize method runs only while its backing field is null, so repeated calls
 * reuse the first instance. A method creates the element, sets its controller, Id and parent, and
 * stores it in its field. Only then does it create the child collection, call the child's
 * initializer and add the child field. Parent fields such as _trComplianceWorksPercentageRow are
 * read as they stand at call time.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.CommonBusiness.Mvc.Helpers;
    using AlneDex.CommonBusiness.Mvc.ViewElements.Elements;
    using AlneDex.DataSheetManager.DataSheet;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Enums;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    /// <summary>
    /// Generated controller specialization for 'ContractNoticeView' view.
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel> {
        
        /// <summary>
        /// Div element.
        /// </summary>
        protected MVCViewDiv _tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDiv;
        
        /// <summary>
        /// Radiobutton element.
        /// </summary>
        protected MVCViewRadioButton _tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDivRdbComplianceWorksPercentageRB;
        
        /// <summary>
        /// NumericBox element.
        /// </summary>
        protected MvcViewNumericBox _nbxComplianceWorksPercentageField;
        
        /// <summary>
        /// Initializes the ComplianceWorksPercentageRBCell element.
        /// </summary>
        public virtual void InitializeComplianceWorksPercentageRBCellElement() {
            if ((this._tdComplianceWorksPercentageRBCell == null)) {
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeViewControllerGenerated controllerGenerated = this;
                MVCViewTableCell element = new MVCViewTableCell();
                element.Controller = this;
                element.Id = "tdComplianceWorksPercentageRBCell";
                element.ParentElement = this._trComplianceWorksPercentageRow;
                controllerGenerated._tdComplianceWorksPercentageRBCell = element;
                // The cell was stored in its field on the previous line, so the div initializer
                // called next can read that field as its ParentElement.
                this._tdComplianceWorksPercentageRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComplianceWorksPercentageRBCellComplianceWorksPercentageRBDivElement();
                // Adds whatever the div field holds. If the div was already built by an earlier
                // call, its initializer is skipped and that same instance is added here without
                // its ParentElement being reset.
                this._tdComplianceWorksPercentageRBCell.ChildElements.Add(_tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDiv);
            }
        }
        
        /// <summary>
        /// Initializes the divComplianceWorksPercentageRBDiv element.
        /// </summary>
        public virtual void InitializeComplianceWorksPercentageRBCellComplianceWorksPercentageRBDivElement() {
            if ((this._tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDiv == null)) {
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeViewControllerGenerated controllerGenerated = this;
                MVCViewDiv element = new MVCViewDiv();
                element.Controller = this;
                element.Id = "tdComplianceWorksPercentageRBCell_divComplianceWorksPercentageRBDiv";
                element.Width = Unit.Pixel(160);
                element.ParentElement = this._tdComplianceWorksPercentageRBCell;
                // Storing the div before initializing its children matters: the radio button
                // initializer reads this field for its ParentElement, and assigning it afterwards
                // would leave the radio button with a null parent.
                controllerGenerated._tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDiv = element;
                this._tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComplianceWorksPercentageRBCellComplianceWorksPercentageRBDivComplianceWorksPercentageRBElement();
                this._tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDiv.ChildElements.Add(_tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDivRdbComplianceWorksPercentageRB);
            }
        }
        
        /// <summary>
        /// Initializes the rdbComplianceWorksPercentageRB element.
        /// </summary>
        public virtual void InitializeComplianceWorksPercentageRBCellComplianceWorksPercentageRBDivComplianceWorksPercentageRBElement() {
            if ((this._tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDivRdbComplianceWorksPercentageRB == null)) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper helpTextWrapper = new StringValueWrapper("% of contract value");
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeViewControllerGenerated controllerGenerated = this;
                MVCViewRadioButton element = new MVCViewRadioButton("BusinessLine.Tendering.ContractNoticeView.tdComplianceWorksPercentageRBCell_divComplianceWorksPercentageRBDiv_rdbComplianceWorksPercentageRB");
                element.Controller = this;
                element.Id = "tdComplianceWorksPercentageRBCell_divComplianceWorksPercentageRBDiv_rdbComplianceWorksPercentageRB";
                element.Name = "ComplianceWorksPercentageRB";
                // The lambda reads the model path each time it is invoked, not once here, so it
                // tracks later changes to CurrentNotice. Unlike the check further down, it does
                // not test HasValue before dereferencing.
                element.ValueNode = () => {
                    return this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck;
                } ;
                // The element is always created disabled. The node's own IsEnabled flag is tested
                // separately below and only decides whether a NodeId is attached.
                element.IsEnabled = false;
                element.ParentElement = this._tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDiv;
                element.HelpText = helpTextWrapper;
                element.Title = helpTextWrapper;
                element.Text = helpTextWrapper;
                // The submitted value is the string "true", matching the boolean check node this
                // radio button is bound to.
                element.Value = new StringValueWrapper("true");
                controllerGenerated._tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDivRdbComplianceWorksPercentageRB = element;
                // This runs only when Text is a StringFormatValueWrapper. Its format values are
                // then passed to the client as a data attribute.
                if ((this._tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDivRdbComplianceWorksPercentageRB.Text is StringFormatValueWrapper)) {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDivRdbComplianceWorksPercentageRB.Text as StringFormatValueWrapper;
                    foreach (var wrappedValue in formatWrapper.Values) {
                        // Each entry gets an empty type, and a value with no content becomes an
                        // empty string. For example, two format values, one holding 5 and one
                        // empty, yield [{type:"",value:5},{type:"",value:""}].
                        sentenceValues.Add(new {
                            type = string.Empty,
                            value = wrappedValue.HasValue ? wrappedValue.Value : string.Empty,
                        });
                    }
                    // The list is serialized through the helper meant for HTML attributes, so it
                    // can sit inside the attribute value.
                    this._tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDivRdbComplianceWorksPercentageRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The tests are short-circuited in dependency order: each one guards the
                // dereference in the next. A missing notice, missing financial settings, a null
                // check node or a disabled node all skip the NodeId assignment.
                if (((this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.HasValue) 
                            && (null != this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck)
                            && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck.IsEnabled)) {
                    // Gives the model node an identifier named after this radio button's Id, so
                    // the node and the element share the same name.
                    MVCViewElementNodeIdentifier complianceWorksPercentageRBNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck);
                    complianceWorksPercentageRBNodeId.Name = "tdComplianceWorksPercentageRBCell_divComplianceWorksPercentageRBDiv_rdbComplianceWorksPercentageRB";
                    this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck.NodeId = complianceWorksPercentageRBNodeId;
                }
            }
        }
        
        /// <summary>
        /// Initializes the ComplianceWorksPercentageFieldCell element.
        /// </summary>
        public virtual void InitializeComplianceWorksPercentageFieldCellElement() {
            if ((this._tdComplianceWorksPercentageFieldCell == null)) {
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeViewControllerGenerated controllerGenerated = this;
                MVCViewTableCell element = new MVCViewTableCell();
                element.Controller = this;
                element.Id = "tdComplianceWorksPercentageFieldCell";
                element.ParentElement = this._trComplianceWorksPercentageRow;
                // As with the radio button cell, the field is set before the child is initialized,
                // so the numeric box can find this cell as its parent.
                controllerGenerated._tdComplianceWorksPercentageFieldCell = element;
                this._tdComplianceWorksPercentageFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComplianceWorksPercentageFieldElement();
                // Adds whatever _nbxComplianceWorksPercentageField holds once
                // InitializeComplianceWorksPercentageFieldElement has run, whether newly built by
                // that call or reused from an earlier one.
                this._tdComplianceWorksPercentageFieldCell.ChildElements.Add(_nbxComplianceWorksPercentageField);
            }
        }
    }
}
