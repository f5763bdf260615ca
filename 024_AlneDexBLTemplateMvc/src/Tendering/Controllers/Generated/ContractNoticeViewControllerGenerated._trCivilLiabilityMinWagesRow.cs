/*
 * Builds the view elements of one table row that shows the CivilLiabilityMinWages value of the
 * current notice's financial settings. The row has a leading empty cell, a label cell with the
 * caption, a cell holding a disabled money numeric box, and a trailing validation cell. Each
 * initializer creates its element only while the backing field is null, sets Controller, Id and
 * ParentElement, and stores the result in the field. The two content cells assign their own field
 * first and then call the initializer of their child, so the child's ParentElement points at that
 * cell. The row field must already hold the row before any cell initializer runs.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel> {
        
        /// <summary>
        /// Parent of every cell below, read as ParentElement when each cell initializer runs; if it
        /// is still null then, the cell keeps a null parent, because the null guards stop it from
        /// being rebuilt later.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trCivilLiabilityMinWagesRow;
        
        /// <summary>
        /// Leading cell with CSS class "Label" and no child elements.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trCivilLiabilityMinWagesRowTdEmptyCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCivilLiabilityMinWagesLabelCell;
        
        /// <summary>
        /// Child of _tdCivilLiabilityMinWagesLabelCell, whose field value at creation time becomes
        /// this label's ParentElement.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblCivilLiabilityMinWagesLabel;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCivilLiabilityMinWagesFieldCell;
        
        /// <summary>
        /// Disabled money input bound to the CivilLiabilityMinWages model node; held by
        /// _tdCivilLiabilityMinWagesFieldCell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _nbxCivilLiabilityMinWagesField;
        
        /// <summary>
        /// Trailing cell with CSS class "Validation" and no child elements.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trCivilLiabilityMinWagesRowTdCell3;
        
        public virtual void InitializeCivilLiabilityMinWagesRowEmptyCell1Element() {
            // The null guard makes repeated calls do nothing; to rebuild the cell the field has to
            // be reset to null first.
            if (object.ReferenceEquals(_trCivilLiabilityMinWagesRowTdEmptyCell1, null)) {
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeViewControllerGenerated mvcController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell createdTableCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                createdTableCell.Controller = this;
                createdTableCell.Id = "trCivilLiabilityMinWagesRow_tdEmptyCell1";
                createdTableCell.CssClass = "Label";
                createdTableCell.ParentElement = _trCivilLiabilityMinWagesRow;
                mvcController._trCivilLiabilityMinWagesRowTdEmptyCell1 = createdTableCell;
            }
        }
        
        /// <summary>
        /// Builds the caption cell, which spans three columns, and attaches the label as its only
        /// child.
        /// </summary>
        public virtual void InitializeCivilLiabilityMinWagesLabelCellElement() {
            if (object.ReferenceEquals(_tdCivilLiabilityMinWagesLabelCell, null)) {
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeViewControllerGenerated mvcController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell createdTableCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                createdTableCell.Controller = this;
                createdTableCell.Id = "tdCivilLiabilityMinWagesLabelCell";
                createdTableCell.ParentElement = _trCivilLiabilityMinWagesRow;
                createdTableCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
                // Stored before the label initializer is called so that the label reads this cell,
                // not null, as its ParentElement.
                mvcController._tdCivilLiabilityMinWagesLabelCell = createdTableCell;
                _tdCivilLiabilityMinWagesLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeCivilLiabilityMinWagesLabelElement();
                // If the label already existed, that same instance is added here and its earlier
                // ParentElement is left as it was.
                _tdCivilLiabilityMinWagesLabelCell.ChildElements.Add(_lblCivilLiabilityMinWagesLabel);
                _tdCivilLiabilityMinWagesLabelCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }
        
        public virtual void InitializeCivilLiabilityMinWagesLabelElement() {
            if (object.ReferenceEquals(_lblCivilLiabilityMinWagesLabel, null)) {
                // One wrapper instance is shared by Text, HelpText and Title, so all three show
                // the same caption.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper originalText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Number of minimum wages");
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeViewControllerGenerated mvcController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel createdLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblCivilLiabilityMinWagesLabel");
                createdLabel.Controller = this;
                createdLabel.Id = "lblCivilLiabilityMinWagesLabel";
                createdLabel.ParentElement = _tdCivilLiabilityMinWagesLabelCell;
                createdLabel.Text = originalText;
                createdLabel.HelpText = originalText;
                createdLabel.Title = originalText;
                mvcController._lblCivilLiabilityMinWagesLabel = createdLabel;
                // When the text is a format wrapper, each argument becomes an object with an empty
                // emptyValueTag and its value, or an empty string when it has none; e.g. arguments
                // "5" and an unset one serialize to
                // [{emptyValueTag:"",value:"5"},{emptyValueTag:"",value:""}] in
                // data-sentencevalues.
                if (_lblCivilLiabilityMinWagesLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    System.Collections.Generic.List<object> translationValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = _lblCivilLiabilityMinWagesLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> argWrapper in stringFormatValueWrapper.Values) {
                        translationValues.Add(new {
                            emptyValueTag = string.Empty,
                            value = argWrapper.HasValue ? argWrapper.Value : string.Empty
                        });
                    }
                    _lblCivilLiabilityMinWagesLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(translationValues);
                }
            }
        }
        
        public virtual void InitializeCivilLiabilityMinWagesFieldCellElement() {
            if (object.ReferenceEquals(_tdCivilLiabilityMinWagesFieldCell, null)) {
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeViewControllerGenerated mvcController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell createdTableCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                createdTableCell.Controller = this;
                createdTableCell.Id = "tdCivilLiabilityMinWagesFieldCell";
                createdTableCell.ParentElement = _trCivilLiabilityMinWagesRow;
                // Stored before the box initializer runs so that the box's ParentElement is this
                // cell.
                mvcController._tdCivilLiabilityMinWagesFieldCell = createdTableCell;
                _tdCivilLiabilityMinWagesFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeCivilLiabilityMinWagesFieldElement();
                // An already existing box is added as is, without updating its parent.
                _tdCivilLiabilityMinWagesFieldCell.ChildElements.Add(_nbxCivilLiabilityMinWagesField);
            }
        }
        
        public virtual void InitializeCivilLiabilityMinWagesFieldElement() {
            if (object.ReferenceEquals(_nbxCivilLiabilityMinWagesField, null)) {
                // Empty hint wrapper shared by HelpText and Title of the box.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper hintText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeViewControllerGenerated mvcController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox createdTextBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.Tendering.ContractNoticeView.nbxCivilLiabilityMinWagesField");
                createdTextBox.Controller = this;
                createdTextBox.Id = "nbxCivilLiabilityMinWagesField";
                createdTextBox.Name = "nbxCivilLiabilityMinWagesField";
                // The delegate reads the model path again each time it is invoked, unlike Value
                // below, which holds the node found at initialization.
                createdTextBox.ValueNode = (() => {
                    return this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWages;
                });
                createdTextBox.CssClass = "WidthPixel150 AlignRight";
                // The box is created disabled, so the value is displayed but not edited through
                // it.
                createdTextBox.IsEnabled = false;
                createdTextBox.ParentElement = _tdCivilLiabilityMinWagesFieldCell;
                createdTextBox.HelpText = hintText;
                createdTextBox.Title = hintText;
                mvcController._nbxCivilLiabilityMinWagesField = createdTextBox;
                _nbxCivilLiabilityMinWagesField.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Money;
                // Reads CurrentNotice.Value and FinancialSettings.Value without a HasValue check,
                // so the model must be loaded before this initializer is called.
                _nbxCivilLiabilityMinWagesField.Value = this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWages;
                // The minimum is copied only when the node exists and carries a set MinValue;
                // otherwise the box keeps whatever minimum it had.
                if ((this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWages != null)
                            && (this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWages.MinValue != null)
                            && this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWages.MinValue.HasValue) {
                    _nbxCivilLiabilityMinWagesField.MinValue = this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWages.MinValue;
                }
                // The maximum is copied from the node when it exists and has a set MaxValue; in
                // every other case, including a null node, the fixed cap below is used.
                if ((this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWages != null)
                            && (this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWages.MaxValue != null)
                            && this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWages.MaxValue.HasValue) {
                    _nbxCivilLiabilityMinWagesField.MaxValue = this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWages.MaxValue;
                }
                else {
                    // The cap 9999999999 is above the Int32 range, which is why a long wrapper
                    // holds it.
                    _nbxCivilLiabilityMinWagesField.MaxValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.LongValueWrapper(9999999999);
                }
                // Negative input is disallowed whatever limits the model provides.
                _nbxCivilLiabilityMinWagesField.AllowNegativeValues = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                // A node identifier is attached only when the notice and its financial settings
                // have values and the node exists and is enabled; a disabled node gets no NodeId
                // here.
                if (this.Model.CurrentNotice.HasValue
                            && (this.Model.CurrentNotice.Value.FinancialSettings.HasValue
                            && (!object.ReferenceEquals(this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWages, null)
                            && this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWages.IsEnabled))) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWages);
                    // The identifier name matches the box's Id and Name, linking the model node to
                    // this box.
                    nodeId.Name = "nbxCivilLiabilityMinWagesField";
                    this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWages.NodeId = nodeId;
                }
            }
        }
        
        /// <summary>
        /// Builds the trailing "Validation" cell of the row; it has no child elements.
        /// </summary>
        public virtual void InitializeCivilLiabilityMinWagesRowCell3Element() {
            if (object.ReferenceEquals(_trCivilLiabilityMinWagesRowTdCell3, null)) {
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeViewControllerGenerated mvcController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell createdTableCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                createdTableCell.Controller = this;
                createdTableCell.Id = "trCivilLiabilityMinWagesRow_tdCell3";
                createdTableCell.CssClass = "Validation";
                createdTableCell.ParentElement = _trCivilLiabilityMinWagesRow;
                mvcController._trCivilLiabilityMinWagesRowTdCell3 = createdTableCell;
            }
        }
    }
}
