/*
 * Builds, on first call, the view elements for one table row: a radio-button cell (cell, then a
 * fixed-width div, then the radio button) and a numeric-field cell. Each initializer does work
 * only while its backing field is null, so repeat calls keep the first instance. A parent stores
 * itself in its field, creates its child collection, runs the child's initializer and then adds
 * the child's field to that collection. Parent links are read from fields when each element is
 * created, so a parent must be stored before its children are built. The radio button reads its
 * value from the model's ComplianceGoodsPercentageCheck node and, when that node is present and
 * enabled, tags it with an identifier named after the button.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    /// <summary>
    /// Controller for the View with id &quot;AlneDex.BLTemplate.Mvc.Tendering.ContractNoticeView&quot;. Requires subsequent initialization of components hierarchy using call to the InitializeComponents method.
    /// </summary><remarks>
    /// For initialization in a partial class override the abstract parameterless version of the Initialize method. 
    /// That class should also override InitializeComponents method with actions to initialize instances of components defined in the generated part of the controller.    /// </remarks>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel> {
        
        /// <summary>
        /// Definition of tr component of type MVCViewTableRow
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceGoodsPercentageRow;
        
        /// <summary>
        /// Definition of tdComplianceGoodsPercentageRBCell component of type MVCViewTableCell
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceGoodsPercentageRBCell;
        
        /// <summary>
        /// Definition of divComplianceGoodsPercentageRBDiv component of type MVCViewDiv
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDiv;
        
        /// <summary>
        /// Definition of rdbComplianceGoodsPercentageRB component of type MVCViewRadioButton
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton _tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRB;
        
        /// <summary>
        /// Definition of tdComplianceGoodsPercentageFieldCell component of type MVCViewTableCell
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceGoodsPercentageFieldCell;
        
        /// <summary>
        /// Definition of nbxComplianceGoodsPercentageField component of type MvcViewNumericBox
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _nbxComplianceGoodsPercentageField;
        

        
        /// <summary>
        /// Generated initialization of ComplianceGoodsPercentageRBCell element and support for initialization of child components.
        /// </summary>
        public virtual void InitializeComplianceGoodsPercentageRBCellElement() {
            // The null check makes this idempotent: a second call leaves the existing cell, its
            // child collection and its single div child untouched.
            if ((this._tdComplianceGoodsPercentageRBCell == null)) {
                ContractNoticeViewControllerGenerated cthis = this;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tableCell = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                tableCell.Controller = this;
                tableCell.Id = "tdComplianceGoodsPercentageRBCell";
                // The row field is read now, not later, so the cell's parent is whatever
                // _trComplianceGoodsPercentageRow holds at this moment, null included.
                tableCell.ParentElement = _trComplianceGoodsPercentageRow;
                // Storing the cell before the child initializer runs matters because that
                // initializer copies _tdComplianceGoodsPercentageRBCell into the div's
                // ParentElement; reversed, the div would get a null parent.
                cthis._tdComplianceGoodsPercentageRBCell = tableCell;
                this._tdComplianceGoodsPercentageRBCell.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeComplianceGoodsPercentageRBCellComplianceGoodsPercentageRBDivElement();
                // This adds the div field even when the div initializer skipped its work because
                // the div already existed, so an earlier-built div is still attached here.
                this._tdComplianceGoodsPercentageRBCell.ChildElements.Add(this._tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDiv);
            }
        }
        
        /// <summary>
        /// Generated initialization of ComplianceGoodsPercentageRBCell_divComplianceGoodsPercentageRBDiv element and support for initialization of child components.
        /// </summary>
        public virtual void InitializeComplianceGoodsPercentageRBCellComplianceGoodsPercentageRBDivElement() {
            if ((this._tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDiv == null)) {
                ContractNoticeViewControllerGenerated cthis = this;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv div = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                div.Controller = this;
                div.Id = "tdComplianceGoodsPercentageRBCell_divComplianceGoodsPercentageRBDiv";
                // The width is fixed at 160 pixels through the System.Web Unit parser, independent
                // of the model.
                div.Width = new global::System.Web.UI.WebControls.Unit("160px");
                div.ParentElement = _tdComplianceGoodsPercentageRBCell;
                // As with the cell, the div is stored before the radio button is built so that the
                // radio button's ParentElement reads a non-null div.
                cthis._tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDiv = div;
                this._tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDiv.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeComplianceGoodsPercentageRBCellComplianceGoodsPercentageRBDivComplianceGoodsPercentageRBElement();
                this._tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDiv.ChildElements.Add(this._tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRB);
            }
        }
        
        /// <summary>
        /// Generated initialization of ComplianceGoodsPercentageRBCell_divComplianceGoodsPercentageRBDiv_rdbComplianceGoodsPercentageRB element and support for initialization of child components.
        /// </summary>
        public virtual void InitializeComplianceGoodsPercentageRBCellComplianceGoodsPercentageRBDivComplianceGoodsPercentageRBElement() {
            if ((this._tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRB == null)) {
                // One wrapper instance serves as help text, title and text, so all three show the
                // same label.
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _labelExpression = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("% of contract value");
                ContractNoticeViewControllerGenerated cthis = this;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton radioButton = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton("BusinessLine.Tendering.ContractNoticeView.tdComplianceGoodsPercentageRBCell_divComplianceGoodsPercentageRBDiv_rdbComplianceGoodsPercentageRB");
                radioButton.Controller = this;
                radioButton.Id = "tdComplianceGoodsPercentageRBCell_divComplianceGoodsPercentageRBDiv_rdbComplianceGoodsPercentageRB";
                radioButton.Name = "ComplianceGoodsPercentageRB";
                // The lambda defers the property chain until ValueNode is evaluated, so nothing on
                // the model is dereferenced while the element is built.
                radioButton.ValueNode = () => base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck;
                radioButton.IsEnabled = false;
                radioButton.ParentElement = _tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDiv;
                radioButton.HelpText = _labelExpression;
                radioButton.Title = _labelExpression;
                radioButton.Text = _labelExpression;
                // The radio button carries the string "true" as its value, alongside the disabled
                // state set above.
                radioButton.Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("true");
                cthis._tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRB = radioButton;
                // The branch runs only when Text is a StringFormatValueWrapper; with the plain
                // StringValueWrapper assigned above, the type test decides whether the
                // data-sentencevalues attribute is written.
                if ((this._tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRB.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    global::System.Collections.Generic.List<object> _sentenceSentencedValues = new global::System.Collections.Generic.List<object>();
                    global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _sentenceStringFormatWrapper = ((global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRB.Text));
                    foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _sentenceValueWrapper in _sentenceStringFormatWrapper.Values) {
                        // Each inner value becomes an anonymous object with an empty DisplayName,
                        // and a value without HasValue becomes an empty string; for example,
                        // values "5" and unset give two entries whose Value fields are "5" and "".
                        _sentenceSentencedValues.Add(new { DisplayName = string.Empty, Value = ((_sentenceValueWrapper.HasValue ? _sentenceValueWrapper.Value : string.Empty)) });
                    }
                    // The list is serialized once, after the loop, into a single HTML attribute on
                    // the radio button, replacing any earlier value under that key.
                    this._tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRB.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceSentencedValues);
                }
                // The && chain short-circuits left to right: CurrentNotice must have a value, then
                // FinancialSettings, then the check node must be non-null and enabled; if any test
                // fails, no NodeId is assigned and nothing further on the chain is touched.
                if ((base.Model.CurrentNotice.HasValue && (base.Model.CurrentNotice.Value.FinancialSettings.HasValue && !object.ReferenceEquals(base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck, null) && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck.IsEnabled))) {
                    // The identifier wraps the same model node it is then stored on, linking that
                    // node back to this element.
                    global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _expressionIdentifier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck);
                    // The identifier's name repeats the radio button's Id exactly, so the node and
                    // the element carry the same identifier string.
                    _expressionIdentifier.Name = "tdComplianceGoodsPercentageRBCell_divComplianceGoodsPercentageRBDiv_rdbComplianceGoodsPercentageRB";
                    base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck.NodeId = _expressionIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Generated initialization of ComplianceGoodsPercentageFieldCell element and support for initialization of child components.
        /// </summary>
        public virtual void InitializeComplianceGoodsPercentageFieldCellElement() {
            // Same build-once pattern as the radio-button cell: the field is set before the child
            // initializer, the collection is created, and the child is added afterwards.
            if ((this._tdComplianceGoodsPercentageFieldCell == null)) {
                ContractNoticeViewControllerGenerated cthis = this;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tableCell = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                tableCell.Controller = this;
                tableCell.Id = "tdComplianceGoodsPercentageFieldCell";
                // This cell shares the row field with the radio-button cell, so both cells get the
                // same parent if it is set before each initializer runs.
                tableCell.ParentElement = _trComplianceGoodsPercentageRow;
                cthis._tdComplianceGoodsPercentageFieldCell = tableCell;
                this._tdComplianceGoodsPercentageFieldCell.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeComplianceGoodsPercentageFieldElement();
                // Add receives whatever _nbxComplianceGoodsPercentageField holds after the
                // initializer call on the line above, so the numeric box is attached only through
                // this method.
                this._tdComplianceGoodsPercentageFieldCell.ChildElements.Add(this._nbxComplianceGoodsPercentageField);
            }
        }
    }
}
