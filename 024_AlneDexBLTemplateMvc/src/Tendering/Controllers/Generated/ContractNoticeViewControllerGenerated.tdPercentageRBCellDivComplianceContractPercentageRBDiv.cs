/*
 * Builds part of a contract notice view's element tree on demand: a table cell holding a 160px
 * div, which holds a disabled radio button bound to the notice's compliance percentage check, plus
 * a second cell for a numeric box. Each initializer runs only while its field is null, so repeated
 * calls return without rebuilding. Each creates its element, sets ParentElement from the parent's
 * field, calls its child's initializer and then adds that child. Calling the cell initializer
 * therefore builds the whole branch top-down, with the protected fields as shared state.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Collections;
    /// <summary>
    /// This class contains all generated logic from ContractNoticeView View.
    /// It's intended to be base class for the ContractNoticeViewController.
    /// </summary>
    /// <seealso cref="AlneDex.BLTemplate.Mvc.Tendering.Controllers.ContractNoticeViewController" />
    /// <seealso cref="AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeViewControllerGenerated" />
    public abstract partial class ContractNoticeViewControllerGenerated :
            BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        
        /// <summary>
        /// Div inside the radio cell; null means it has not yet been built and acts as the guard
        /// for its initializer.
        /// </summary>
        protected MVCViewDiv _tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDiv;
        
        /// <summary>
        /// Radio button inside the div; also stays null until its initializer runs.
        /// </summary>
        protected MVCViewRadioButton _tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDivRdbComplianceContractPercentageRB;

        /// <summary>
        /// ParentElement reads _trComplianceContractPercentageRow as it is at this moment, so the
        /// row field must be set before this runs.
        /// </summary>
        public virtual void InitializeComplianceContractPercentageRBCellElement()
        {
            if (_tdComplianceContractPercentageRBCell == null)
            {
                _tdComplianceContractPercentageRBCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceContractPercentageRBCell",
                    ParentElement = _trComplianceContractPercentageRow
                };
                // The collection must exist before the child initializer returns, because the Add
                // below writes into it.
                _tdComplianceContractPercentageRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Runs before the Add so the div field is filled; the div reads this cell as its
                // parent, which is why the cell is assigned first.
                this.InitializeComplianceContractPercentageRBCellComplianceContractPercentageRBDivElement();
                _tdComplianceContractPercentageRBCell.ChildElements.Add(_tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDiv);
            }
        }

        public virtual void InitializeComplianceContractPercentageRBCellComplianceContractPercentageRBDivElement()
        {
            if (_tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDiv == null)
            {
                // Reached through the cell initializer, _tdComplianceContractPercentageRBCell is
                // already set here; called first on its own, ParentElement would take null.
                _tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDiv = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "tdComplianceContractPercentageRBCell_divComplianceContractPercentageRBDiv",
                    Width = new global::System.Web.UI.WebControls.Unit("160px"),
                    ParentElement = _tdComplianceContractPercentageRBCell
                };
                _tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the radio button, which likewise needs this div already assigned to its
                // field.
                this.InitializeComplianceContractPercentageRBCellComplianceContractPercentageRBDivComplianceContractPercentageRBElement();
                _tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDiv.ChildElements.Add(_tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDivRdbComplianceContractPercentageRB);
            }
        }

        public virtual void InitializeComplianceContractPercentageRBCellComplianceContractPercentageRBDivComplianceContractPercentageRBElement()
        {
            if (_tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDivRdbComplianceContractPercentageRB == null)
            {
                // One wrapper instance feeds HelpText, Title and Text, so all three show the same
                // string.
                var _helpTextValueWrapper = new StringValueWrapper("% of contract value");
                // The constructor argument is a dotted key combining business line, area, view and
                // element path; Id and Name are set separately below.
                _tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDivRdbComplianceContractPercentageRB = new MVCViewRadioButton("BusinessLine.Tendering.ContractNoticeView.tdComplianceContractPercentageRBCell_divComplianceContractPercentageRBDiv_rdbComplianceContractPercentageRB")
                {
                    Controller = this,
                    Id = "tdComplianceContractPercentageRBCell_divComplianceContractPercentageRBDiv_rdbComplianceContractPercentageRB",
                    Name = "ComplianceContractPercentageRB",
                    ValueNode = () =>
                    {
                        return this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentageCheck;
                    },
                    IsEnabled = false,
                    ParentElement = _tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDiv,
                    HelpText = _helpTextValueWrapper,
                    Title = _helpTextValueWrapper,
                    Text = _helpTextValueWrapper,
                    Value = new StringValueWrapper("true"),
                };
                // Only a format wrapper has placeholder values; for any other Text this block is
                // skipped and no attribute is written.
                if (_tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDivRdbComplianceContractPercentageRB.Text is StringFormatValueWrapper)
                {
                    var _elementSentenceListData = new List<object>();
                    var _fmt = _tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDivRdbComplianceContractPercentageRB.Text as StringFormatValueWrapper;
                    // Each format value becomes an entry with an empty Name; an unset value gives
                    // an empty string. For example, values "10" and an unset one give
                    // [{Name:"",Value:"10"},{Name:"",Value:""}].
                    foreach (var _v in _fmt.Values)
                    {
                        _elementSentenceListData.Add(new
                        {
                            Name = String.Empty,
                            Value = ((IValueWrapper)_v).HasValue ? _v.Value : String.Empty
                        });
                    }
                    _tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDivRdbComplianceContractPercentageRB.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_elementSentenceListData);
                }
                // Each link of the model path is checked in turn, and only an enabled check node
                // gets an identifier; otherwise the node is left untouched.
                if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.HasValue && !ReferenceEquals(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentageCheck, null) && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentageCheck.IsEnabled)
                {
                    var _valueNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentageCheck);
                    // The identifier takes the radio button's element Id, tying this model node to
                    // this element.
                    _valueNodeId.Name = "tdComplianceContractPercentageRBCell_divComplianceContractPercentageRBDiv_rdbComplianceContractPercentageRB";
                    this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentageCheck.NodeId = _valueNodeId;
                }
            }
        }

        /// <summary>
        /// Same pattern as the radio cell: guarded creation under the same row, then the numeric
        /// box is built and added as its only child.
        /// </summary>
        public virtual void InitializeComplianceContractPercentageFieldCellElement()
        {
            if (_tdComplianceContractPercentageFieldCell == null)
            {
                _tdComplianceContractPercentageFieldCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceContractPercentageFieldCell",
                    ParentElement = _trComplianceContractPercentageRow
                };
                _tdComplianceContractPercentageFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComplianceContractPercentageFieldElement();
                _tdComplianceContractPercentageFieldCell.ChildElements.Add(_nbxComplianceContractPercentageField);
            }
        }

        /// <summary>
        /// Numeric box placed in the field cell; the field cell initializer adds it right after
        /// InitializeComplianceContractPercentageFieldElement runs.
        /// </summary>
        protected MvcViewNumericBox _nbxComplianceContractPercentageField;
    }
}
