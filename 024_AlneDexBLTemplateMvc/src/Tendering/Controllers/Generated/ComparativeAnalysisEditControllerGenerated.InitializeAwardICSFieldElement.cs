/*
 * Builds the per-row view elements of a resume grid: span elements bound to the AwardICS,
 * AwardICVCeiling and AwardICVSales fields of one resume item, and table cells that wrap the
 * ceiling, sales and reply-total elements. Each cell method creates its cell, gives it an empty
 * child collection, then calls the matching field method with the cell as parent and adds the
 * result, so the returned cell already holds its single child. Every Id ends with the repeater row
 * index, which keeps ids distinct between rows of the same grid. The field methods also attach a
 * node identifier to enabled value nodes. Visibility of the ceiling and sales cells is read lazily
 * from the model's show flags.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Annotations;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

using AlneDex.BLTemplate.Services.Contracts;

using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Attributes;

using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.Services.Contracts.Messages;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// 	<para>
    /// 		This Controller was generated and you should not attempt
    /// 		editing it. If you wish to change the logic in this controller, create a new controller that extends
    /// 		it and <see langword="override"/> the corresponding methods
    /// 	</para>
    /// </summary>
    public abstract partial class ComparativeAnalysisEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel>
    {
        
        /// <summary>
        /// 	<para>Initializes the <see cref="T:Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan"/> of the AwardICS field of a resume row.</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAwardICSFieldElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ComparativeAnalysisResumeItemModelValueNode item, int rowIdxComparativeAnalysisResumeItemsRepeater)
        {
            // The span is created with no initial content; its text, attributes and links are all
            // filled in by the assignments below, so they must run before the element is returned.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan AwardICSFieldElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            AwardICSFieldElement.Controller = this;
            // The row index keeps the id distinct per row, for example row 3 gives
            // "spnAwardICSField_3"; the same string is reused as the node identifier name further
            // down.
            AwardICSFieldElement.Id = string.Format("spnAwardICSField_{0}", rowIdxComparativeAnalysisResumeItemsRepeater);
            // The binding is a delegate, so the AwardICS node is read from item each time it is
            // invoked, not captured once here.
            AwardICSFieldElement.ValueNode = ()=>
            {
                return item.Value.AwardICS;
            }
            ;
            AwardICSFieldElement.CssClass = "ComparativeAnalysisResumeGridField";
            AwardICSFieldElement.ParentElement = parent;
            // Text is set to the AwardICS node itself only when the item has a value and that node
            // has a value; otherwise it is null, and the wrapper test below then fails.
            AwardICSFieldElement.Text = (item.HasValue && item.Value.AwardICS.HasValue ? item.Value.AwardICS : null);
            // Only a StringFormatValueWrapper carries a list of sentence values that needs to
            // reach the page; any other kind of text skips this block.
            if (AwardICSFieldElement.Text is StringFormatValueWrapper)
            {
                var staticValues = new List<object>();
                var elementHtmlValueWrapper = AwardICSFieldElement.Text as StringFormatValueWrapper;
                // One entry is built per wrapped value, in the wrapper's order, so the client can
                // match entries by position.
                foreach (var staticValueItem in elementHtmlValueWrapper.Values)
                {
                    // Each entry has an empty value and the wrapped text, with an empty string
                    // where a value is missing; two values, one holding "x" and one empty, give
                    // [{value:"",text:"x"},{value:"",text:""}].
                    staticValues.Add(new
                    {
                        value = string.Empty, text = staticValueItem.HasValue ? staticValueItem.Value : string.Empty
                    }
                    );
                }
                // The list is serialized by JsonHelper in a form meant for an HTML attribute and
                // stored under data-sentencevalues, replacing any earlier value under that key.
                AwardICSFieldElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(staticValues);
            }
            // An identifier is attached only when the item has a value, the AwardICS node exists
            // and it is enabled; disabled or absent nodes keep whatever NodeId they had.
            if (item.HasValue && item.Value.AwardICS is object && item.Value.AwardICS.IsEnabled)
            {
                MVCViewElementNodeIdentifier AwardICSFieldElementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.AwardICS);
                // The identifier name equals the span's Id, which ties the value node to this
                // element for the same row.
                AwardICSFieldElementNodeIdentifier.Name = string.Format("spnAwardICSField_{0}", rowIdxComparativeAnalysisResumeItemsRepeater);
                item.Value.AwardICS.NodeId = AwardICSFieldElementNodeIdentifier;
            }
            // The span is returned with its parent already set; the caller is expected to add it
            // to that parent's children.
            return AwardICSFieldElement;
        }
        /// <summary>
        /// 	<para>
        /// 		Initializes the <see cref="T:Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell"/> that holds the AwardICVCeiling field of a resume row.
        /// 	</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeAwardICVCeilingFieldCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ComparativeAnalysisResumeItemModelValueNode item, int rowIdxComparativeAnalysisResumeItemsRepeater)
        {
            // The cell is the container for the ceiling span and is built before the span so it
            // can be passed in as its parent.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell AwardICVCeilingFieldCellElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            AwardICVCeilingFieldCellElement.Controller = this;
            // Cell ids use the "td" prefix and the same row index as the inner span, so row 2
            // gives "tdAwardICVCeilingFieldCell_2" beside "spnAwardICVCeilingField_2".
            AwardICVCeilingFieldCellElement.Id = string.Format("tdAwardICVCeilingFieldCell_{0}", rowIdxComparativeAnalysisResumeItemsRepeater);
            AwardICVCeilingFieldCellElement.CssClass = "ComparativeAnalysisResumeGridFieldCellRight";
            // Visibility is wrapped in a delegate, so it follows the current model flag at the
            // time it is evaluated rather than its value now.
            AwardICVCeilingFieldCellElement.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(()=>
            {
                // object.Equals against true means only a flag holding true shows the cell; false
                // or a null inner value both hide it.
                return object.Equals(base.Model.ShowCeilingPrice.Value.Value, true);
            }
            );
            AwardICVCeilingFieldCellElement.ParentElement = parent;
            // The child collection must exist before the child is added below, since a new cell is
            // created without one here.
            AwardICVCeilingFieldCellElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span is built through the virtual field method, so an override of that method
            // changes what this cell contains.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan AwardICVCeilingFieldElement = InitializeAwardICVCeilingFieldElement(AwardICVCeilingFieldCellElement, item, rowIdxComparativeAnalysisResumeItemsRepeater);
            // Parent and child are linked both ways: the span's ParentElement was set to this cell
            // inside the field method, and the cell lists the span here.
            AwardICVCeilingFieldCellElement.ChildElements.Add(AwardICVCeilingFieldElement);
            return AwardICVCeilingFieldCellElement;
        }
        /// <summary>
        /// 	<para>Initializes the <see cref="T:Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan"/> of the AwardICVCeiling field of a resume row.</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAwardICVCeilingFieldElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ComparativeAnalysisResumeItemModelValueNode item, int rowIdxComparativeAnalysisResumeItemsRepeater)
        {
            // Follows the same steps as the AwardICS span, bound to the AwardICVCeiling node
            // instead.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan AwardICVCeilingFieldElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            AwardICVCeilingFieldElement.Controller = this;
            AwardICVCeilingFieldElement.Id = string.Format("spnAwardICVCeilingField_{0}", rowIdxComparativeAnalysisResumeItemsRepeater);
            // The delegate reads item.Value.AwardICVCeiling when invoked, so it reflects the node
            // present at that time.
            AwardICVCeilingFieldElement.ValueNode = ()=>
            {
                return item.Value.AwardICVCeiling;
            }
            ;
            AwardICVCeilingFieldElement.CssClass = "ComparativeAnalysisResumeGridField";
            AwardICVCeilingFieldElement.ParentElement = parent;
            // Null Text results when the item or the AwardICVCeiling node has no value, which also
            // skips the sentence-values block.
            AwardICVCeilingFieldElement.Text = (item.HasValue && item.Value.AwardICVCeiling.HasValue ? item.Value.AwardICVCeiling : null);
            if (AwardICVCeilingFieldElement.Text is StringFormatValueWrapper)
            {
                var staticValues = new List<object>();
                var elementHtmlValueWrapper = AwardICVCeilingFieldElement.Text as StringFormatValueWrapper;
                foreach (var staticValueItem in elementHtmlValueWrapper.Values)
                {
                    staticValues.Add(new
                    {
                        value = string.Empty, text = staticValueItem.HasValue ? staticValueItem.Value : string.Empty
                    }
                    );
                }
                // The serialized sentence values go into data-sentencevalues on this span only.
                AwardICVCeilingFieldElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(staticValues);
            }
            // The NodeId is set only for an existing, enabled AwardICVCeiling node of an item that
            // has a value.
            if (item.HasValue && item.Value.AwardICVCeiling is object && item.Value.AwardICVCeiling.IsEnabled)
            {
                MVCViewElementNodeIdentifier AwardICVCeilingFieldElementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.AwardICVCeiling);
                // Using the span id as the name keeps the identifier and the element id identical
                // for each row.
                AwardICVCeilingFieldElementNodeIdentifier.Name = string.Format("spnAwardICVCeilingField_{0}", rowIdxComparativeAnalysisResumeItemsRepeater);
                item.Value.AwardICVCeiling.NodeId = AwardICVCeilingFieldElementNodeIdentifier;
            }
            return AwardICVCeilingFieldElement;
        }
        /// <summary>
        /// 	<para>
        /// 		Initializes the <see cref="T:Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell"/> that holds the AwardICVSales field of a resume row.
        /// 	</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeAwardICVSalesFieldCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ComparativeAnalysisResumeItemModelValueNode item, int rowIdxComparativeAnalysisResumeItemsRepeater)
        {
            // Mirrors the ceiling cell, but its visibility depends on the sales flag.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell AwardICVSalesFieldCellElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            AwardICVSalesFieldCellElement.Controller = this;
            AwardICVSalesFieldCellElement.Id = string.Format("tdAwardICVSalesFieldCell_{0}", rowIdxComparativeAnalysisResumeItemsRepeater);
            AwardICVSalesFieldCellElement.CssClass = "ComparativeAnalysisResumeGridFieldCellRight";
            AwardICVSalesFieldCellElement.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(()=>
            {
                // The cell is shown only when ShowSalesPrice currently holds true; false or null
                // hide it.
                return object.Equals(base.Model.ShowSalesPrice.Value.Value, true);
            }
            );
            AwardICVSalesFieldCellElement.ParentElement = parent;
            // The empty collection is created first so the sales span can be added right after it
            // is built.
            AwardICVSalesFieldCellElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The cell is passed as parent so the span's ParentElement points back at it.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan AwardICVSalesFieldElement = InitializeAwardICVSalesFieldElement(AwardICVSalesFieldCellElement, item, rowIdxComparativeAnalysisResumeItemsRepeater);
            AwardICVSalesFieldCellElement.ChildElements.Add(AwardICVSalesFieldElement);
            return AwardICVSalesFieldCellElement;
        }
        /// <summary>
        /// 	<para>Initializes the <see cref="T:Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan"/> of the AwardICVSales field of a resume row.</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAwardICVSalesFieldElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ComparativeAnalysisResumeItemModelValueNode item, int rowIdxComparativeAnalysisResumeItemsRepeater)
        {
            // Same construction as the other field spans, bound to the AwardICVSales node.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan AwardICVSalesFieldElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            AwardICVSalesFieldElement.Controller = this;
            AwardICVSalesFieldElement.Id = string.Format("spnAwardICVSalesField_{0}", rowIdxComparativeAnalysisResumeItemsRepeater);
            // Invoked lazily, the delegate returns the AwardICVSales node held by item at that
            // moment.
            AwardICVSalesFieldElement.ValueNode = ()=>
            {
                return item.Value.AwardICVSales;
            }
            ;
            AwardICVSalesFieldElement.CssClass = "ComparativeAnalysisResumeGridField";
            AwardICVSalesFieldElement.ParentElement = parent;
            // Text holds the AwardICVSales node only when both the item and that node have values,
            // and is null otherwise.
            AwardICVSalesFieldElement.Text = (item.HasValue && item.Value.AwardICVSales.HasValue ? item.Value.AwardICVSales : null);
            if (AwardICVSalesFieldElement.Text is StringFormatValueWrapper)
            {
                var staticValues = new List<object>();
                var elementHtmlValueWrapper = AwardICVSalesFieldElement.Text as StringFormatValueWrapper;
                foreach (var staticValueItem in elementHtmlValueWrapper.Values)
                {
                    staticValues.Add(new
                    {
                        value = string.Empty, text = staticValueItem.HasValue ? staticValueItem.Value : string.Empty
                    }
                    );
                }
                // The data-sentencevalues attribute is written only when Text turned out to be a
                // StringFormatValueWrapper.
                AwardICVSalesFieldElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(staticValues);
            }
            // The identifier is attached only for an existing, enabled AwardICVSales node.
            if (item.HasValue && item.Value.AwardICVSales is object && item.Value.AwardICVSales.IsEnabled)
            {
                MVCViewElementNodeIdentifier AwardICVSalesFieldElementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.AwardICVSales);
                // The name matches the span id for the same row.
                AwardICVSalesFieldElementNodeIdentifier.Name = string.Format("spnAwardICVSalesField_{0}", rowIdxComparativeAnalysisResumeItemsRepeater);
                item.Value.AwardICVSales.NodeId = AwardICVSalesFieldElementNodeIdentifier;
            }
            return AwardICVSalesFieldElement;
        }
        /// <summary>
        /// 	<para>
        /// 		Initializes the <see cref="T:Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell"/> that holds the ReplyTotalValue field of a resume row.
        /// 	</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeReplyTotalValueFieldCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ComparativeAnalysisResumeItemModelValueNode item, int rowIdxComparativeAnalysisResumeItemsRepeater)
        {
            // Unlike the ceiling and sales cells, this cell gets no IsVisible delegate, so nothing
            // here hides it.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell ReplyTotalValueFieldCellElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            ReplyTotalValueFieldCellElement.Controller = this;
            // The row index suffix matches the one given to the child built below.
            ReplyTotalValueFieldCellElement.Id = string.Format("tdReplyTotalValueFieldCell_{0}", rowIdxComparativeAnalysisResumeItemsRepeater);
            ReplyTotalValueFieldCellElement.CssClass = "ComparativeAnalysisResumeGridFieldCellRight";
            ReplyTotalValueFieldCellElement.ParentElement = parent;
            ReplyTotalValueFieldCellElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The child is a currency box built by InitializeReplyTotalValueFieldNumericElement,
            // not a span; it receives this cell as its parent.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox ReplyTotalValueFieldElement = InitializeReplyTotalValueFieldNumericElement(ReplyTotalValueFieldCellElement, item, rowIdxComparativeAnalysisResumeItemsRepeater);
            // The currency box is added as the cell's only child before the cell is returned.
            ReplyTotalValueFieldCellElement.ChildElements.Add(ReplyTotalValueFieldElement);
            return ReplyTotalValueFieldCellElement;
        }
    }
}
