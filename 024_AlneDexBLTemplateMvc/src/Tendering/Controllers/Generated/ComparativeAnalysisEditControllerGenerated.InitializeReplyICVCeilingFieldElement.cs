/*
 * Builds the per-row view elements of the comparative analysis resume grid: table cells, each
 * wrapping a single span bound to one value node of the row's item. Each cell builder creates a
 * right-aligned cell whose id carries the row index, then calls the matching span builder with
 * itself as parent and adds the returned span as its only child. Each span builder binds the span
 * lazily to the item's node, takes its display text from that node when both item and node hold
 * values, and copies any formatted sentence values into a data attribute. When that node is
 * enabled, the span builder also stamps the node with an identifier named like the span. Callers
 * must pass the same row index down the chain so cell ids, span ids and node identifier names
 * agree for a row.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Charting;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tree;
    using Fenlalio.CommonLibrary.Services.Contracts.Entities;

    public abstract partial class ComparativeAnalysisEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel>
    {
        /// <summary>
        /// Builds the span for the reply ICV ceiling value of one row; the index suffix keeps ids
        /// unique across repeater rows, so row 3 yields "spnReplyICVCeilingField_3".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeReplyICVCeilingFieldElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ComparativeAnalysisResumeItemModelValueNode item, int rowIdxComparativeAnalysisResumeItemsRepeater)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result;
            result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            result.Controller = this;
            result.Id = string.Format("spnReplyICVCeilingField_{0}", rowIdxComparativeAnalysisResumeItemsRepeater);
            // A delegate rather than a stored node, so whoever invokes it reads
            // item.Value.ReplyICVCeiling as it stands at that moment, not as it was when the span
            // was built.
            result.ValueNode = delegate()
            {
                return item.Value.ReplyICVCeiling;
            };
            result.CssClass = "ComparativeAnalysisResumeGridField";
            result.ParentElement = parent;
            // The text is the node itself, viewed as a string value wrapper, and only when the
            // item has a value and the node reports a value; every other case leaves the text
            // null, which also skips the formatted-value block below.
            result.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(item.HasValue && item.Value.ReplyICVCeiling.HasValue ? item.Value.ReplyICVCeiling : null);
            // Only a StringFormatValueWrapper carries a list of component values; each one becomes
            // a pair of an empty string and its text, with missing values written as empty, so
            // values "10" and an unset one serialize as ("", "10") and ("", "").
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var @__wrapper = new List<object>();
                var @__element = (result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var @__value in @__element.Values)
                {
                    @__wrapper.Add(new Tuple<string, string>(string.Empty, @__value.HasValue ? @__value.Value : string.Empty));
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(@__wrapper);
            }
            // Only an enabled node receives an identifier; for a disabled node, a null node or an
            // item without a value, the existing NodeId is left untouched.
            if (item.HasValue && item.Value.ReplyICVCeiling != null && item.Value.ReplyICVCeiling.IsEnabled)
            {
                var @__identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.ReplyICVCeiling);
                // The identifier name is built from the same format string as the span id, which
                // ties the model node to the span rendered for the same row.
                @__identifier.Name = string.Format("spnReplyICVCeilingField_{0}", rowIdxComparativeAnalysisResumeItemsRepeater);
                item.Value.ReplyICVCeiling.NodeId = @__identifier;
            }
            return result;
        }

        /// <summary>
        /// Builds the cell holding the reply ICV sales span for one row; unlike the other cells
        /// shown, it carries a visibility rule.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeReplyICVSalesFieldCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ComparativeAnalysisResumeItemModelValueNode item, int rowIdxComparativeAnalysisResumeItemsRepeater)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result;
            result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            result.Controller = this;
            result.Id = string.Format("tdReplyICVSalesFieldCell_{0}", rowIdxComparativeAnalysisResumeItemsRepeater);
            result.CssClass = "ComparativeAnalysisResumeGridFieldCellRight";
            // Visibility is wrapped in a delegate, so it is evaluated when read rather than here;
            // object.Equals against boxed true means a false or null ShowSalesPrice value hides
            // the cell for every row.
            result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
            {
                return object.Equals(this.Model.ShowSalesPrice.Value.Value, true);
            });
            result.ParentElement = parent;
            // The child collection is created fresh here, so each cell ends up holding exactly the
            // one span added below.
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The cell is passed as parent so the span's ParentElement points back at it, and the
            // shared row index keeps "tdReplyICVSalesFieldCell_n" and "spnReplyICVSalesField_n"
            // paired.
            var @__childElement = this.InitializeReplyICVSalesFieldElement(result, item, rowIdxComparativeAnalysisResumeItemsRepeater);
            result.ChildElements.Add(@__childElement);
            return result;
        }

        /// <summary>
        /// Builds the span for the reply ICV sales value of one row, following the same binding,
        /// text, sentence-value and identifier steps as the ceiling span.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeReplyICVSalesFieldElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ComparativeAnalysisResumeItemModelValueNode item, int rowIdxComparativeAnalysisResumeItemsRepeater)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result;
            result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            result.Controller = this;
            result.Id = string.Format("spnReplyICVSalesField_{0}", rowIdxComparativeAnalysisResumeItemsRepeater);
            // Read on each invocation, so the span follows whichever ReplyICVSales node the item
            // holds at that time.
            result.ValueNode = delegate()
            {
                return item.Value.ReplyICVSales;
            };
            result.CssClass = "ComparativeAnalysisResumeGridField";
            result.ParentElement = parent;
            // Text is the sales node when the item and the node both hold values, otherwise null.
            result.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(item.HasValue && item.Value.ReplyICVSales.HasValue ? item.Value.ReplyICVSales : null);
            // Sales values that are composed from several parts are exposed to the page as a JSON
            // list of empty-label pairs in data-sentencevalues.
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var @__wrapper = new List<object>();
                var @__element = (result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var @__value in @__element.Values)
                {
                    @__wrapper.Add(new Tuple<string, string>(string.Empty, @__value.HasValue ? @__value.Value : string.Empty));
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(@__wrapper);
            }
            // The sales node is only tagged when it exists and is enabled, using a name equal to
            // this span's id.
            if (item.HasValue && item.Value.ReplyICVSales != null && item.Value.ReplyICVSales.IsEnabled)
            {
                var @__identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.ReplyICVSales);
                @__identifier.Name = string.Format("spnReplyICVSalesField_{0}", rowIdxComparativeAnalysisResumeItemsRepeater);
                item.Value.ReplyICVSales.NodeId = @__identifier;
            }
            return result;
        }

        /// <summary>
        /// Builds the cell for the reply items count of one row; it sets no visibility rule, so its
        /// visibility is left at whatever the cell type defaults to.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeReplyItemsFieldCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ComparativeAnalysisResumeItemModelValueNode item, int rowIdxComparativeAnalysisResumeItemsRepeater)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result;
            result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            result.Controller = this;
            result.Id = string.Format("tdReplyItemsFieldCell_{0}", rowIdxComparativeAnalysisResumeItemsRepeater);
            result.CssClass = "ComparativeAnalysisResumeGridFieldCellRight";
            result.ParentElement = parent;
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The row index is forwarded unchanged so the span id suffix matches this cell's
            // suffix.
            var @__childElement = this.InitializeReplyItemsFieldElement(result, item, rowIdxComparativeAnalysisResumeItemsRepeater);
            result.ChildElements.Add(@__childElement);
            return result;
        }

        /// <summary>
        /// Builds the span for the reply items value of one row, bound to item.Value.ReplyItems.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeReplyItemsFieldElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ComparativeAnalysisResumeItemModelValueNode item, int rowIdxComparativeAnalysisResumeItemsRepeater)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result;
            result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            result.Controller = this;
            result.Id = string.Format("spnReplyItemsField_{0}", rowIdxComparativeAnalysisResumeItemsRepeater);
            // As with the other spans, the node is looked up on demand through the item rather
            // than captured directly.
            result.ValueNode = delegate()
            {
                return item.Value.ReplyItems;
            };
            result.CssClass = "ComparativeAnalysisResumeGridField";
            result.ParentElement = parent;
            // The reply items node supplies the text only when the item and the node both have
            // values; otherwise the span text stays null.
            result.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(item.HasValue && item.Value.ReplyItems.HasValue ? item.Value.ReplyItems : null);
            // Formatted reply item values are flattened into label-and-value pairs, with an empty
            // label each time and an empty string for any value that is unset.
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var @__wrapper = new List<object>();
                var @__element = (result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var @__value in @__element.Values)
                {
                    @__wrapper.Add(new Tuple<string, string>(string.Empty, @__value.HasValue ? @__value.Value : string.Empty));
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(@__wrapper);
            }
            // An identifier is attached only for an enabled ReplyItems node, naming it
            // "spnReplyItemsField_n" for row n.
            if (item.HasValue && item.Value.ReplyItems != null && item.Value.ReplyItems.IsEnabled)
            {
                var @__identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.ReplyItems);
                @__identifier.Name = string.Format("spnReplyItemsField_{0}", rowIdxComparativeAnalysisResumeItemsRepeater);
                item.Value.ReplyItems.NodeId = @__identifier;
            }
            return result;
        }

        /// <summary>
        /// Builds the cell for the unreplied items value of one row; like the reply items cell it
        /// sets no visibility rule and holds a single span built for the same row index.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeUnrepliedItemsFieldCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ComparativeAnalysisResumeItemModelValueNode item, int rowIdxComparativeAnalysisResumeItemsRepeater)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result;
            result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            result.Controller = this;
            result.Id = string.Format("tdUnrepliedItemsFieldCell_{0}", rowIdxComparativeAnalysisResumeItemsRepeater);
            result.CssClass = "ComparativeAnalysisResumeGridFieldCellRight";
            result.ParentElement = parent;
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The span builder receives this cell as parent, so the element tree links child to
            // cell before the cell is returned to its own caller.
            var @__childElement = this.InitializeUnrepliedItemsFieldElement(result, item, rowIdxComparativeAnalysisResumeItemsRepeater);
            result.ChildElements.Add(@__childElement);
            return result;
        }
    }
}
