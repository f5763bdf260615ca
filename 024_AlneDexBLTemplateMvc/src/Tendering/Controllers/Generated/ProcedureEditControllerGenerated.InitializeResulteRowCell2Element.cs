using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.FormControls;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.ReferenceData.Services.Contracts.Currency;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Marketplace.Models;
using System.Diagnostics.CodeAnalysis;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Web;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Services;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base class for controllers of views that uses models @AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel.
    /// </summary>
    /// <remarks>
    /// This file will be overwritten by the generator. Do not make manual modifications to this file.
    /// </remarks>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Initializes a new instance of the MVCViewTableCell element.
        /// </summary>
        /// <param name="parent">The parent element for the element to be initialized.</param>
        /// <returns>A new MVCViewTableCell instance.</returns>
        public virtual MVCViewTableCell InitializeResulteRowCell2Element(MVCViewElement parent, BPINItemModelValueNode item, Int32 rowIdxBPINGrid)
        {
            // Element Ids embed the grid row index, so each row of the item grid gets distinct
            // Ids. Row 0 gives "trResulteRow_0_tdCell2".
            var currentElement = new MVCViewTableCell
             {
                 Controller = this,
                 Id = string.Format("trResulteRow_{0}_tdCell2", rowIdxBPINGrid),

                
                
                CssClass = "Field",
                
                
                 ParentElement = parent,
             };
             
             // The child collection must exist before the span is added below.
             currentElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
             
             // The cell is passed as the parent, so the span's ParentElement points back to this
             // cell.
             var nextele_e702e8f4e81a4e5a8b3e263b65661812 = InitializeResultSpanElement(currentElement, item, rowIdxBPINGrid);
             currentElement.ChildElements.Add(nextele_e702e8f4e81a4e5a8b3e263b65661812);
             
             return currentElement;
        }
        
        /// <summary>
        /// Initializes a new instance of the MVCViewSpan element.
        /// </summary>
        /// <param name="parent">The parent element for the element to be initialized.</param>
        /// <returns>A new MVCViewSpan instance.</returns>
        public virtual MVCViewSpan InitializeResultSpanElement(MVCViewElement parent, BPINItemModelValueNode item, Int32 rowIdxBPINGrid)
        {
            var currentElement = new MVCViewSpan
             {
                 Controller = this,
                 Id = string.Format("spnResultSpan_{0}", rowIdxBPINGrid),

                ValueNode = () => item.Value.Result,
                
                
                
                
                
                 ParentElement = parent,
             };
             // Text is set only when the row has a value and Result has a value. Otherwise it
             // stays null, so an empty or absent item shows an empty span rather than throwing.
             // ValueNode is a deferred lambda and is not evaluated here, so it does not run this
             // check.
             currentElement.Text = (item.HasValue && item.Value.Result.HasValue ? item.Value.Result : null);
            // Only a StringFormatValueWrapper carries sentence values. Any other text type, or
            // null, skips the data attribute entirely.
            if (currentElement.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var sentenceFormatValueWrapper = currentElement.Text as StringFormatValueWrapper;
                foreach (var w in sentenceFormatValueWrapper.Values)
                {
                    // Each placeholder value becomes an object with an empty type. A placeholder
                    // without a value is written as an empty string, so the list keeps one entry
                    // per placeholder and its positions line up with the format.
                    sentenceValues.Add(new { type = string.Empty, value = w.HasValue ? w.Value : string.Empty });
                }
                // The list is serialized for use inside an HTML attribute, so the client can read
                // the values alongside the span.
                currentElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
             
            // Binding happens only when the row has a value and the Result node exists and is
            // enabled. A disabled or missing node keeps whatever NodeId it had, so the span stays
            // unlinked.
            if (item.HasValue && item.Value.Result != null && item.Value.Result.IsEnabled)
            {
                var msElementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Result);
                // The identifier name is the same string as the span Id, so the bound node and the
                // rendered element match per row. For row 3 both are "spnResultSpan_3". If either
                // format changes alone, the link breaks.
                msElementNodeIdentifier.Name = string.Format("spnResultSpan_{0}", rowIdxBPINGrid);
                item.Value.Result.NodeId = msElementNodeIdentifier;// Identifier that identifies a node in the tree.
            }
            
             return currentElement;
        }
        /// <summary>
        /// Initializes a new instance of the MVCViewTableRow element.
        /// </summary>
        /// <param name="parent">The parent element for the element to be initialized.</param>
        /// <returns>A new MVCViewTableRow instance.</returns>
        public virtual MVCViewTableRow InitializeTermRowElement(MVCViewElement parent, BPINItemModelValueNode item, Int32 rowIdxBPINGrid)
        {
            // This row holds a label cell and a value cell for the item's Term. Both cells get the
            // same item and row index.
            var currentElement = new MVCViewTableRow
             {
                 Controller = this,
                 Id = string.Format("trTermRow_{0}", rowIdxBPINGrid),

                 ParentElement = parent,
             };
             // Cells are added in order, so the label cell comes before the value cell.
             currentElement.Cells = new MVCViewTableCellCollection();
             
             var nextele_110d5e7c1ef14e93956e69b264f40dc0 = InitializeTermRowCell1Element(currentElement, item, rowIdxBPINGrid);
             currentElement.Cells.Add(nextele_110d5e7c1ef14e93956e69b264f40dc0);
             
             var nextele_182c1c34bf354c1e959ed3bf9ff05f30 = InitializeTermRowCell2Element(currentElement, item, rowIdxBPINGrid);
             currentElement.Cells.Add(nextele_182c1c34bf354c1e959ed3bf9ff05f30);
             
             return currentElement;
        }
        
        /// <summary>
        /// Initializes a new instance of the MVCViewTableCell element.
        /// </summary>
        /// <param name="parent">The parent element for the element to be initialized.</param>
        /// <returns>A new MVCViewTableCell instance.</returns>
        public virtual MVCViewTableCell InitializeTermRowCell1Element(MVCViewElement parent, BPINItemModelValueNode item, Int32 rowIdxBPINGrid)
        {
            // The "Label" class marks this as the caption cell. The second cell uses "Field".
            var currentElement = new MVCViewTableCell
             {
                 Controller = this,
                 Id = string.Format("trTermRow_{0}_tdCell1", rowIdxBPINGrid),

                
                
                CssClass = "Label",
                
                
                 ParentElement = parent,
             };
             
             currentElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
             
             var nextele_c2542484060942ca86ac697fead2b099 = InitializeTermLabelElement(currentElement, item, rowIdxBPINGrid);
             currentElement.ChildElements.Add(nextele_c2542484060942ca86ac697fead2b099);
             
             return currentElement;
        }
        
        /// <summary>
        /// Initializes a new instance of the MVCViewLabel element.
        /// </summary>
        /// <param name="parent">The parent element for the element to be initialized.</param>
        /// <returns>A new MVCViewLabel instance.</returns>
        public virtual MVCViewLabel InitializeTermLabelElement(MVCViewElement parent, BPINItemModelValueNode item, Int32 rowIdxBPINGrid)
        {
            // One wrapper instance is shared as help text, title and text. Replacing it on one
            // property does not change the others, but changing the wrapper itself affects all
            // three.
            StringValueWrapper titleWrapper = new StringValueWrapper("Term");
            // The key passed to the label differs from the fixed "Term" wrapper text. Which one is
            // shown depends on MVCViewLabel.
            var currentElement = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblTermLabel@")
             {
                 Controller = this,
                 Id = string.Format("lblTermLabel_{0}", rowIdxBPINGrid),

                 ParentElement = parent,
                 HelpText = titleWrapper,


                 Title = titleWrapper,
                 Text = titleWrapper,
             };
             
            // Text here is a StringValueWrapper, so this branch only runs if Text is replaced by a
            // format wrapper.
            if (currentElement.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var sentenceFormatValueWrapper = currentElement.Text as StringFormatValueWrapper;
                foreach (var w in sentenceFormatValueWrapper.Values)
                {
                    sentenceValues.Add(new { type = string.Empty, value = w.HasValue ? w.Value : string.Empty });
                }
                currentElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
             
             return currentElement;
        }
        
        /// <summary>
        /// Initializes a new instance of the MVCViewTableCell element.
        /// </summary>
        /// <param name="parent">The parent element for the element to be initialized.</param>
        /// <returns>A new MVCViewTableCell instance.</returns>
        public virtual MVCViewTableCell InitializeTermRowCell2Element(MVCViewElement parent, BPINItemModelValueNode item, Int32 rowIdxBPINGrid)
        {
            // The value cell for the Term row. Its Id ends in "_tdCell2", matching the label
            // cell's "_tdCell1" for the same row.
            var currentElement = new MVCViewTableCell
             {
                 Controller = this,
                 Id = string.Format("trTermRow_{0}_tdCell2", rowIdxBPINGrid),

                
                
                CssClass = "Field",
                
                
                 ParentElement = parent,
             };
             
             currentElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
             
             var nextele_fc39cf8c0d074b4f882d8979cb8e677b = InitializeTermSpanElement(currentElement, item, rowIdxBPINGrid);
             currentElement.ChildElements.Add(nextele_fc39cf8c0d074b4f882d8979cb8e677b);
             
             return currentElement;
        }
        
        /// <summary>
        /// Initializes a new instance of the MVCViewSpan element.
        /// </summary>
        /// <param name="parent">The parent element for the element to be initialized.</param>
        /// <returns>A new MVCViewSpan instance.</returns>
        public virtual MVCViewSpan InitializeTermSpanElement(MVCViewElement parent, BPINItemModelValueNode item, Int32 rowIdxBPINGrid)
        {
            var currentElement = new MVCViewSpan
             {
                 Controller = this,
                 Id = string.Format("spnTermSpan_{0}", rowIdxBPINGrid),

                ValueNode = () => item.Value.Term,
                
                
                
                
                
                 ParentElement = parent,
             };
             // Term text is filled only when both the row and Term have values. Otherwise it stays
             // null.
             currentElement.Text = (item.HasValue && item.Value.Term.HasValue ? item.Value.Term : null);
            if (currentElement.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var sentenceFormatValueWrapper = currentElement.Text as StringFormatValueWrapper;
                foreach (var w in sentenceFormatValueWrapper.Values)
                {
                    // Missing placeholder values become empty strings, so the entry count still
                    // matches the placeholders.
                    sentenceValues.Add(new { type = string.Empty, value = w.HasValue ? w.Value : string.Empty });
                }
                currentElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
             
            // Binding happens only when the row has a value and the Term node exists and is
            // enabled. This mirrors the Result span, so both spans in a row follow the same rule.
            if (item.HasValue && item.Value.Term != null && item.Value.Term.IsEnabled)
            {
                var msElementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Term);
                // This name must equal the span Id "spnTermSpan_{row}", so the Term node links to
                // the element rendered for the same row.
                msElementNodeIdentifier.Name = string.Format("spnTermSpan_{0}", rowIdxBPINGrid);
                item.Value.Term.NodeId = msElementNodeIdentifier;// Identifier that identifies a node in the tree.
            }
            
             return currentElement;
        }
        /// <summary>
        /// Initializes a new instance of the MVCViewTableRow element.
        /// </summary>
        /// <param name="parent">The parent element for the element to be initialized.</param>
        /// <returns>A new MVCViewTableRow instance.</returns>
        public virtual MVCViewTableRow InitializeFinalTermRowElement(MVCViewElement parent, BPINItemModelValueNode item, Int32 rowIdxBPINGrid)
        {
            // This row is built like the Term row: a label cell followed by a value cell, each
            // keyed by the row index. Row 2 gives "trFinalTermRow_2".
            var currentElement = new MVCViewTableRow
             {
                 Controller = this,
                 Id = string.Format("trFinalTermRow_{0}", rowIdxBPINGrid),

                 ParentElement = parent,
             };
             // Cell order sets the column order, with the label first.
             currentElement.Cells = new MVCViewTableCellCollection();
             
             var nextele_cbd6f6a733724f77b43b4f1884ddf7c9 = InitializeFinalTermRowCell1Element(currentElement, item, rowIdxBPINGrid);
             currentElement.Cells.Add(nextele_cbd6f6a733724f77b43b4f1884ddf7c9);
             
             var nextele_a6f57a582b9e4517be2911e2b244e8a3 = InitializeFinalTermRowCell2Element(currentElement, item, rowIdxBPINGrid);
             currentElement.Cells.Add(nextele_a6f57a582b9e4517be2911e2b244e8a3);
             
             return currentElement;
        }
        
        /// <summary>
        /// Initializes a new instance of the MVCViewTableCell element.
        /// </summary>
        /// <param name="parent">The parent element for the element to be initialized.</param>
        /// <returns>A new MVCViewTableCell instance.</returns>
        public virtual MVCViewTableCell InitializeFinalTermRowCell1Element(MVCViewElement parent, BPINItemModelValueNode item, Int32 rowIdxBPINGrid)
        {
            // The label cell for the final term. Its child label is created with this cell as its
            // parent.
            var currentElement = new MVCViewTableCell
             {
                 Controller = this,
                 Id = string.Format("trFinalTermRow_{0}_tdCell1", rowIdxBPINGrid),

                
                
                CssClass = "Label",
                
                
                 ParentElement = parent,
             };
             
             currentElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
             
             var nextele_8c31b817129b4452beeb62b3aa9fe94e = InitializeFinalTermLabelElement(currentElement, item, rowIdxBPINGrid);
             currentElement.ChildElements.Add(nextele_8c31b817129b4452beeb62b3aa9fe94e);
             
             return currentElement;
        }
    }
}
