/*
 * Builds, on demand, one branch of the view element tree for a table row: a cell holding a 160px
 * div that holds a disabled radio button bound to the notice's compliance repay percentage check,
 * plus a second cell holding a numeric box. Each Initialize method creates its element only while
 * its backing field is still null, gives it an empty child collection, runs the child's
 * initializer and then adds that child. Calling the outer cell method therefore builds the whole
 * branch from the top down. Parent links are read from fields such as the row field, so those
 * fields must already be set for the links to be non-null. The radio button initializer also reads
 * Model, so Model must be available when it runs.
 */
#region Using directives

using System.Collections.Generic;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// ContractNoticeViewController Controller Generated Base Implementation
    /// </summary>
    /// <generator>FenlalioMVCGenerator|DomainControllerGenerator.generator.cs</generator>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {

        #region Protected Members

        /// <summary>
        /// divComplianceRepayPercentageRBDiv Element
        /// </summary>
        protected MVCViewDiv _tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDiv;

        /// <summary>
        /// rdbComplianceRepayPercentageRB Element
        /// </summary>
        protected MVCViewRadioButton _tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceRepayPercentageRB;

        /// <summary>
        /// nbxComplianceRepayPercentageField Element
        /// </summary>
        protected MvcViewNumericBox _nbxComplianceRepayPercentageField;

        #endregion

        #region Element Initialize

        /// <summary>
        /// Initializes tdComplianceRepayPercentageRBCell Element
        /// </summary>
        /// <generator>FenlalioMVCGenerator|DomainControllerGenerator.generator.cs</generator>
        public virtual void InitializeComplianceRepayPercentageRBCellElement()
        {
            // The null check means a repeat call leaves the existing cell and its children as they
            // are, so the div is never added twice.
            if (_tdComplianceRepayPercentageRBCell == null)
            {
                _tdComplianceRepayPercentageRBCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceRepayPercentageRBCell",
                    ParentElement = _trComplianceRepayPercentageRow
                };

                // The collection has to exist before the Add below; without it the Add would have
                // nothing to add to.
                _tdComplianceRepayPercentageRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The child initializer runs before the Add so the div field is filled on the
                // first build. If the div was already built, that call does nothing and the
                // existing instance is added.
                InitializeComplianceRepayPercentageRBCellComplianceRepayPercentageRBDivElement();
                _tdComplianceRepayPercentageRBCell.ChildElements.Add(_tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDiv);
            }
        }

        /// <summary>
        /// Initializes divComplianceRepayPercentageRBDiv Element
        /// </summary>
        /// <generator>FenlalioMVCGenerator|DomainControllerGenerator.generator.cs</generator>
        public virtual void InitializeComplianceRepayPercentageRBCellComplianceRepayPercentageRBDivElement()
        {
            if (_tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDiv == null)
            {
                // The Id joins the parent cell's Id and the div's own name with an underscore,
                // which is the same scheme the radio button's Id follows.
                _tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "tdComplianceRepayPercentageRBCell_divComplianceRepayPercentageRBDiv",
                    Width = new Unit("160px"),
                    ParentElement = _tdComplianceRepayPercentageRBCell
                };

                // The collection is created before the radio button is added at the end of this
                // method.
                _tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeComplianceRepayPercentageRBCellComplianceRepayPercentageRBDivComplianceRepayPercentageRBElement();
                _tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDiv.ChildElements.Add(_tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceRepayPercentageRB);
            }
        }

        /// <summary>
        /// Initializes rdbComplianceRepayPercentageRB Element
        /// </summary>
        /// <generator>FenlalioMVCGenerator|DomainControllerGenerator.generator.cs</generator>
        public virtual void InitializeComplianceRepayPercentageRBCellComplianceRepayPercentageRBDivComplianceRepayPercentageRBElement()
        {
            if (_tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceRepayPercentageRB == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same string.
                StringValueWrapper helpTextValue = new StringValueWrapper("% of advance payment");

                // ValueNode is a lambda, so the model path is read each time the node is requested
                // rather than once here. Value "true" is the value this button stands for.
                // IsEnabled false makes the button render disabled.
                _tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceRepayPercentageRB = new MVCViewRadioButton("BusinessLine.Tendering.ContractNoticeView.tdComplianceRepayPercentageRBCell_divComplianceRepayPercentageRBDiv_rdbComplianceRepayPercentageRB")
                {
                    Controller = this,
                    Id = "tdComplianceRepayPercentageRBCell_divComplianceRepayPercentageRBDiv_rdbComplianceRepayPercentageRB",
                    Name = "ComplianceRepayPercentageRB",
                    ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck,
                    IsEnabled = false,
                    ParentElement = _tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDiv,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
                    Text = helpTextValue,
                    Value = new StringValueWrapper("true")
                };

                // This branch runs only when Text is a StringFormatValueWrapper. Each format value
                // becomes an object with an empty key and its value, or an empty string when it
                // has none. For example, values "10" and one without a value give
                // [{key:"",value:"10"},{key:"",value:""}], which is then stored as the
                // data-sentencevalues attribute.
                if (_tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceRepayPercentageRB.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValuesList = new List<object>();
                    StringFormatValueWrapper formattedTextValue = _tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceRepayPercentageRB.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in formattedTextValue.Values)
                    {
                        sentenceValuesList.Add(new
                        {
                            key = string.Empty,
                            value = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    _tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceRepayPercentageRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }

                // The conditions short-circuit from left to right. A missing notice, missing
                // financial settings or a null check node skips the step without a null
                // dereference, and a node that is not enabled gets no identifier.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck.IsEnabled)
                {
                    // The identifier is built from the model node and given the same name as the
                    // radio button's Id. Storing it on the node links that model value back to
                    // this element.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck);
                    nodeId.Name = "tdComplianceRepayPercentageRBCell_divComplianceRepayPercentageRBDiv_rdbComplianceRepayPercentageRB";
                    Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Initializes tdComplianceRepayPercentageFieldCell Element
        /// </summary>
        /// <generator>FenlalioMVCGenerator|DomainControllerGenerator.generator.cs</generator>
        public virtual void InitializeComplianceRepayPercentageFieldCellElement()
        {
            // This is the same create-once pattern for the second cell of the row, whose parent is
            // also the row field.
            if (_tdComplianceRepayPercentageFieldCell == null)
            {
                _tdComplianceRepayPercentageFieldCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceRepayPercentageFieldCell",
                    ParentElement = _trComplianceRepayPercentageRow
                };

                // The collection must exist before the numeric box is added below.
                _tdComplianceRepayPercentageFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The numeric box initializer runs first so that
                // _nbxComplianceRepayPercentageField is filled before it is added as the cell's
                // only child.
                InitializeComplianceRepayPercentageFieldElement();
                _tdComplianceRepayPercentageFieldCell.ChildElements.Add(_nbxComplianceRepayPercentageField);
            }
        }

        #endregion
    }
}
