/*
 * Builds, on first request, the view elements for the seriousness part of an opportunity's
 * financial settings: a label, a field cell holding a Yes and a No span, a validation cell, and a
 * percentage row with its first cells. Each Initialize method creates its element only while the
 * backing field is null, so repeated calls reuse the first instance. A parent creates and stores
 * itself first, then calls its children's initializers and adds them. Each child then reads the
 * parent's field for its ParentElement. Visibility is held as delegates over the controller's
 * Model, so it is read when evaluated, not when the element is built.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel> {
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        /// <summary>
        /// Creates the seriousness label once. ParentElement takes whatever _tdSeriousnessLabelCell
        /// holds at call time, so it is only set when the cell initializer has already assigned its
        /// field before calling this.
        /// </summary>
        public virtual void InitializeSeriousnessLabelElement() {
            if ((_lblSeriousnessLabel == null)) {
                // One wrapper instance backs HelpText, Text and Title, so all three show the same
                // string.
                StringValueWrapper titleAndHelpTextWrapper = new StringValueWrapper(@"Seriousness of the offer");
                _lblSeriousnessLabel = new MVCViewLabel(@"Community.Tendering.OpportunityDetail.lblSeriousnessLabel");
                _lblSeriousnessLabel.Controller = this;
                _lblSeriousnessLabel.Id = @"lblSeriousnessLabel";
                _lblSeriousnessLabel.ParentElement = _tdSeriousnessLabelCell;
                _lblSeriousnessLabel.HelpText = titleAndHelpTextWrapper;
                _lblSeriousnessLabel.Text = titleAndHelpTextWrapper;
                _lblSeriousnessLabel.Title = titleAndHelpTextWrapper;
                // Attribute(s)
                // Code behind
                if ((_lblSeriousnessLabel.Text is StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper formatRegex = (_lblSeriousnessLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in formatRegex.Values) {
                        values.Add(new {
                            first = string.Empty,
                            second = (value.HasValue ? value.Value : string.Empty)});
                    }
                    // The pair list is stored as JSON in the data-sentencevalues HTML attribute,
                    // for use by page-side code.
                    _lblSeriousnessLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        
        /// <summary>
        /// Builds the seriousness field cell and its two children. Children are added in call
        /// order, Yes span first and No span second. Each child initializer runs after the cell
        /// field is assigned, so both spans get this cell as their parent.
        /// </summary>
        public virtual void InitializeSeriousnessFieldCellElement() {
            if ((_tdSeriousnessFieldCell == null)) {
                _tdSeriousnessFieldCell = new MVCViewTableCell();
                _tdSeriousnessFieldCell.Controller = this;
                _tdSeriousnessFieldCell.Id = @"tdSeriousnessFieldCell";
                _tdSeriousnessFieldCell.CssClass = @"Field";
                _tdSeriousnessFieldCell.ParentElement = _trSeriousnessRow;
                // The cell spans four columns of the financial settings table.
                _tdSeriousnessFieldCell.ColumnSpan = new IntValueWrapper(4);
                // Child Element(s)
                _tdSeriousnessFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSeriousnessFieldTrueElement();
                _tdSeriousnessFieldCell.ChildElements.Add(_spnSeriousnessFieldTrue);
                InitializeSeriousnessFieldFalseElement();
                _tdSeriousnessFieldCell.ChildElements.Add(_spnSeriousnessFieldFalse);
                _tdSeriousnessFieldCell.ColumnSpan = new IntValueWrapper(4);
            }
        }
        
        /// <summary>
        /// Builds the Yes span, shown only when Seriousness has a value whose inner value is true.
        /// </summary>
        public virtual void InitializeSeriousnessFieldTrueElement() {
            if ((_spnSeriousnessFieldTrue == null)) {
                StringValueWrapper titleAndHelpTextWrapper = new StringValueWrapper(@"Yes");
                _spnSeriousnessFieldTrue = new MVCViewSpan(@"Community.Tendering.OpportunityDetail.spnSeriousnessFieldTrue");
                _spnSeriousnessFieldTrue.Controller = this;
                _spnSeriousnessFieldTrue.Id = @"spnSeriousnessFieldTrue";
                // The delegate checks HasValue before reading the inner value. When Seriousness
                // has no value, the && stops there and both Yes and No stay hidden.
                _spnSeriousnessFieldTrue.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(delegate () {
                    return (this.Model.CurrentNotice.Value.FinancialSettings.Value.Seriousness.HasValue 
                                && this.Model.CurrentNotice.Value.FinancialSettings.Value.Seriousness.Value.Value);
                    });
                _spnSeriousnessFieldTrue.ParentElement = _tdSeriousnessFieldCell;
                _spnSeriousnessFieldTrue.HelpText = titleAndHelpTextWrapper;
                _spnSeriousnessFieldTrue.Text = titleAndHelpTextWrapper;
                _spnSeriousnessFieldTrue.Title = titleAndHelpTextWrapper;
                // Attribute(s)
                // Code behind
                if ((_spnSeriousnessFieldTrue.Text is StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper formatRegex = (_spnSeriousnessFieldTrue.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in formatRegex.Values) {
                        values.Add(new {
                            first = string.Empty,
                            second = (value.HasValue ? value.Value : string.Empty)});
                    }
                    _spnSeriousnessFieldTrue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        
        /// <summary>
        /// Builds the No span, the mirror of the Yes span, with the same label key layout and
        /// parent.
        /// </summary>
        public virtual void InitializeSeriousnessFieldFalseElement() {
            if ((_spnSeriousnessFieldFalse == null)) {
                StringValueWrapper titleAndHelpTextWrapper = new StringValueWrapper(@"No");
                _spnSeriousnessFieldFalse = new MVCViewSpan(@"Community.Tendering.OpportunityDetail.spnSeriousnessFieldFalse");
                _spnSeriousnessFieldFalse.Controller = this;
                _spnSeriousnessFieldFalse.Id = @"spnSeriousnessFieldFalse";
                // Visible only when Seriousness has a value whose inner value equals false. With
                // the Yes span's test, at most one of the two spans shows for a given value.
                _spnSeriousnessFieldFalse.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(delegate () {
                    return (this.Model.CurrentNotice.Value.FinancialSettings.Value.Seriousness.HasValue 
                                && (this.Model.CurrentNotice.Value.FinancialSettings.Value.Seriousness.Value.Value == false));
                    });
                _spnSeriousnessFieldFalse.ParentElement = _tdSeriousnessFieldCell;
                _spnSeriousnessFieldFalse.HelpText = titleAndHelpTextWrapper;
                _spnSeriousnessFieldFalse.Text = titleAndHelpTextWrapper;
                _spnSeriousnessFieldFalse.Title = titleAndHelpTextWrapper;
                // Attribute(s)
                // Code behind
                if ((_spnSeriousnessFieldFalse.Text is StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper formatRegex = (_spnSeriousnessFieldFalse.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in formatRegex.Values) {
                        values.Add(new {
                            first = string.Empty,
                            second = (value.HasValue ? value.Value : string.Empty)});
                    }
                    _spnSeriousnessFieldFalse.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        
        /// <summary>
        /// Third cell of the seriousness row, styled as Validation and given no children here.
        /// </summary>
        public virtual void InitializeSeriousnessRowCell3Element() {
            if ((_trSeriousnessRowTdCell3 == null)) {
                _trSeriousnessRowTdCell3 = new MVCViewTableCell();
                _trSeriousnessRowTdCell3.Controller = this;
                _trSeriousnessRowTdCell3.Id = @"trSeriousnessRow_tdCell3";
                _trSeriousnessRowTdCell3.CssClass = @"Validation";
                _trSeriousnessRowTdCell3.ParentElement = _trSeriousnessRow;
                // Child Element(s)
            }
        }
        
        /// <summary>
        /// Builds the seriousness percentage row under the financial settings table and fills its
        /// four cells in display order: empty label cell, radio cell, field cell, validation cell.
        /// </summary>
        public virtual void InitializeSeriousnessPercentageRowElement() {
            if ((_trSeriousnessPercentageRow == null)) {
                _trSeriousnessPercentageRow = new MVCViewTableRow();
                _trSeriousnessPercentageRow.Controller = this;
                _trSeriousnessPercentageRow.Id = @"trSeriousnessPercentageRow";
                // The row is shown only when Warranties, Seriousness and
                // SeriousnessPercentageCheck all have values and all three inner values are true.
                // Each HasValue and null test comes before the matching .Value.Value read, and &&
                // short-circuits, so a missing setting hides the row before its inner value is
                // read. For example, Warranties true and Seriousness false hide the row whatever
                // the percentage check holds.
                _trSeriousnessPercentageRow.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(delegate () {
                    return ((this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue 
                                && (this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null)) 
                                && (this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value 
                                && ((this.Model.CurrentNotice.Value.FinancialSettings.Value.Seriousness.HasValue 
                                && (this.Model.CurrentNotice.Value.FinancialSettings.Value.Seriousness != null)) 
                                && (this.Model.CurrentNotice.Value.FinancialSettings.Value.Seriousness.Value.Value 
                                && (this.Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentageCheck.HasValue 
                                && (this.Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentageCheck != null) 
                                && this.Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentageCheck.Value.Value)))));
                    });
                _trSeriousnessPercentageRow.ParentElement = _tblFinancialSettingsTable;
                // Child Element(s)
                _trSeriousnessPercentageRow.Cells = new MVCViewTableCellCollection();
                InitializeSeriousnessPercentageRowEmptyCell1Element();
                _trSeriousnessPercentageRow.Cells.Add(_trSeriousnessPercentageRowTdEmptyCell1);
                InitializeSeriousnessPercentageRBCellElement();
                _trSeriousnessPercentageRow.Cells.Add(_tdSeriousnessPercentageRBCell);
                InitializeSeriousnessPercentageFieldCellElement();
                _trSeriousnessPercentageRow.Cells.Add(_tdSeriousnessPercentageFieldCell);
                InitializeSeriousnessPercentageRowCell3Element();
                _trSeriousnessPercentageRow.Cells.Add(_trSeriousnessPercentageRowTdCell3);
            }
        }
        
        /// <summary>
        /// Leading cell styled as Label, left empty so the percentage content lines up under the
        /// field column.
        /// </summary>
        public virtual void InitializeSeriousnessPercentageRowEmptyCell1Element() {
            if ((_trSeriousnessPercentageRowTdEmptyCell1 == null)) {
                _trSeriousnessPercentageRowTdEmptyCell1 = new MVCViewTableCell();
                _trSeriousnessPercentageRowTdEmptyCell1.Controller = this;
                _trSeriousnessPercentageRowTdEmptyCell1.Id = @"trSeriousnessPercentageRow_tdEmptyCell1";
                _trSeriousnessPercentageRowTdEmptyCell1.CssClass = @"Label";
                _trSeriousnessPercentageRowTdEmptyCell1.ParentElement = _trSeriousnessPercentageRow;
                // Child Element(s)
            }
        }
        
        /// <summary>
        /// Builds the cell for the percentage radio button; unlike its siblings it sets no CSS
        /// class.
        /// </summary>
        public virtual void InitializeSeriousnessPercentageRBCellElement() {
            if ((_tdSeriousnessPercentageRBCell == null)) {
                _tdSeriousnessPercentageRBCell = new MVCViewTableCell();
                _tdSeriousnessPercentageRBCell.Controller = this;
                _tdSeriousnessPercentageRBCell.Id = @"tdSeriousnessPercentageRBCell";
                _tdSeriousnessPercentageRBCell.ParentElement = _trSeriousnessPercentageRow;
                // Child Element(s)
                _tdSeriousnessPercentageRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The radio initializer runs after this cell's field is assigned, so the radio can
                // take this cell as its parent before it is added as the only child.
                InitializeSeriousnessPercentageRBCellSeriousnessPercentageRBElement();
                _tdSeriousnessPercentageRBCell.ChildElements.Add(_tdSeriousnessPercentageRBCellRdbSeriousnessPercentageRB);
            }
        }
    }
}
