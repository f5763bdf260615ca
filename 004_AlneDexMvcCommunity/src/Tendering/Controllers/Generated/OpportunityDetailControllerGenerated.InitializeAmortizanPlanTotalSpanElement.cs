/*
 * Builds, on demand, the view elements for an amortization plan total span and for a warranties
 * table row made of a label cell, a field cell holding "Yes" and "No" spans, and an empty third
 * cell. Each Initialize method returns early when its backing field is already set; otherwise it
 * creates the element, stores it in the field, and, for containers, calls the child Initialize
 * methods and adds the resulting fields to its Cells or ChildElements collection. Children take
 * their ParentElement from the parent's field, so a parent must be stored before its children are
 * built. Visibility is given as delegates over the model's current notice, and text built from a
 * StringFormatValueWrapper also gets a data-sentencevalues attribute.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common.Classes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Globalization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.Filters;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {
        public virtual void InitializeAmortizanPlanTotalSpanElement()
        {
            // The null check makes repeated calls harmless: the first call builds the span and
            // later calls keep that same instance, so changes to the construction below only
            // affect views whose span has not yet been built.
            if (_spnAmortizanPlanTotalSpan == null)
            {
                // The visibility delegate checks the FinancialSettings wrapper and its value, then
                // the ContractNoticeViewAmortizationPlan wrapper and its value, before reading
                // ChildNodesCount. The last test, not less than zero, is true for any count of
                // zero or more. An existing plan with no child nodes therefore still shows the
                // span, for example a count of 0 gives true.
                var _mySpan = new MVCViewSpan(null)
                {
                    Controller = this, 
                    Id = "spnAmortizanPlanTotalSpan", 
                    CssClass = "pull-right", 
                    IsVisible = new DelegateValueWrapper<bool?>(delegate () { return (this.Model.CurrentNotice.Value.FinancialSettings != null && this.Model.CurrentNotice.Value.FinancialSettings.Value != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan.Value != null && (!(this.Model.CurrentNotice.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan.Value.ChildNodesCount < 0))); }), 
                    ParentElement = _divAmortizanPlanTotal, 
                    
                };
                // The span is stored in the field before its text is assigned, so the field is
                // already set while GetAmortizationPlanSum runs.
                this._spnAmortizanPlanTotalSpan = _mySpan;
                // The wrapper type that GetAmortizationPlanSum returns decides whether the
                // sentence-values step below runs.
                _spnAmortizanPlanTotalSpan.Text = GetAmortizationPlanSum();
                // Only a format wrapper carries a Values list; any other text wrapper leaves the
                // span without a data-sentencevalues attribute.
                if (_spnAmortizanPlanTotalSpan.Text is StringFormatValueWrapper)
                {
                    List<object> objects = new List<object>();
                    StringFormatValueWrapper format = _spnAmortizanPlanTotalSpan.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> formatObject in format.Values)
                    {
                        // Each format value becomes an entry with an empty value and its text as
                        // sentence, or an empty sentence when the value is unset. Two format
                        // values, one "10" and one unset, give the entries (value "", sentence
                        // "10") and (value "", sentence "").
                        objects.Add(new { value = string.Empty, sentence = formatObject.HasValue ? formatObject.Value : string.Empty });
                    }
                    // The list is serialized as JSON for use inside an HTML attribute, so the
                    // client receives one entry per format value in the same order as Values.
                    _spnAmortizanPlanTotalSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(objects);
                }
            }
        }

        public virtual void InitializeAmortizationPlanRowAmortizationPlanCell3Element()
        {
            if (_trAmortizationPlanRowTdAmortizationPlanCell3 == null)
            {
                // This cell has no children, text or visibility rule, so it is assigned straight
                // to its field. Its ParentElement is read from _trAmortizationPlanRow now, so that
                // row must already be stored or the cell gets a null parent.
                _trAmortizationPlanRowTdAmortizationPlanCell3 = new MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "trAmortizationPlanRow_tdAmortizationPlanCell3", 
                    CssClass = "Validation", 
                    ParentElement = _trAmortizationPlanRow, 
                    
                };
            }
        }

        public virtual void InitializeWarrantiesRowElement()
        {
            if (_trWarrantiesRow == null)
            {
                // The row is visible only when the Warranties wrapper reports a value. Because &&
                // short-circuits, the later null test runs only after HasValue has returned true.
                var _myTableRow = new MVCViewTableRow(null)
                {
                    Controller = this, 
                    Id = "trWarrantiesRow", 
                    IsVisible = new DelegateValueWrapper<bool?>(delegate () { return (this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null); }), 
                    ParentElement = _tblFinancialSettingsTable, 
                    
                };
                // Storing the row before building its cells lets each cell's initializer pick up
                // this row as its ParentElement rather than null.
                this._trWarrantiesRow = _myTableRow;
                //Set cells
                _trWarrantiesRow.Cells = new MVCViewTableCellCollection();
                // The cells are added in the order label, field, validation, and this order is the
                // order of the row's Cells collection.
                InitializeWarrantiesLabelCellElement();
                _trWarrantiesRow.Cells.Add(_tdWarrantiesLabelCell);
                InitializeWarrantiesFieldCellElement();
                _trWarrantiesRow.Cells.Add(_tdWarrantiesFieldCell);
                InitializeWarrantiesRowCell3Element();
                _trWarrantiesRow.Cells.Add(_trWarrantiesRowTdCell3);
            }
        }

        /// <summary>
        /// Same pattern as the row: the cell is created with the row as parent, and the label is
        /// then built and added as its only child.
        /// </summary>
        public virtual void InitializeWarrantiesLabelCellElement()
        {
            if (_tdWarrantiesLabelCell == null)
            {
                _tdWarrantiesLabelCell = new MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "tdWarrantiesLabelCell", 
                    CssClass = "Label", 
                    ParentElement = _trWarrantiesRow, 
                    
                };
                //Set child controls
                _tdWarrantiesLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeWarrantiesLabelElement();
                _tdWarrantiesLabelCell.ChildElements.Add(_lblWarrantiesLabel);
            };
        }

        public virtual void InitializeWarrantiesLabelElement()
        {
            if (_lblWarrantiesLabel == null)
            {
                // One wrapper instance serves as help text, title and displayed text, so all three
                // always show the same string.
                StringValueWrapper tblFinancialSettingsTableTrWarrantiesRowTdWarrantiesLabelCellLblWarrantiesLabelText = new StringValueWrapper(@"Define Warranties?");
                var _myLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblWarrantiesLabel")
                {
                    Controller = this, 
                    Id = "lblWarrantiesLabel", 
                    ParentElement = _tdWarrantiesLabelCell, 
                    HelpText = tblFinancialSettingsTableTrWarrantiesRowTdWarrantiesLabelCellLblWarrantiesLabelText, 
                    Title = tblFinancialSettingsTableTrWarrantiesRowTdWarrantiesLabelCellLblWarrantiesLabelText, 
                    Text = tblFinancialSettingsTableTrWarrantiesRowTdWarrantiesLabelCellLblWarrantiesLabelText, 
                    
                };
                this._lblWarrantiesLabel = _myLabel;
                // Text was just set from a StringValueWrapper, so this branch runs only if that
                // instance is also a StringFormatValueWrapper; otherwise no attribute is added.
                if (_lblWarrantiesLabel.Text is StringFormatValueWrapper)
                {
                    List<object> objects = new List<object>();
                    StringFormatValueWrapper format = _lblWarrantiesLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> formatObject in format.Values)
                    {
                        objects.Add(new { value = string.Empty, sentence = formatObject.HasValue ? formatObject.Value : string.Empty });
                    }
                    _lblWarrantiesLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(objects);
                }
            }
        }

        public virtual void InitializeWarrantiesFieldCellElement()
        {
            if (_tdWarrantiesFieldCell == null)
            {
                // The field cell spans four columns, so the row has three cells but covers six
                // columns in all.
                _tdWarrantiesFieldCell = new MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "tdWarrantiesFieldCell", 
                    CssClass = "Field", 
                    ParentElement = _trWarrantiesRow, 
                    ColumnSpan = new IntValueWrapper(4), 
                    
                };
                //Set child controls
                _tdWarrantiesFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Both spans are always added as children; their visibility delegates decide at
                // render time which one, if any, appears.
                InitializeWarrantiesFieldTrueElement();
                _tdWarrantiesFieldCell.ChildElements.Add(_spnWarrantiesFieldTrue);
                InitializeWarrantiesFieldFalseElement();
                _tdWarrantiesFieldCell.ChildElements.Add(_spnWarrantiesFieldFalse);
                // ColumnSpan is assigned a new wrapper with 4 after the children are added, the
                // same value the initializer set.
                _tdWarrantiesFieldCell.ColumnSpan = new IntValueWrapper(4);
            };
        }

        public virtual void InitializeWarrantiesFieldTrueElement()
        {
            if (_spnWarrantiesFieldTrue == null)
            {
                StringValueWrapper tblFinancialSettingsTableTrWarrantiesRowTdWarrantiesFieldCellSpnWarrantiesFieldTrueText = new StringValueWrapper(@"Yes");
                // Visible only when Warranties has a value and that value's inner boolean is true.
                // With no value set, neither this span nor the "No" span is shown, although the
                // cell still exists.
                var _mySpan = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnWarrantiesFieldTrue")
                {
                    Controller = this, 
                    Id = "spnWarrantiesFieldTrue", 
                    IsVisible = new DelegateValueWrapper<bool?>(delegate () { return (this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value); }), 
                    ParentElement = _tdWarrantiesFieldCell, 
                    HelpText = tblFinancialSettingsTableTrWarrantiesRowTdWarrantiesFieldCellSpnWarrantiesFieldTrueText, 
                    Title = tblFinancialSettingsTableTrWarrantiesRowTdWarrantiesFieldCellSpnWarrantiesFieldTrueText, 
                    Text = tblFinancialSettingsTableTrWarrantiesRowTdWarrantiesFieldCellSpnWarrantiesFieldTrueText, 
                    
                };
                this._spnWarrantiesFieldTrue = _mySpan;
                // The same sentence-values step as for the label, applied to this span's text.
                if (_spnWarrantiesFieldTrue.Text is StringFormatValueWrapper)
                {
                    List<object> objects = new List<object>();
                    StringFormatValueWrapper format = _spnWarrantiesFieldTrue.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> formatObject in format.Values)
                    {
                        objects.Add(new { value = string.Empty, sentence = formatObject.HasValue ? formatObject.Value : string.Empty });
                    }
                    _spnWarrantiesFieldTrue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(objects);
                }
            }
        }

        public virtual void InitializeWarrantiesFieldFalseElement()
        {
            if (_spnWarrantiesFieldFalse == null)
            {
                StringValueWrapper tblFinancialSettingsTableTrWarrantiesRowTdWarrantiesFieldCellSpnWarrantiesFieldFalseText = new StringValueWrapper(@"No");
                // The visibility rule is the negation of the "Yes" span's rule on the inner
                // boolean. Both rules require HasValue, so exactly one of the two spans shows
                // whenever a value is set.
                var _mySpan = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnWarrantiesFieldFalse")
                {
                    Controller = this, 
                    Id = "spnWarrantiesFieldFalse", 
                    IsVisible = new DelegateValueWrapper<bool?>(delegate () { return (this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && !this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value); }), 
                    ParentElement = _tdWarrantiesFieldCell, 
                    HelpText = tblFinancialSettingsTableTrWarrantiesRowTdWarrantiesFieldCellSpnWarrantiesFieldFalseText, 
                    Title = tblFinancialSettingsTableTrWarrantiesRowTdWarrantiesFieldCellSpnWarrantiesFieldFalseText, 
                    Text = tblFinancialSettingsTableTrWarrantiesRowTdWarrantiesFieldCellSpnWarrantiesFieldFalseText, 
                    
                };
                this._spnWarrantiesFieldFalse = _mySpan;
                // The same sentence-values step, here for the "No" span's text.
                if (_spnWarrantiesFieldFalse.Text is StringFormatValueWrapper)
                {
                    List<object> objects = new List<object>();
                    StringFormatValueWrapper format = _spnWarrantiesFieldFalse.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> formatObject in format.Values)
                    {
                        objects.Add(new { value = string.Empty, sentence = formatObject.HasValue ? formatObject.Value : string.Empty });
                    }
                    _spnWarrantiesFieldFalse.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(objects);
                }
            }
        }

        public virtual void InitializeWarrantiesRowCell3Element()
        {
            if (_trWarrantiesRowTdCell3 == null)
            {
                // An empty cell with the Validation class that completes the warranties row. Like
                // the amortization plan cell, it reads its parent from _trWarrantiesRow, so it
                // must be built after that row is stored.
                _trWarrantiesRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "trWarrantiesRow_tdCell3", 
                    CssClass = "Validation", 
                    ParentElement = _trWarrantiesRow, 
                    
                };
            }
        }
    }
}
