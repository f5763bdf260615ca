/*
 * Builds the view elements for one row of the comparative analysis resume repeater: a read-only
 * currency box for the reply total value, and right-aligned table cells that each wrap a span for
 * the ICS or ICV ceiling value. Every method receives the parent element, the row's item node and
 * the row index, and uses the index as a suffix so each row gets distinct element ids. Each cell
 * method creates the cell, gives it a visibility delegate based on a model flag, then calls the
 * matching span initializer with the cell as parent and adds the span as its only child. When a
 * bound model node is enabled, a node identifier named like the element is stored back on that
 * node, linking the model value to the rendered element.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Helpers;
    
    public abstract partial class ComparativeAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeAnalysisEditModel>
    {
        
        /// <summary>
        /// Inicializa o elemento visual: cbxReplyTotalValueFieldNumeric
        /// </summary>
        public virtual MvcViewCurrencyBox InitializeReplyTotalValueFieldNumericElement(MVCViewElement parent, ComparativeAnalysisResumeItemModelValueNode item, int rowIdxComparativeAnalysisResumeItemsRepeater)
        {
            // One empty wrapper is shared by HelpText and Title, so both always show the same
            // text.
            StringValueWrapper helpText = new StringValueWrapper("");
            MvcViewCurrencyBox aux;
            MVCViewElementNodeIdentifier nodeId;
            MvcViewCurrencyBox result = new MvcViewCurrencyBox("BusinessLine.Tendering.ComparativeAnalysisEdit.cbxReplyTotalValueFieldNumeric@");
            result.Controller = this;
            // For row 3 this gives cbxReplyTotalValueFieldNumeric_3; Name uses the same string,
            // which the node identifier below also reuses.
            result.Id = string.Format("cbxReplyTotalValueFieldNumeric_{0}", rowIdxComparativeAnalysisResumeItemsRepeater);
            result.Name = string.Format("cbxReplyTotalValueFieldNumeric_{0}", rowIdxComparativeAnalysisResumeItemsRepeater);
            // ValueNode is a lambda, so the node is looked up whenever the element asks for it,
            // while Value below is assigned from the node once, at build time.
            result.ValueNode = () => item.Value.ReplyTotalValue;
            result.CssClass = "ComparativeAnalysisResumeGridField";
            // The box is always disabled, so in this grid it only displays the total.
            result.IsEnabled = false;
            result.ParentElement = parent;
            result.HelpText = helpText;
            result.Title = helpText;
            aux = result;
            aux.Value = item.Value.ReplyTotalValue;
            // The minimum is copied only when the node exists and its bound holds a value;
            // otherwise the box keeps the MinValue it already had.
            if ((item.Value.ReplyTotalValue != null) 
                        && (item.Value.ReplyTotalValue.MinValue != null) 
                        && item.Value.ReplyTotalValue.MinValue.HasValue)
            {
                aux.MinValue = item.Value.ReplyTotalValue.MinValue;
            }
            // Same rule as the minimum: no node or no bound value leaves MaxValue untouched.
            if ((item.Value.ReplyTotalValue != null) && (item.Value.ReplyTotalValue.MaxValue != null) 
                        && item.Value.ReplyTotalValue.MaxValue.HasValue)
            {
                aux.MaxValue = item.Value.ReplyTotalValue.MaxValue;
            }
            // Precision comes from the model-wide totals setting, so every row uses the same
            // number of decimal places.
            aux.DecimalDigits = this.Model.TotalsDecimalPlaces;
            // Only an enabled node gets a NodeId; a disabled or missing node keeps whatever NodeId
            // it had.
            if ((item.HasValue && (item.Value.ReplyTotalValue != null)) 
                        && item.Value.ReplyTotalValue.IsEnabled)
            {
                nodeId = new MVCViewElementNodeIdentifier(item.Value.ReplyTotalValue);
                nodeId.Name = string.Format("cbxReplyTotalValueFieldNumeric_{0}", rowIdxComparativeAnalysisResumeItemsRepeater);
                item.Value.ReplyTotalValue.NodeId = nodeId;
            }
            return aux;
        }
        
        /// <summary>
        /// Define a celula que contém o elemento: spnReplyICSField
        /// </summary>
        public virtual MVCViewTableCell InitializeReplyICSFieldCellElement(MVCViewElement parent, ComparativeAnalysisResumeItemModelValueNode item, int rowIdxComparativeAnalysisResumeItemsRepeater)
        {
            MVCViewTableCell aux;
            MVCViewSpan child;
            MVCViewTableCell result = new MVCViewTableCell(null);
            result.Controller = this;
            result.Id = string.Format("tdReplyICSFieldCell_{0}", rowIdxComparativeAnalysisResumeItemsRepeater);
            result.CssClass = "ComparativeAnalysisResumeGridFieldCellRight";
            // The delegate is evaluated when visibility is read, so later changes to ShowCostPrice
            // take effect without rebuilding; object.Equals against true yields false for any
            // stored value other than true.
            result.IsVisible = new DelegateValueWrapper<Nullable<System.Boolean>>(() => new Nullable<System.Boolean>(object.Equals(this.Model.ShowCostPrice.Value.Value, true)));
            result.ParentElement = parent;
            aux = result;
            aux.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span is built with this cell as its parent, so the parent link and the child
            // collection point at each other.
            child = this.InitializeReplyICSFieldElement(aux, item, rowIdxComparativeAnalysisResumeItemsRepeater);
            aux.ChildElements.Add(child);
            return aux;
        }
        
        /// <summary>
        /// Inicializa o elemento visual: spnReplyICSField
        /// </summary>
        public virtual MVCViewSpan InitializeReplyICSFieldElement(MVCViewElement parent, ComparativeAnalysisResumeItemModelValueNode item, int rowIdxComparativeAnalysisResumeItemsRepeater)
        {
            MVCViewSpan aux;
            List<object> values;
            StringFormatValueWrapper wrapper;
            MVCViewElementNodeIdentifier nodeId;
            MVCViewSpan result = new MVCViewSpan(null);
            result.Controller = this;
            result.Id = string.Format("spnReplyICSField_{0}", rowIdxComparativeAnalysisResumeItemsRepeater);
            result.ValueNode = () => item.Value.ReplyICS;
            result.CssClass = "ComparativeAnalysisResumeGridField";
            result.ParentElement = parent;
            aux = result;
            // Text is the ReplyICS node only when the item and that node hold a value; otherwise
            // it is null and the sentence block below is skipped.
            aux.Text = (IValueWrapper<string>)((item.HasValue && item.Value.ReplyICS.HasValue) ? item.Value.ReplyICS : null);
            // For a format wrapper, each argument becomes an entry with empty Text and its Value,
            // or an empty string when it has none, and the list is serialized into the
            // data-sentencevalues HTML attribute.
            if ((aux.Text as StringFormatValueWrapper) != null)
            {
                values = new List<object>();
                wrapper = (aux.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> val in wrapper.Values)
                {
                    values.Add(new { Text = string.Empty, Value = (val.HasValue ? val.Value : string.Empty)});
                }
                aux.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            // Same NodeId rule as the currency box, with the span's id as the name.
            if ((item.HasValue && (item.Value.ReplyICS != null)) && item.Value.ReplyICS.IsEnabled)
            {
                nodeId = new MVCViewElementNodeIdentifier(item.Value.ReplyICS);
                nodeId.Name = string.Format("spnReplyICSField_{0}", rowIdxComparativeAnalysisResumeItemsRepeater);
                item.Value.ReplyICS.NodeId = nodeId;
            }
            return aux;
        }
        
        /// <summary>
        /// Define a celula que contém o elemento: spnReplyICVCeilingField
        /// </summary>
        public virtual MVCViewTableCell InitializeReplyICVCeilingFieldCellElement(MVCViewElement parent, ComparativeAnalysisResumeItemModelValueNode item, int rowIdxComparativeAnalysisResumeItemsRepeater)
        {
            MVCViewTableCell aux;
            MVCViewSpan child;
            MVCViewTableCell result = new MVCViewTableCell(null);
            result.Controller = this;
            result.Id = string.Format("tdReplyICVCeilingFieldCell_{0}", rowIdxComparativeAnalysisResumeItemsRepeater);
            result.CssClass = "ComparativeAnalysisResumeGridFieldCellRight";
            // Mirrors the ICS cell, but visibility follows ShowCeilingPrice instead of
            // ShowCostPrice.
            result.IsVisible = new DelegateValueWrapper<Nullable<System.Boolean>>(() => new Nullable<System.Boolean>(object.Equals(this.Model.ShowCeilingPrice.Value.Value, true)));
            result.ParentElement = parent;
            aux = result;
            aux.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The ceiling span is created with this cell as parent and becomes its only child.
            child = this.InitializeReplyICVCeilingFieldElement(aux, item, rowIdxComparativeAnalysisResumeItemsRepeater);
            aux.ChildElements.Add(child);
            return aux;
        }
    }
}
