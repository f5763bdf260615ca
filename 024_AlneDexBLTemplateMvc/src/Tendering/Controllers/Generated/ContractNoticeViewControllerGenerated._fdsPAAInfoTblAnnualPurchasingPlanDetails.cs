/*
 * Builds, on demand, a read-only view-element tree for two rows of the annual purchasing plan
 * details table: one showing the plan's mission and vision text and one showing the acquisitions'
 * estimated total value as currency. Each Initialize method creates its element only while the
 * backing field is still null, wires it to this controller, and links it to its parent by reading
 * the parent's field at that moment. Because of that, a parent must be initialized before its
 * children or the child's ParentElement stays null. The row and cell methods call their children's
 * initializers and add the results to the Cells or ChildElements collections in display order. The
 * mission and vision and currency elements also stamp a node identifier onto the model value they
 * display when that value is enabled.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel> {
        
        /// <summary>
        /// Table that owns the estimated-total-value row; it is read as that row's parent, so it
        /// must be set before InitializeRowAcqEstTotalValueElement runs.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsPAAInfoTblAnnualPurchasingPlanDetails;
        
        /// <summary>
        /// Mission and vision row, read as the parent of its third cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRowMissionVision;
        
        /// <summary>
        /// Cell holding the mission and vision text area; the text area reads this field as its
        /// parent when it is built.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowMissionVisionTdCell2;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea _txaMissionVisionDescription;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowMissionVisionTdCell3;
        
        /// <summary>
        /// Estimated-total-value row, populated with three cells in label, field and validation
        /// order.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRowAcqEstTotalValue;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowAcqEstTotalValueTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblAcqEstTotalValueLabel;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowAcqEstTotalValueTdCell2;
        
        /// <summary>
        /// Currency box showing the acquisitions' estimated total value.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox _cbxAcqEstTotalValueCBox;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowAcqEstTotalValueTdCell3;

        #region View Elements

            #region _txaMissionVisionDescription

            /// <summary>
            /// Lazily creates the disabled text area for the plan's mission and vision; a second
            /// call does nothing once the field is set.
            /// </summary>
            public virtual void InitializeMissionVisionDescriptionElement() {
                if ((_txaMissionVisionDescription == null)) {
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper empty = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    ContractNoticeViewControllerGenerated local = this;
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea("BusinessLine.Tendering.ContractNoticeView.txaMissionVisionDescription");
                    element.Controller = this;
                    element.Id = "txaMissionVisionDescription";
                    element.Name = "txaMissionVisionDescription";
                    // The delegate re-reads the model each time it is invoked, while Value below
                    // captures the value present at build time.
                    element.ValueNode = () => {
                        return Model.AnnualPurchasingPlan.Value.MissionVision;
                    };
                    // Disabled, so the text is shown for reading only.
                    element.IsEnabled = false;
                    element.ParentElement = _trRowMissionVisionTdCell2;
                    element.HelpText = empty;
                    element.Title = empty;
                    element.Value = Model.AnnualPurchasingPlan.Value.MissionVision;
                    // Text is capped at 4000 characters and shown four rows tall.
                    element.MaxLength = 4000;
                    element.ValueMode = Fenlalio.CommonLibrary.MvcLib.Helpers.RenderValueMode.Raw;
                    element.Rows = new Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper(((short)(4)));
                    local._txaMissionVisionDescription = element;
                    // The node identifier is attached only when the plan has a value and its
                    // mission and vision entry exists and is enabled; otherwise the model entry is
                    // left without a NodeId.
                    if ((((Model.AnnualPurchasingPlan.HasValue && (Model.AnnualPurchasingPlan.Value.MissionVision != null)) 
                                && Model.AnnualPurchasingPlan.Value.MissionVision.IsEnabled) 
                                && (Model.AnnualPurchasingPlan.Value.MissionVision != null))) {
                        // The identifier wraps the model value and is named after the element id,
                        // so the model entry can be matched to this text area.
                        Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier txaMissionVisionDescriptionNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.AnnualPurchasingPlan.Value.MissionVision);
                        txaMissionVisionDescriptionNodeId.Name = "txaMissionVisionDescription";
                        Model.AnnualPurchasingPlan.Value.MissionVision.NodeId = txaMissionVisionDescriptionNodeId;
                    }
                }
            }
            #endregion
            
            #region _trRowMissionVision_tdCell3

            /// <summary>
            /// Lazily creates the validation cell of the mission and vision row; its parent is
            /// whatever _trRowMissionVision holds at call time.
            /// </summary>
            public virtual void InitializeRowMissionVisionCell3Element() {
                if ((_trRowMissionVisionTdCell3 == null)) {
                    ContractNoticeViewControllerGenerated local = this;
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                    element.Controller = this;
                    element.Id = "trRowMissionVision_tdCell3";
                    element.CssClass = "Validation";
                    element.ParentElement = _trRowMissionVision;
                    local._trRowMissionVisionTdCell3 = element;
                }
            }
            #endregion
            
            #region _trRowAcqEstTotalValue

            /// <summary>
            /// Lazily creates the estimated-total-value row, its visibility rule and its three
            /// cells, and skips all of this if the row already exists.
            /// </summary>
            public virtual void InitializeRowAcqEstTotalValueElement() {
                if ((_trRowAcqEstTotalValue == null)) {
                    ContractNoticeViewControllerGenerated local = this;
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                    element.Controller = this;
                    element.Id = "trRowAcqEstTotalValue";
                    // Visibility is a delegate, so it is evaluated again whenever the wrapper is
                    // read rather than once at build time.
                    element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                        // The row is shown only when a plan exists and the current notice's
                        // acquisition-from-plan flag is set and true; then it follows
                        // ShowAppEstimatedTotalValue. For example, a flag of false or no value
                        // hides the row whatever ShowAppEstimatedTotalValue says.
                        if (((Model.AnnualPurchasingPlan.HasValue && Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan.HasValue) 
                                    && Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan.Value.Value)) {
                            return Model.ShowAppEstimatedTotalValue.Value.Value;
                        }
                        return false;
                    });
                    element.ParentElement = _fdsPAAInfoTblAnnualPurchasingPlanDetails;
                    // The field is assigned before the cells are built because each cell
                    // initializer reads _trRowAcqEstTotalValue as its ParentElement.
                    local._trRowAcqEstTotalValue = element;
                    // Cells are added in label, field and validation order, which is the order
                    // they appear in the row.
                    _trRowAcqEstTotalValue.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                    InitializeRowAcqEstTotalValueCell1Element();
                    _trRowAcqEstTotalValue.Cells.Add(_trRowAcqEstTotalValueTdCell1);
                    InitializeRowAcqEstTotalValueCell2Element();
                    _trRowAcqEstTotalValue.Cells.Add(_trRowAcqEstTotalValueTdCell2);
                    InitializeRowAcqEstTotalValueCell3Element();
                    _trRowAcqEstTotalValue.Cells.Add(_trRowAcqEstTotalValueTdCell3);
                }
            }
            #endregion
            
            #region _trRowAcqEstTotalValue_tdCell1

            /// <summary>
            /// Lazily creates the label cell and places the caption label inside it.
            /// </summary>
            public virtual void InitializeRowAcqEstTotalValueCell1Element() {
                if ((_trRowAcqEstTotalValueTdCell1 == null)) {
                    ContractNoticeViewControllerGenerated local = this;
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                    element.Controller = this;
                    element.Id = "trRowAcqEstTotalValue_tdCell1";
                    element.CssClass = "Label";
                    element.ParentElement = _trRowAcqEstTotalValue;
                    // Set before the label is built so the label can read this cell as its parent.
                    local._trRowAcqEstTotalValueTdCell1 = element;
                    _trRowAcqEstTotalValueTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    InitializeAcqEstTotalValueLabelElement();
                    _trRowAcqEstTotalValueTdCell1.ChildElements.Add(_lblAcqEstTotalValueLabel);
                }
            }
            #endregion
            
            #region _lblAcqEstTotalValueLabel

            /// <summary>
            /// Lazily creates the caption label; a single wrapper holding the caption text serves
            /// as help text, title and visible text.
            /// </summary>
            public virtual void InitializeAcqEstTotalValueLabelElement() {
                if ((_lblAcqEstTotalValueLabel == null)) {
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Acquisitions estimated total value:");
                    ContractNoticeViewControllerGenerated local = this;
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblAcqEstTotalValueLabel");
                    element.Controller = this;
                    element.Id = "lblAcqEstTotalValueLabel";
                    element.ParentElement = _trRowAcqEstTotalValueTdCell1;
                    element.HelpText = helpTextValueWrapper;
                    element.Title = helpTextValueWrapper;
                    element.Text = helpTextValueWrapper;
                    local._lblAcqEstTotalValueLabel = element;
                    // Only a format-string wrapper has parameter values to export; for any other
                    // wrapper type no data-sentencevalues attribute is written.
                    if ((_lblAcqEstTotalValueLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                        System.Collections.Generic.List<object> __list = new System.Collections.Generic.List<object>();
                        Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper __format = (_lblAcqEstTotalValueLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                        foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> parameterValue in __format.Values) {
                            // Each parameter becomes an entry tagged as a string, and a parameter
                            // without a value is written as an empty string so the list keeps one
                            // entry per placeholder.
                            __list.Add(new { ValueType = "System.String", Value = (parameterValue.HasValue ? parameterValue.Value : string.Empty)});
                        }
                        // The list is serialized into an HTML attribute so the placeholder values
                        // travel with the rendered label.
                        _lblAcqEstTotalValueLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__list);
                    }
                }
            }
            #endregion
            
            #region _trRowAcqEstTotalValue_tdCell2

            /// <summary>
            /// Lazily creates the field cell and places the currency box inside it.
            /// </summary>
            public virtual void InitializeRowAcqEstTotalValueCell2Element() {
                if ((_trRowAcqEstTotalValueTdCell2 == null)) {
                    ContractNoticeViewControllerGenerated local = this;
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                    element.Controller = this;
                    element.Id = "trRowAcqEstTotalValue_tdCell2";
                    element.CssClass = "Field";
                    element.ParentElement = _trRowAcqEstTotalValue;
                    // Assigned before the currency box is built because the box reads this cell as
                    // its parent.
                    local._trRowAcqEstTotalValueTdCell2 = element;
                    _trRowAcqEstTotalValueTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    InitializeAcqEstTotalValueCBoxElement();
                    _trRowAcqEstTotalValueTdCell2.ChildElements.Add(_cbxAcqEstTotalValueCBox);
                }
            }
            #endregion
            
            #region _cbxAcqEstTotalValueCBox

            /// <summary>
            /// Lazily creates the disabled currency box bound to the acquisitions' estimated total
            /// value, with limits, decimals and currency taken from the model.
            /// </summary>
            public virtual void InitializeAcqEstTotalValueCBoxElement() {
                if ((_cbxAcqEstTotalValueCBox == null)) {
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper empty = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    ContractNoticeViewControllerGenerated local = this;
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.Tendering.ContractNoticeView.cbxAcqEstTotalValueCBox");
                    element.Controller = this;
                    element.Id = "cbxAcqEstTotalValueCBox";
                    element.Name = "cbxAcqEstTotalValueCBox";
                    element.ValueNode = () => {
                        return Model.AcquisitionsEstimatedTotalValue;
                    };
                    element.IsEnabled = false;
                    element.ParentElement = _trRowAcqEstTotalValueTdCell2;
                    element.HelpText = empty;
                    element.Title = empty;
                    local._cbxAcqEstTotalValueCBox = element;
                    // The value is set after the field is assigned, so later steps configure the
                    // box through the field.
                    _cbxAcqEstTotalValueCBox.Value = Model.AcquisitionsEstimatedTotalValue;
                    // A lower bound is copied only when the model value and its MinValue exist and
                    // MinValue holds a value; otherwise the box keeps its own default.
                    if ((((Model.AcquisitionsEstimatedTotalValue != null) 
                                && (Model.AcquisitionsEstimatedTotalValue.MinValue != null)) 
                                && Model.AcquisitionsEstimatedTotalValue.MinValue.HasValue)) {
                        _cbxAcqEstTotalValueCBox.MinValue = Model.AcquisitionsEstimatedTotalValue.MinValue;
                    }
                    // An upper bound follows the same rule as the lower bound, using MaxValue.
                    if ((((Model.AcquisitionsEstimatedTotalValue != null) 
                                && (Model.AcquisitionsEstimatedTotalValue.MaxValue != null)) 
                                && Model.AcquisitionsEstimatedTotalValue.MaxValue.HasValue)) {
                        _cbxAcqEstTotalValueCBox.MaxValue = Model.AcquisitionsEstimatedTotalValue.MaxValue;
                    }
                    // Decimal places and currency code come from the annual purchasing plan, not
                    // from the value itself.
                    _cbxAcqEstTotalValueCBox.DecimalDigits = Model.AnnualPurchasingPlan.Value.DecimalPlaces;
                    _cbxAcqEstTotalValueCBox.CurrencyCode = Model.AnnualPurchasingPlan.Value.CurrencyCode;
                    // Fixed decimal digits is turned on, so the box keeps the plan's decimal count
                    // instead of trimming it.
                    _cbxAcqEstTotalValueCBox.FixedDecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
                    // The node identifier is attached only when the value exists and is enabled,
                    // linking this model value to the currency box by its element name.
                    if (((Model.AcquisitionsEstimatedTotalValue != null) 
                                && Model.AcquisitionsEstimatedTotalValue.IsEnabled)) {
                        Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier cbxAcqEstTotalValueCBoxNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.AcquisitionsEstimatedTotalValue);
                        cbxAcqEstTotalValueCBoxNodeId.Name = "cbxAcqEstTotalValueCBox";
                        Model.AcquisitionsEstimatedTotalValue.NodeId = cbxAcqEstTotalValueCBoxNodeId;
                    }
                }
            }
            #endregion
            
            #region _trRowAcqEstTotalValue_tdCell3

            /// <summary>
            /// Lazily creates the validation cell, the last of the three cells in the
            /// estimated-total-value row; it has no child elements.
            /// </summary>
            public virtual void InitializeRowAcqEstTotalValueCell3Element() {
                if ((_trRowAcqEstTotalValueTdCell3 == null)) {
                    ContractNoticeViewControllerGenerated local = this;
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                    element.Controller = this;
                    element.Id = "trRowAcqEstTotalValue_tdCell3";
                    element.CssClass = "Validation";
                    element.ParentElement = _trRowAcqEstTotalValue;
                    local._trRowAcqEstTotalValueTdCell3 = element;
                }
            }
            #endregion
        #endregion
    }
}
