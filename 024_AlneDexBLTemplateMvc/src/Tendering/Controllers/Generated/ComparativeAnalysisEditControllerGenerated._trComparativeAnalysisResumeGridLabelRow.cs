/*
 * Builds the label row of the comparative analysis resume grid as a tree of view elements: five
 * table cells, each holding one span with fixed English label text. Each cell initializer creates
 * its cell, sets the row field as its parent, calls the matching span initializer, adds that span
 * as the cell's child and registers the cell under a short name. Each span initializer builds and
 * registers its own span in the same way. A null check on its field guards every initializer, so
 * repeat calls change nothing. Three cells carry a visibility delegate that reads a Show flag from
 * the Model each time it is evaluated.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Auto-generated controller for the ComparativeAnalysisEdit view element
    /// </summary>
    public abstract partial class ComparativeAnalysisEditControllerGenerated
        : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel>
    {
        /// <summary>
        /// Each cell initializer sets this row as ParentElement. It reads the field at the moment
        /// the cell is created, so if the row is still null then, that cell keeps a null parent.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComparativeAnalysisResumeGridLabelRow;
        /// <summary>
        /// Cell and span fields come in pairs. Each span's ParentElement is the cell field of its
        /// pair, read when the span is built.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdAwardValueLabelCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnAwardValueLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdAwardICSLabelCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnAwardICSLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdAwardICVCeilingLabelCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnAwardICVCeilingLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdAwardICVSalesLabelCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnAwardICVSalesLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdReplyTotalValueLabelCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnReplyTotalValueLabel;
        /// <summary>
        /// Builds the awarded value cell on the first call only. Later calls find the field set and
        /// return, so the span is not added twice and the name is not registered twice.
        /// </summary>
        public virtual void InitializeAwardValueLabelCellElement()
        {
            if (this._tdAwardValueLabelCell == null)
            {
                MVCViewTableCell instance;
                // The cell is built with a null constructor argument, whereas each span receives a
                // dotted key string.
                instance = new MVCViewTableCell(null);
                instance.Controller = this;
                instance.Id = "tdAwardValueLabelCell";
                instance.CssClass = "ComparativeAnalysisResumeGridAwardLabelCell";
                instance.ParentElement = this._trComparativeAnalysisResumeGridLabelRow;
                // The field must be set before the span initializer runs, because that initializer
                // reads this field as the span's parent. If this assignment moved after the call,
                // the span would get a null ParentElement.
                this._tdAwardValueLabelCell = instance;
                // Composite element: create child elements list
                _tdAwardValueLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If an earlier direct call already created the span, this call does nothing. The
                // span then keeps the parent it was given at that time, which is null if this cell
                // did not exist yet. It is still added to this cell's children below.
                InitializeAwardValueLabelElement();
                ((MVCViewCompositeElement<MVCViewElement>) this._tdAwardValueLabelCell).ChildElements.Add(this._spnAwardValueLabel);
                // Add ViewElement instance to the AddViewElementInstance
                this.AddViewElementInstance("AwardValueLabelCell", this._tdAwardValueLabelCell);
            }
        }
        /// <summary>
        /// Builds the awarded value span once. Calling this before the cell initializer leaves the
        /// span's ParentElement null, because the cell field is read here.
        /// </summary>
        public virtual void InitializeAwardValueLabelElement()
        {
            if (this._spnAwardValueLabel == null)
            {
                // HelpText, Title and Text all point to this one wrapper object, so all three show
                // the same label.
                var textWrapper = new StringValueWrapper("Awarded Value");
                MVCViewSpan instance;
                instance = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnAwardValueLabel");
                instance.Controller = this;
                instance.Id = "spnAwardValueLabel";
                instance.CssClass = "ComparativeAnalysisResumeGridLabel";
                instance.ParentElement = this._tdAwardValueLabelCell;
                instance.HelpText = textWrapper;
                instance.Title = textWrapper;
                instance.Text = textWrapper;
                this._spnAwardValueLabel = instance;
                // The data-sentencevalues attribute is written only when Text is a
                // StringFormatValueWrapper. Otherwise the span gets no such attribute.
                if (this._spnAwardValueLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValue = new List<object>();
                    var stringFormatValue = this._spnAwardValueLabel.Text as StringFormatValueWrapper;
                    foreach (var wrapper in stringFormatValue.Values)
                    {
                        // Each value becomes an entry with an empty Id, and its Value is either
                        // the wrapper's value or an empty string when HasValue is false. For
                        // example, values "A" and one unset value give
                        // [{Id:"",Value:"A"},{Id:"",Value:""}].
                        sentenceValue.Add(new { Id = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }
                    // The list is serialized in Values order. An empty Values collection yields an
                    // empty list, which is still written to the attribute.
                    instance.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValue);
                }
                // Add ViewElement instance to the AddViewElementInstance
                this.AddViewElementInstance("AwardValueLabel", this._spnAwardValueLabel);
            }
        }
        /// <summary>
        /// Follows the same order of steps as the awarded value cell, and adds a visibility rule
        /// tied to the cost price flag.
        /// </summary>
        public virtual void InitializeAwardICSLabelCellElement()
        {
            if (this._tdAwardICSLabelCell == null)
            {
                MVCViewTableCell instance;
                instance = new MVCViewTableCell(null);
                instance.Controller = this;
                instance.Id = "tdAwardICSLabelCell";
                instance.CssClass = "ComparativeAnalysisResumeGridAwardLabelCell";
                // The lambda reads Model only when the wrapper is evaluated, not when the cell is
                // built, so visibility follows the flag's value at render time. object.Equals
                // against true gives true only when that value is the boolean true.
                instance.IsVisible = new DelegateValueWrapper<System.Boolean?>(()=> object.Equals(Model.ShowCostPrice.Value.Value, true));
                instance.ParentElement = this._trComparativeAnalysisResumeGridLabelRow;
                // This must be assigned before the span initializer below, so that the ICS span
                // picks up this cell as its parent.
                this._tdAwardICSLabelCell = instance;
                // Composite element: create child elements list
                _tdAwardICSLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the span, or does nothing if it already exists. The span is added as a
                // child either way.
                InitializeAwardICSLabelElement();
                ((MVCViewCompositeElement<MVCViewElement>) this._tdAwardICSLabelCell).ChildElements.Add(this._spnAwardICSLabel);
                // Add ViewElement instance to the AddViewElementInstance
                this.AddViewElementInstance("AwardICSLabelCell", this._tdAwardICSLabelCell);
            }
        }
        /// <summary>
        /// Builds the ICS span with the same steps as the awarded value span. Its parent is
        /// whatever the ICS cell field holds at this moment.
        /// </summary>
        public virtual void InitializeAwardICSLabelElement()
        {
            if (this._spnAwardICSLabel == null)
            {
                var textWrapper = new StringValueWrapper("Awarded ICS");
                MVCViewSpan instance;
                instance = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnAwardICSLabel");
                instance.Controller = this;
                instance.Id = "spnAwardICSLabel";
                instance.CssClass = "ComparativeAnalysisResumeGridLabel";
                instance.ParentElement = this._tdAwardICSLabelCell;
                instance.HelpText = textWrapper;
                instance.Title = textWrapper;
                instance.Text = textWrapper;
                this._spnAwardICSLabel = instance;
                // This is the same sentence-values branch as in the other spans, and it is skipped
                // unless Text is a StringFormatValueWrapper.
                if (this._spnAwardICSLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValue = new List<object>();
                    var stringFormatValue = this._spnAwardICSLabel.Text as StringFormatValueWrapper;
                    foreach (var wrapper in stringFormatValue.Values)
                    {
                        sentenceValue.Add(new { Id = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }
                    instance.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValue);
                }
                // Add ViewElement instance to the AddViewElementInstance
                this.AddViewElementInstance("AwardICSLabel", this._spnAwardICSLabel);
            }
        }
        /// <summary>
        /// Builds the ceiling price cell. It is visible only while ShowCeilingPrice holds true, and
        /// otherwise follows the same order as the other award cells.
        /// </summary>
        public virtual void InitializeAwardICVCeilingLabelCellElement()
        {
            if (this._tdAwardICVCeilingLabelCell == null)
            {
                MVCViewTableCell instance;
                instance = new MVCViewTableCell(null);
                instance.Controller = this;
                instance.Id = "tdAwardICVCeilingLabelCell";
                instance.CssClass = "ComparativeAnalysisResumeGridAwardLabelCell";
                // The ceiling flag is evaluated lazily, the same way as the cost price flag, and a
                // value other than true hides the cell.
                instance.IsVisible = new DelegateValueWrapper<System.Boolean?>(()=> object.Equals(Model.ShowCeilingPrice.Value.Value, true));
                instance.ParentElement = this._trComparativeAnalysisResumeGridLabelRow;
                // Set before the span initializer, so the ceiling span finds this cell as its
                // parent.
                this._tdAwardICVCeilingLabelCell = instance;
                // Composite element: create child elements list
                _tdAwardICVCeilingLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the ceiling span already exists, this returns at once and the existing span
                // is reused as the child.
                InitializeAwardICVCeilingLabelElement();
                ((MVCViewCompositeElement<MVCViewElement>) this._tdAwardICVCeilingLabelCell).ChildElements.Add(this._spnAwardICVCeilingLabel);
                // Add ViewElement instance to the AddViewElementInstance
                this.AddViewElementInstance("AwardICVCeilingLabelCell", this._tdAwardICVCeilingLabelCell);
            }
        }
        /// <summary>
        /// Builds the ceiling price span once and registers it under "AwardICVCeilingLabel".
        /// </summary>
        public virtual void InitializeAwardICVCeilingLabelElement()
        {
            if (this._spnAwardICVCeilingLabel == null)
            {
                // The label text is a fixed English string, while the span still receives its
                // dotted key in the constructor.
                var textWrapper = new StringValueWrapper("Awarded ICV (Ceiling Price)");
                MVCViewSpan instance;
                instance = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnAwardICVCeilingLabel");
                instance.Controller = this;
                instance.Id = "spnAwardICVCeilingLabel";
                instance.CssClass = "ComparativeAnalysisResumeGridLabel";
                instance.ParentElement = this._tdAwardICVCeilingLabelCell;
                instance.HelpText = textWrapper;
                instance.Title = textWrapper;
                instance.Text = textWrapper;
                this._spnAwardICVCeilingLabel = instance;
                if (this._spnAwardICVCeilingLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValue = new List<object>();
                    var stringFormatValue = this._spnAwardICVCeilingLabel.Text as StringFormatValueWrapper;
                    foreach (var wrapper in stringFormatValue.Values)
                    {
                        sentenceValue.Add(new { Id = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }
                    instance.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValue);
                }
                // Add ViewElement instance to the AddViewElementInstance
                this.AddViewElementInstance("AwardICVCeilingLabel", this._spnAwardICVCeilingLabel);
            }
        }
        /// <summary>
        /// Builds the sales price cell. Its visibility depends on ShowSalesPrice, and the rest of
        /// its build order matches the other award cells.
        /// </summary>
        public virtual void InitializeAwardICVSalesLabelCellElement()
        {
            if (this._tdAwardICVSalesLabelCell == null)
            {
                MVCViewTableCell instance;
                instance = new MVCViewTableCell(null);
                instance.Controller = this;
                instance.Id = "tdAwardICVSalesLabelCell";
                instance.CssClass = "ComparativeAnalysisResumeGridAwardLabelCell";
                // Evaluated on each read of IsVisible, so a change to ShowSalesPrice after
                // initialization still takes effect.
                instance.IsVisible = new DelegateValueWrapper<System.Boolean?>(()=> object.Equals(Model.ShowSalesPrice.Value.Value, true));
                instance.ParentElement = this._trComparativeAnalysisResumeGridLabelRow;
                // Assigned before the span initializer reads it as the span's parent.
                this._tdAwardICVSalesLabelCell = instance;
                // Composite element: create child elements list
                _tdAwardICVSalesLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAwardICVSalesLabelElement();
                ((MVCViewCompositeElement<MVCViewElement>) this._tdAwardICVSalesLabelCell).ChildElements.Add(this._spnAwardICVSalesLabel);
                // Add ViewElement instance to the AddViewElementInstance
                this.AddViewElementInstance("AwardICVSalesLabelCell", this._tdAwardICVSalesLabelCell);
            }
        }
        /// <summary>
        /// Builds the sales price span once. Its parent is the sales cell field at call time.
        /// </summary>
        public virtual void InitializeAwardICVSalesLabelElement()
        {
            if (this._spnAwardICVSalesLabel == null)
            {
                // Shared by HelpText, Title and Text, as in the other spans.
                var textWrapper = new StringValueWrapper("Awarded ICV (Sales Price)");
                MVCViewSpan instance;
                instance = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnAwardICVSalesLabel");
                instance.Controller = this;
                instance.Id = "spnAwardICVSalesLabel";
                instance.CssClass = "ComparativeAnalysisResumeGridLabel";
                instance.ParentElement = this._tdAwardICVSalesLabelCell;
                instance.HelpText = textWrapper;
                instance.Title = textWrapper;
                instance.Text = textWrapper;
                this._spnAwardICVSalesLabel = instance;
                // The attribute is written only for a StringFormatValueWrapper text; a plain
                // StringValueWrapper path leaves Attributes untouched here.
                if (this._spnAwardICVSalesLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValue = new List<object>();
                    var stringFormatValue = this._spnAwardICVSalesLabel.Text as StringFormatValueWrapper;
                    foreach (var wrapper in stringFormatValue.Values)
                    {
                        sentenceValue.Add(new { Id = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }
                    instance.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValue);
                }
                // Add ViewElement instance to the AddViewElementInstance
                this.AddViewElementInstance("AwardICVSalesLabel", this._spnAwardICVSalesLabel);
            }
        }
        /// <summary>
        /// Builds the reply value cell. It uses the ComparativeAnalysisResumeGridReplyLabelCell
        /// class instead of the award class and, like the awarded value cell, sets no IsVisible
        /// rule.
        /// </summary>
        public virtual void InitializeReplyTotalValueLabelCellElement()
        {
            if (this._tdReplyTotalValueLabelCell == null)
            {
                MVCViewTableCell instance;
                instance = new MVCViewTableCell(null);
                instance.Controller = this;
                instance.Id = "tdReplyTotalValueLabelCell";
                instance.CssClass = "ComparativeAnalysisResumeGridReplyLabelCell";
                instance.ParentElement = this._trComparativeAnalysisResumeGridLabelRow;
                // As in every cell initializer, the field is set before the child span is built,
                // so the span's parent is not null.
                this._tdReplyTotalValueLabelCell = instance;
                // Composite element: create child elements list
                _tdReplyTotalValueLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span is created here unless a prior direct call made it, in which case it is
                // only added.
                InitializeReplyTotalValueLabelElement();
                ((MVCViewCompositeElement<MVCViewElement>) this._tdReplyTotalValueLabelCell).ChildElements.Add(this._spnReplyTotalValueLabel);
                // Add ViewElement instance to the AddViewElementInstance
                this.AddViewElementInstance("ReplyTotalValueLabelCell", this._tdReplyTotalValueLabelCell);
            }
        }
        /// <summary>
        /// Builds the reply value span once and registers it under "ReplyTotalValueLabel".
        /// </summary>
        public virtual void InitializeReplyTotalValueLabelElement()
        {
            if (this._spnReplyTotalValueLabel == null)
            {
                // All three text properties below share this wrapper.
                var textWrapper = new StringValueWrapper("Reply Value");
                MVCViewSpan instance;
                instance = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnReplyTotalValueLabel");
                instance.Controller = this;
                instance.Id = "spnReplyTotalValueLabel";
                instance.CssClass = "ComparativeAnalysisResumeGridLabel";
                instance.ParentElement = this._tdReplyTotalValueLabelCell;
                instance.HelpText = textWrapper;
                instance.Title = textWrapper;
                instance.Text = textWrapper;
                this._spnReplyTotalValueLabel = instance;
                // The branch runs only for a StringFormatValueWrapper. Unset values in it become
                // empty strings in the attribute.
                if (this._spnReplyTotalValueLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValue = new List<object>();
                    var stringFormatValue = this._spnReplyTotalValueLabel.Text as StringFormatValueWrapper;
                    foreach (var wrapper in stringFormatValue.Values)
                    {
                        sentenceValue.Add(new { Id = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }
                    instance.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValue);
                }
                // Add ViewElement instance to the AddViewElementInstance
                this.AddViewElementInstance("ReplyTotalValueLabel", this._spnReplyTotalValueLabel);
            }
        }
    }
}
