/*
 * Builds, on first call only, the view elements of one row of the contract detail view: a disabled
 * radio button bound to the CivilLiabilityMinWagesCheck model node, a three-column cell holding a
 * disabled numeric box bound to the CivilLiabilityMinWages node, and a validation cell. Each
 * method stores its element in a controller field and does nothing if that field is already set,
 * so repeated calls keep the first instance. The cell method creates the cell before calling the
 * numeric box method, so the box receives a non-null parent. Where a bound model node exists and
 * is enabled, it gets a node identifier naming its element.
 */
using System.Collections.Generic;
using System.Web;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Serialization;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    /// <summary> 
    /// Abstract class for view ControllerBase component
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel> {






        
        /// <summary>
        /// View element  CivilLiabilityMinWagesRB initialization method.
        /// </summary>
        public virtual void InitializeCivilLiabilityMinWagesRBCellCivilLiabilityMinWagesRBElement() {
            // One wrapper instance serves as help text, title and label, so all three show the
            // same string.
            StringValueWrapper stringValueWrapper1 = new StringValueWrapper("Number of minimum wages");
            if (_tdCivilLiabilityMinWagesRBCellRdbCivilLiabilityMinWagesRB == null) {
                // ParentElement takes whatever _tdCivilLiabilityMinWagesRBCell holds at this
                // moment, so that cell must be created before this call. ValueNode is a lambda, so
                // the model path is read when the element asks for it, not here.
                this._tdCivilLiabilityMinWagesRBCellRdbCivilLiabilityMinWagesRB = new MVCViewRadioButton("Community.Tendering.ContractDetailView.tdCivilLiabilityMinWagesRBCell_rdbCivilLiabilityMinWagesRB") { Controller = this, Id = "tdCivilLiabilityMinWagesRBCell_rdbCivilLiabilityMinWagesRB", Name = "CivilLiabilityMinWagesRB", ValueNode = () => (Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck), IsEnabled = false, ParentElement = this._tdCivilLiabilityMinWagesRBCell, HelpText = stringValueWrapper1, Title = stringValueWrapper1 };
                this._tdCivilLiabilityMinWagesRBCellRdbCivilLiabilityMinWagesRB.Text = stringValueWrapper1;
                // The radio button's submitted value is the string "true".
                this._tdCivilLiabilityMinWagesRBCellRdbCivilLiabilityMinWagesRB.Value = new StringValueWrapper("true");
                // Only a format wrapper carries sentence values. Each value becomes a pair with an
                // empty key and the value's text, or an empty string when the value is missing.
                // The list is then serialized as JSON into the data-sentencevalues HTML attribute.
                if (_tdCivilLiabilityMinWagesRBCellRdbCivilLiabilityMinWagesRB.Text is StringFormatValueWrapper) {
                    List<object> list = new List<object>();
                    StringFormatValueWrapper text = _tdCivilLiabilityMinWagesRBCellRdbCivilLiabilityMinWagesRB.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in text.Values) {
                        list.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
                    }
                    this._tdCivilLiabilityMinWagesRBCellRdbCivilLiabilityMinWagesRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
                }
                // Each link in the model chain is checked before use. The node is tagged only when
                // the contract detail and financial settings have values, the node is non-null and
                // it is enabled. Otherwise it keeps whatever NodeId it already had.
                if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && !object.ReferenceEquals(Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck, null) && Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck.IsEnabled) {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck);
                    // The identifier's name matches the radio button's Id, tying the model node to
                    // this element.
                    nodeId.Name = "tdCivilLiabilityMinWagesRBCell_rdbCivilLiabilityMinWagesRB";
                    Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck.NodeId = nodeId;
                }
            }
        }
        
        /// <summary>
        /// View element  CivilLiabilityMinWagesField initialization method.
        /// </summary>
        public virtual void InitializeCivilLiabilityMinWagesFieldCellElement() {
            if (_tdCivilLiabilityMinWagesFieldCell == null) {
                // The column span of 3 lets this cell cover the columns to the right of the label.
                _tdCivilLiabilityMinWagesFieldCell = new MVCViewTableCell(null) { Controller = this, Id = "tdCivilLiabilityMinWagesFieldCell", ParentElement = this._trCivilLiabilityMinWagesRow, ColumnSpan = new IntValueWrapper(3) };
                _tdCivilLiabilityMinWagesFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The numeric box must exist before it is added on the next line. That method also
                // reads _tdCivilLiabilityMinWagesFieldCell as its parent, which is why the cell is
                // assigned first.
                InitializeCivilLiabilityMinWagesFieldElement();
                _tdCivilLiabilityMinWagesFieldCell.ChildElements.Add(this._nbxCivilLiabilityMinWagesField);
                this._tdCivilLiabilityMinWagesFieldCell.ColumnSpan = new IntValueWrapper(3);
            }
        }

        /// <summary>
        /// View element  CivilLiabilityMinWagesField initialization method.
        /// </summary>
        public virtual void InitializeCivilLiabilityMinWagesFieldElement() {
            // An empty wrapper is shared as help text and title, so the box shows neither.
            StringValueWrapper stringValueWrapper1 = new StringValueWrapper("");
            if (_nbxCivilLiabilityMinWagesField == null) {
                this._nbxCivilLiabilityMinWagesField = new MvcViewNumericBox("Community.Tendering.ContractDetailView.nbxCivilLiabilityMinWagesField") { Controller = this, Id = "nbxCivilLiabilityMinWagesField", Name = "nbxCivilLiabilityMinWagesField", ValueNode = () => (Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityMinWages), CssClass = "WidthPixel150 AlignRight", IsEnabled = false, ParentElement = this._tdCivilLiabilityMinWagesFieldCell, HelpText = stringValueWrapper1, Title = stringValueWrapper1 };
                _nbxCivilLiabilityMinWagesField.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.DecimalWithLongLimit;
                // Unlike the guarded checks below, this reads the model path directly.
                _nbxCivilLiabilityMinWagesField.Value = Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityMinWages;
                // The model's lower bound is copied only when the node, its MinValue wrapper and
                // that wrapper's value all exist. Otherwise MinValue is not set here.
                if (Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityMinWages != null && Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityMinWages.MinValue != null && Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityMinWages.MinValue.HasValue) {
                    _nbxCivilLiabilityMinWagesField.MinValue = Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityMinWages.MinValue;
                }
                // The same three-part test applies to the upper bound.
                if (Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityMinWages != null && Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityMinWages.MaxValue != null && Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityMinWages.MaxValue.HasValue) {
                    _nbxCivilLiabilityMinWagesField.MaxValue = Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityMinWages.MaxValue;
                }
                else {
                    // When the model gives no upper bound, a fixed ceiling of 9999999999 is used
                    // instead. For example, a node with MaxValue null ends up with this ceiling.
                    _nbxCivilLiabilityMinWagesField.MaxValue = new LongValueWrapper(9999999999);
                }
                // Negative input is disallowed whatever the bounds say, even if MinValue is below
                // zero.
                _nbxCivilLiabilityMinWagesField.AllowNegativeValues = new BooleanValueWrapper(false);
                // This uses the same guarded tagging as the radio button, here with the numeric
                // box's Id.
                if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && !object.ReferenceEquals(Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityMinWages, null) && Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityMinWages.IsEnabled) {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityMinWages);
                    nodeId.Name = "nbxCivilLiabilityMinWagesField";
                    Model.ContractDetail.Value.FinancialSettings.Value.CivilLiabilityMinWages.NodeId = nodeId;
                }
            }
        }
        
        /// <summary>
        /// View element  CivilLiabilityMinWagesRowCell3 initialization method.
        /// </summary>
        public virtual void InitializeCivilLiabilityMinWagesRowCell3Element() {
            if (_trCivilLiabilityMinWagesRowTdCell3 == null) {
                // The "Validation" class marks the third cell of the row. Its parent
                // _trCivilLiabilityMinWagesRow must already be set when this runs.
                this._trCivilLiabilityMinWagesRowTdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "trCivilLiabilityMinWagesRow_tdCell3", CssClass = "Validation", ParentElement = this._trCivilLiabilityMinWagesRow };
            }
        }
    }
}
