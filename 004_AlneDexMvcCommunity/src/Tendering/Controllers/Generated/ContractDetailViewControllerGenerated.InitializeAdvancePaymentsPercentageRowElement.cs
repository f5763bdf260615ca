/*
 * Builds, on first use, the view elements for one table row that shows the advance-payments
 * percentage. The row holds a label cell, a numeric-box field cell and an empty validation cell.
 * The row initializer creates the row and hangs it under the financial-settings advanced-payments
 * table. It then calls each cell initializer in turn, and each cell initializer creates its own
 * child element. Every initializer returns at once when its backing field is already set, so
 * repeated calls reuse the existing elements. Row visibility and the box's value node are read
 * from the model lazily through delegates, while the limits, mask and node identifier are read
 * once at build time.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel> {
        
        
        
        
        
        
        
        
        /// <summary>
        /// Builds the row and its three cells in column order: label, field, validation. The order
        /// of the Add calls below is the order of the cells in the row.
        /// </summary>
        public virtual void InitializeAdvancePaymentsPercentageRowElement() {
            // Returns without doing anything when the row already exists, so this is safe to call
            // more than once and never adds duplicate cells.
            if ((this._trAdvancePaymentsPercentageRow == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trAdvancePaymentsPercentageRow = default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow);
                ContractDetailViewControllerGenerated _this = this;
                _trAdvancePaymentsPercentageRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _trAdvancePaymentsPercentageRow.Controller = this;
                _trAdvancePaymentsPercentageRow.Id = "trAdvancePaymentsPercentageRow";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _rowElement = _trAdvancePaymentsPercentageRow;
                System.Func<bool?> _isVisibleDelegate = null;
                if ((_isVisibleDelegate == null)) {
                    // The delegate is evaluated each time visibility is read, not once at build
                    // time. The row is shown only when AdvancePayments has a value and that value
                    // is true. An unset flag short-circuits to false before its Value is read, so
                    // both an unset flag and a false flag hide the row.
                    _isVisibleDelegate = ()=>new bool?(((bool)(this.Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayments.HasValue && this.Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayments.Value.Value)));
                }
                _rowElement.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(_isVisibleDelegate);
                // Links the row to the table field as it stands at this moment; a table created
                // later is not picked up here.
                _trAdvancePaymentsPercentageRow.ParentElement = this._fdsFinancialSettingsAdvancedPaymentsTblFinancialSettingsAdvancedPaymentsTable;
                // The row is stored in the field before any cell is built. The label and field
                // cells set their ParentElement from this field, so storing it after the cell
                // initializers would leave them with a null parent.
                _this._trAdvancePaymentsPercentageRow = _trAdvancePaymentsPercentageRow;
                this._trAdvancePaymentsPercentageRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeAdvancePaymentsPercentageLabelCellElement();
                this._trAdvancePaymentsPercentageRow.Cells.Add(this._tdAdvancePaymentsPercentageLabelCell);
                this.InitializeAdvancePaymentsPercentageFieldCellElement();
                this._trAdvancePaymentsPercentageRow.Cells.Add(this._tdAdvancePaymentsPercentageFieldCell);
                this.InitializeAdvancePaymentsPercentageRowCell3Element();
                this._trAdvancePaymentsPercentageRow.Cells.Add(this._trAdvancePaymentsPercentageRowTdCell3);
            }
        }
        
        /// <summary>
        /// Creates the label cell and its label. Its parent is read from the row field, so the row
        /// must be stored before this runs.
        /// </summary>
        public virtual void InitializeAdvancePaymentsPercentageLabelCellElement() {
            if ((this._tdAdvancePaymentsPercentageLabelCell == null)) {
                this._tdAdvancePaymentsPercentageLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tdAdvancePaymentsPercentageLabelCell.Controller = this;
                this._tdAdvancePaymentsPercentageLabelCell.Id = "tdAdvancePaymentsPercentageLabelCell";
                this._tdAdvancePaymentsPercentageLabelCell.CssClass = "Label";
                this._tdAdvancePaymentsPercentageLabelCell.ParentElement = this._trAdvancePaymentsPercentageRow;
                this._tdAdvancePaymentsPercentageLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeAdvancePaymentsPercentageLabelElement();
                this._tdAdvancePaymentsPercentageLabelCell.ChildElements.Add(this._lblAdvancePaymentsPercentageLabel);
            }
        }
        
        public virtual void InitializeAdvancePaymentsPercentageLabelElement() {
            if ((this._lblAdvancePaymentsPercentageLabel == null)) {
                // One wrapper instance serves as the label's text, title and help text, so all
                // three show the same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _labelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("% of advance over the total contract value");
                // The constructor argument is the label's sentence code. The same code is set as
                // the SentenceCode of the node identifier built in the field initializer.
                this._lblAdvancePaymentsPercentageLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractDetailView.lblAdvancePaymentsPercentageLabel");
                this._lblAdvancePaymentsPercentageLabel.Controller = this;
                this._lblAdvancePaymentsPercentageLabel.Id = "lblAdvancePaymentsPercentageLabel";
                this._lblAdvancePaymentsPercentageLabel.ParentElement = this._tdAdvancePaymentsPercentageLabelCell;
                this._lblAdvancePaymentsPercentageLabel.HelpText = _labelText;
                this._lblAdvancePaymentsPercentageLabel.Title = _labelText;
                this._lblAdvancePaymentsPercentageLabel.Text = _labelText;
                // Matches the Id given to the numeric box, which ties this label to that input.
                this._lblAdvancePaymentsPercentageLabel.AssociatedElementId = "nbxAdvancePaymentsPercentageField";
                // Text was set just above to a new StringValueWrapper. This branch therefore runs
                // only if that exact type is, or derives from, StringFormatValueWrapper.
                if ((typeof(Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).IsAssignableFrom(this._lblAdvancePaymentsPercentageLabel.Text.GetType()) == true)) {
                    System.Collections.Generic.List<object> _sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _formatWrapper = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._lblAdvancePaymentsPercentageLabel.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _formatValue in _formatWrapper.Values) {
                        // Each format value becomes a pair with an empty key, and a missing value
                        // becomes an empty string. For example, values "10" and an unset value
                        // become [("", "10"), ("", "")], which are then serialized into the
                        // data-sentencevalues attribute.
                        _sentenceValues.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, (_formatValue.HasValue ? _formatValue.Value : string.Empty)));
                    }
                    this._lblAdvancePaymentsPercentageLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(_sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates the field cell, which spans four columns and holds the numeric box.
        /// </summary>
        public virtual void InitializeAdvancePaymentsPercentageFieldCellElement() {
            if ((this._tdAdvancePaymentsPercentageFieldCell == null)) {
                this._tdAdvancePaymentsPercentageFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tdAdvancePaymentsPercentageFieldCell.Controller = this;
                this._tdAdvancePaymentsPercentageFieldCell.Id = "tdAdvancePaymentsPercentageFieldCell";
                this._tdAdvancePaymentsPercentageFieldCell.CssClass = "Field";
                this._tdAdvancePaymentsPercentageFieldCell.ParentElement = this._trAdvancePaymentsPercentageRow;
                this._tdAdvancePaymentsPercentageFieldCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(4);
                this._tdAdvancePaymentsPercentageFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeAdvancePaymentsPercentageFieldElement();
                this._tdAdvancePaymentsPercentageFieldCell.ChildElements.Add(this._nbxAdvancePaymentsPercentageField);
                this._tdAdvancePaymentsPercentageFieldCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(4);
            }
        }
        
        /// <summary>
        /// Creates the numeric box and sets its limits from the model, falling back to defaults. If
        /// the percentage node is enabled, it also writes a node identifier back onto that model
        /// node.
        /// </summary>
        public virtual void InitializeAdvancePaymentsPercentageFieldElement() {
            if ((this._nbxAdvancePaymentsPercentageField == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _emptyText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _nodeIdentifier = default(Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _numericBox = default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox);
                ContractDetailViewControllerGenerated _this = this;
                _numericBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("Community.Tendering.ContractDetailView.nbxAdvancePaymentsPercentageField");
                _numericBox.Controller = this;
                _numericBox.Id = "nbxAdvancePaymentsPercentageField";
                _numericBox.Name = "nbxAdvancePaymentsPercentageField";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _numericBoxElement = _numericBox;
                System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode> _valueNodeDelegate = null;
                if ((_valueNodeDelegate == null)) {
                    // ValueNode re-reads the model's percentage node each time it is called. The
                    // Value assignment further down captures the node only once, at build time.
                    _valueNodeDelegate = () => this.Model.ContractDetail.Value.FinancialSettings.Value.AdvancePaymentsPercentage;
                }
                _numericBoxElement.ValueNode = _valueNodeDelegate;
                _numericBox.CssClass = "WidthPixel150 AlignTextRight";
                // The box is always built disabled, so it only displays the percentage. This holds
                // whatever the node's IsEnabled flag says.
                _numericBox.IsEnabled = false;
                _numericBox.ParentElement = this._tdAdvancePaymentsPercentageFieldCell;
                _numericBox.HelpText = _emptyText;
                _numericBox.Title = _emptyText;
                _this._nbxAdvancePaymentsPercentageField = _numericBox;
                // The label is built earlier by the row initializer. If this method is called on
                // its own before the label initializer, it assigns null.
                this._nbxAdvancePaymentsPercentageField.AssociatedLabel = this._lblAdvancePaymentsPercentageLabel;
                this._nbxAdvancePaymentsPercentageField.MaskType = (Fenlalio.CommonLibrary.Common.NumberDataMask.PercentTwoDecimals);
                this._nbxAdvancePaymentsPercentageField.Value = this.Model.ContractDetail.Value.FinancialSettings.Value.AdvancePaymentsPercentage;
                // Uses the model's minimum only when the node, its MinValue wrapper and that
                // wrapper's value are all present; otherwise the minimum is 0. For example, a node
                // whose MinValue is unset gives a lower bound of 0.
                if (((this.Model.ContractDetail.Value.FinancialSettings.Value.AdvancePaymentsPercentage != null) 
                            && (this.Model.ContractDetail.Value.FinancialSettings.Value.AdvancePaymentsPercentage.MinValue != null) 
                            && this.Model.ContractDetail.Value.FinancialSettings.Value.AdvancePaymentsPercentage.MinValue.HasValue)) {
                    this._nbxAdvancePaymentsPercentageField.MinValue = this.Model.ContractDetail.Value.FinancialSettings.Value.AdvancePaymentsPercentage.MinValue;
                }
                else {
                    this._nbxAdvancePaymentsPercentageField.MinValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.DecimalValueWrapper(0m);
                }
                // Follows the same rule for the maximum, with a default of 50. A node with neither
                // limit set therefore allows 0 to 50 under the two-decimal percent mask.
                if (((this.Model.ContractDetail.Value.FinancialSettings.Value.AdvancePaymentsPercentage != null) 
                            && (this.Model.ContractDetail.Value.FinancialSettings.Value.AdvancePaymentsPercentage.MaxValue != null) 
                            && this.Model.ContractDetail.Value.FinancialSettings.Value.AdvancePaymentsPercentage.MaxValue.HasValue)) {
                    this._nbxAdvancePaymentsPercentageField.MaxValue = this.Model.ContractDetail.Value.FinancialSettings.Value.AdvancePaymentsPercentage.MaxValue;
                }
                else {
                    this._nbxAdvancePaymentsPercentageField.MaxValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.DecimalValueWrapper(50m);
                }
                // Negative values are refused whatever limits came from the model.
                this._nbxAdvancePaymentsPercentageField.AllowNegativeValues = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                // The identifier is attached only when ContractDetail and FinancialSettings both
                // have values, the percentage node exists, and that node reports IsEnabled. If any
                // of these fails, the node's NodeId is left as it was.
                if (((this.Model.ContractDetail.HasValue 
                            && (this.Model.ContractDetail.Value.FinancialSettings.HasValue 
                            && (this.Model.ContractDetail.Value.FinancialSettings.Value.AdvancePaymentsPercentage != null)))) 
                            && this.Model.ContractDetail.Value.FinancialSettings.Value.AdvancePaymentsPercentage.IsEnabled) {
                    // The identifier reuses the box's Name, the label's text and the label's
                    // sentence code. It is then stored on the model node itself, so building the
                    // view changes the model.
                    _nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.FinancialSettings.Value.AdvancePaymentsPercentage);
                    _nodeIdentifier.Name = "nbxAdvancePaymentsPercentageField";
                    _nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("% of advance over the total contract value");
                    _nodeIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Tendering.ContractDetailView.lblAdvancePaymentsPercentageLabel");
                    this.Model.ContractDetail.Value.FinancialSettings.Value.AdvancePaymentsPercentage.NodeId = _nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Creates the third cell, styled "Validation", with no child elements. Its Id is prefixed
        /// with the row's Id rather than following the td naming used by the other two cells.
        /// </summary>
        public virtual void InitializeAdvancePaymentsPercentageRowCell3Element() {
            if ((this._trAdvancePaymentsPercentageRowTdCell3 == null)) {
                this._trAdvancePaymentsPercentageRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._trAdvancePaymentsPercentageRowTdCell3.Controller = this;
                this._trAdvancePaymentsPercentageRowTdCell3.Id = "trAdvancePaymentsPercentageRow_tdCell3";
                this._trAdvancePaymentsPercentageRowTdCell3.CssClass = "Validation";
                this._trAdvancePaymentsPercentageRowTdCell3.ParentElement = this._trAdvancePaymentsPercentageRow;
            }
        }
    }
}
