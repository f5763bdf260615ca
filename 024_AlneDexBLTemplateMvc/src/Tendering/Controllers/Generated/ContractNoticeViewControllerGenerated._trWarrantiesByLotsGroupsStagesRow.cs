/*
 * Builds, on demand, the view elements for a Yes/No table row about warranties by lots, groups and
 * stages in a contract notice view, plus two elements of the neighbouring warranties row. Each
 * Initialize method creates its element only while its field is still null, ties it to this
 * controller and a parent element, and stores it in a protected field, so later calls reuse the
 * first instance. The row initializer drives the rest: it builds the label cell, the field cell
 * and a third cell in that order, and each cell builds its own children. Row and span visibility
 * are delegates that read the model's current notice financial settings when evaluated, not when
 * the element is built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewState;
    using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
    using AlneDex.ReferenceData.Mvc;
    using AlneDex.CommonBusiness.Models;
    using AlneDex.Services.Community.Contracts.Models;
    using AlneDex.Mvc.Community.Controllers;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Controllers;
    using AlneDex.Mvc.Templates.Models;
    using AlneDex.Services.Marketplace.Contracts.Exceptions;
    using AlneDex.Services.Marketplace.Contracts.Models;
    using AlneDex.Services.Marketplace.Contracts.Common;
    using AlneDex.Services.Marketplace.Contracts.Services;
    using AlneDex.Mvc.Marketplace.Models;
    using AlneDex.Mvc.Marketplace.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
        
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        
        /// <summary>
        /// Stays null until InitializeWarrantiesByLotsGroupsStagesRowElement runs; that method's
        /// null check on this field is what keeps the row from being built twice.
        /// </summary>
        protected MVCViewTableRow _trWarrantiesByLotsGroupsStagesRow;
        
        protected MVCViewTableCell _tdWarrantiesByLotsGroupsStagesLabelCell;
        
        protected MVCViewLabel _lblWarrantiesByLotsGroupsStagesLabel;
        
        protected MVCViewTableCell _tdWarrantiesByLotsGroupsStagesFieldCell;
        
        /// <summary>
        /// Holds the "Yes" span, visible only when the setting holds true.
        /// </summary>
        protected MVCViewSpan _spnWarrantiesByLotsGroupsStagesFieldTrue;
        
        protected MVCViewSpan _spnWarrantiesByLotsGroupsStagesFieldFalse;
        
        /// <summary>
        /// Added as the row's third and last cell, after the label and field cells.
        /// </summary>
        protected MVCViewTableCell _trWarrantiesByLotsGroupsStagesRowTdCell3;
        
        /// <summary>
        /// Builds the "No" span of the warranties row; it is visible only when Warranties has a
        /// value and that value is false, so with no value the span stays hidden.
        /// </summary>
        public virtual void InitializeWarrantiesFieldFalseElement()
        {
            if ((this._spnWarrantiesFieldFalse == null))
            {
                StringValueWrapper text = new StringValueWrapper("No");
                MVCViewSpan span;
                span = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnWarrantiesFieldFalse");
                span.Controller = this;
                span.Id = "spnWarrantiesFieldFalse";
                // The lambda reads the model each time visibility is asked for; for example
                // Warranties holding false gives HasValue true and !false true, so the span shows.
                span.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => 
                {
                    return new System.Nullable<bool>(base.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && !base.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value);
                });
                // The parent is read from the field at this moment, so the warranties field cell
                // must already be built for the link to be set rather than null.
                span.ParentElement = this._tdWarrantiesFieldCell;
                span.HelpText = text;
                span.Title = text;
                span.Text = text;
                this._spnWarrantiesFieldFalse = span;
                // Only a format wrapper carries argument values; for those, the arguments are
                // copied into a data attribute so the rendered element keeps them.
                if ((this._spnWarrantiesFieldFalse.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues;
                    StringFormatValueWrapper formatWrapper;
                    sentenceValues = new List<object>();
                    formatWrapper = (this._spnWarrantiesFieldFalse.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> valueWrapper in formatWrapper.Values)
                    {
                        // Each argument becomes one entry with an empty Title; a missing value is
                        // written as an empty string, so the list has one entry per argument.
                        sentenceValues.Add(new {
                            Title = string.Empty,
                            Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty)});
                    }
                    // The list is serialized with the shared JSON helper into the
                    // data-sentencevalues attribute of this span.
                    this._spnWarrantiesFieldFalse.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Builds the warranties row's third cell: an empty cell with CssClass "Validation" and no
        /// child elements.
        /// </summary>
        public virtual void InitializeWarrantiesRowCell3Element()
        {
            if ((this._trWarrantiesRowTdCell3 == null))
            {
                MVCViewTableCell cell = new MVCViewTableCell(null);
                cell.Controller = this;
                cell.Id = "trWarrantiesRow_tdCell3";
                cell.CssClass = "Validation";
                // Like the span's parent, this reads the row field now, so the warranties row must
                // already be built for the link to be set.
                cell.ParentElement = this._trWarrantiesRow;
                this._trWarrantiesRowTdCell3 = cell;
            }
        }
        
        /// <summary>
        /// Entry point for this row; calling it alone builds the whole subtree, because each cell
        /// initializer in turn builds its own children.
        /// </summary>
        public virtual void InitializeWarrantiesByLotsGroupsStagesRowElement()
        {
            if ((this._trWarrantiesByLotsGroupsStagesRow == null))
            {
                MVCViewTableRow row = new MVCViewTableRow(null);
                row.Controller = this;
                row.Id = "trWarrantiesByLotsGroupsStagesRow";
                // Visible only while WarrantiesByLotsGroupsStages has a value; the result is
                // recomputed from the model whenever it is read.
                row.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => 
                {
                    return new System.Nullable<bool>(base.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue && (base.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages != null));
                });
                // Places the row inside the financial settings table element as it stands when
                // this runs.
                row.ParentElement = this._tblFinancialSettingsTable;
                // The row is stored before any cell is built, because the cell initializers read
                // this field as their ParentElement; storing it later would leave them with null
                // parents.
                this._trWarrantiesByLotsGroupsStagesRow = row;
                // Cells are added in label, field, third order, which is the order they appear as
                // columns.
                _trWarrantiesByLotsGroupsStagesRow.Cells = new MVCViewTableCellCollection();
                this.InitializeWarrantiesByLotsGroupsStagesLabelCellElement();
                _trWarrantiesByLotsGroupsStagesRow.Cells.Add(this._tdWarrantiesByLotsGroupsStagesLabelCell);
                this.InitializeWarrantiesByLotsGroupsStagesFieldCellElement();
                _trWarrantiesByLotsGroupsStagesRow.Cells.Add(this._tdWarrantiesByLotsGroupsStagesFieldCell);
                this.InitializeWarrantiesByLotsGroupsStagesRowCell3Element();
                _trWarrantiesByLotsGroupsStagesRow.Cells.Add(this._trWarrantiesByLotsGroupsStagesRowTdCell3);
            }
        }
        
        /// <summary>
        /// Builds the label cell with CssClass "Label" and the question label as its only child.
        /// </summary>
        public virtual void InitializeWarrantiesByLotsGroupsStagesLabelCellElement()
        {
            if ((this._tdWarrantiesByLotsGroupsStagesLabelCell == null))
            {
                MVCViewTableCell cell = new MVCViewTableCell(null);
                cell.Controller = this;
                cell.Id = "tdWarrantiesByLotsGroupsStagesLabelCell";
                cell.CssClass = "Label";
                cell.ParentElement = this._trWarrantiesByLotsGroupsStagesRow;
                // Stored before the label is built for the same reason as the row: the label reads
                // this field as its parent.
                this._tdWarrantiesByLotsGroupsStagesLabelCell = cell;
                _tdWarrantiesByLotsGroupsStagesLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeWarrantiesByLotsGroupsStagesLabelElement();
                _tdWarrantiesByLotsGroupsStagesLabelCell.ChildElements.Add(this._lblWarrantiesByLotsGroupsStagesLabel);
            }
        }
        
        public virtual void InitializeWarrantiesByLotsGroupsStagesLabelElement()
        {
            if ((this._lblWarrantiesByLotsGroupsStagesLabel == null))
            {
                // One fixed text object serves as help text, title and visible text.
                StringValueWrapper text = new StringValueWrapper("Warranties By Lots Groups Stages?");
                MVCViewLabel label;
                label = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblWarrantiesByLotsGroupsStagesLabel");
                label.Controller = this;
                label.Id = "lblWarrantiesByLotsGroupsStagesLabel";
                label.ParentElement = this._tdWarrantiesByLotsGroupsStagesLabelCell;
                label.HelpText = text;
                label.Title = text;
                label.Text = text;
                this._lblWarrantiesByLotsGroupsStagesLabel = label;
                // Same argument copying as the spans; it only takes effect if the text is a format
                // wrapper.
                if ((this._lblWarrantiesByLotsGroupsStagesLabel.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues;
                    StringFormatValueWrapper formatWrapper;
                    sentenceValues = new List<object>();
                    formatWrapper = (this._lblWarrantiesByLotsGroupsStagesLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> valueWrapper in formatWrapper.Values)
                    {
                        sentenceValues.Add(new {
                            Title = string.Empty,
                            Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty)});
                    }
                    this._lblWarrantiesByLotsGroupsStagesLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Builds the field cell, which spans four columns and holds both the Yes and the No span;
        /// their visibility conditions decide which one the user sees.
        /// </summary>
        public virtual void InitializeWarrantiesByLotsGroupsStagesFieldCellElement()
        {
            if ((this._tdWarrantiesByLotsGroupsStagesFieldCell == null))
            {
                MVCViewTableCell cell = new MVCViewTableCell(null);
                cell.Controller = this;
                cell.Id = "tdWarrantiesByLotsGroupsStagesFieldCell";
                cell.CssClass = "Field";
                cell.ParentElement = this._trWarrantiesByLotsGroupsStagesRow;
                cell.ColumnSpan = new IntValueWrapper(4);
                // Stored before the spans are built, since each span reads this field as its
                // parent.
                this._tdWarrantiesByLotsGroupsStagesFieldCell = cell;
                _tdWarrantiesByLotsGroupsStagesFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeWarrantiesByLotsGroupsStagesFieldTrueElement();
                _tdWarrantiesByLotsGroupsStagesFieldCell.ChildElements.Add(this._spnWarrantiesByLotsGroupsStagesFieldTrue);
                this.InitializeWarrantiesByLotsGroupsStagesFieldFalseElement();
                _tdWarrantiesByLotsGroupsStagesFieldCell.ChildElements.Add(this._spnWarrantiesByLotsGroupsStagesFieldFalse);
                _tdWarrantiesByLotsGroupsStagesFieldCell.ColumnSpan = new IntValueWrapper(4);
            }
        }
        
        /// <summary>
        /// Builds the "Yes" span for the setting, shown in place of a checkbox or raw value.
        /// </summary>
        public virtual void InitializeWarrantiesByLotsGroupsStagesFieldTrueElement()
        {
            if ((this._spnWarrantiesByLotsGroupsStagesFieldTrue == null))
            {
                StringValueWrapper text = new StringValueWrapper("Yes");
                MVCViewSpan span;
                span = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnWarrantiesByLotsGroupsStagesFieldTrue");
                span.Controller = this;
                span.Id = "spnWarrantiesByLotsGroupsStagesFieldTrue";
                span.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => 
                {
                    // Visible only when the setting has a value and it is true; for example
                    // holding true gives true && true, so it shows, while holding false or no
                    // value hides it.
                    return new System.Nullable<bool>(base.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue && base.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value);
                });
                span.ParentElement = this._tdWarrantiesByLotsGroupsStagesFieldCell;
                span.HelpText = text;
                span.Title = text;
                span.Text = text;
                // Stored before the attribute step so the data-sentencevalues attribute is written
                // onto the stored span.
                this._spnWarrantiesByLotsGroupsStagesFieldTrue = span;
                if ((this._spnWarrantiesByLotsGroupsStagesFieldTrue.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues;
                    StringFormatValueWrapper formatWrapper;
                    sentenceValues = new List<object>();
                    formatWrapper = (this._spnWarrantiesByLotsGroupsStagesFieldTrue.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> valueWrapper in formatWrapper.Values)
                    {
                        sentenceValues.Add(new {
                            Title = string.Empty,
                            Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty)});
                    }
                    this._spnWarrantiesByLotsGroupsStagesFieldTrue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
            }
        }
    }
}
