/*
 * Builds the view-element subtree for one item of a grid. A span shows the item's project name,
 * and two table rows, resources and result, each hold a label cell and a field cell. Every builder
 * takes the parent element, the item's value node and the row index. The index is folded into each
 * element Id, so the ids stay distinct across grid rows. A row builder creates its cells and each
 * cell creates its child, so one row call yields the whole row. Span builders also write a node
 * identifier back onto an enabled model node, naming it with the same string as the span's Id.
 */
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Binding;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Sorting;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Queries;
using Fenlalio.CommonLibrary.MetaModels.Serializers;
using Fenlalio.CommonLibrary.MVCExceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.UserContext;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Client.Generated;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Models.Generated;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.ReferenceData;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Marketplace.Services;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureDocuments.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ModelValidation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.BusinessItemLibrary.MVC.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Models.Generated;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace.ExternalIntegration;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MetaModels.Generated;
using AlneDex.Mvc.Community.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.BI.MvcLib.Services;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.Translator.Services.Contracts.Generated;
using Fenlalio.BI.MvcLib.Components;
using Fenlalio.CommonLibrary.Authentication;
using Fenlalio.CommonLibrary.MvcLib.Authentication;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.Mvc.Community.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.BLTemplate.Mvc.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        public virtual MVCViewSpan InitializeProjectSpanElement(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
        {
            // ValueNode is a lambda, so item.Value.ProjectName is read each time the element asks
            // for its value rather than once here. Id for row index 3 is "spnProjectSpan_3".
            var result = new MVCViewSpan(null) { Controller = this, Id = string.Format("spnProjectSpan_{0}", rowIdxBPINGrid), ValueNode = () => { return item.Value.ProjectName; }, ParentElement = parent };
                        // The && short-circuits, so ProjectName is not read when the item itself
                        // has no value. Text becomes null when either the item or its project name
                        // has no value.
                        result.Text = item.HasValue&&item.Value.ProjectName.HasValue? item.Value.ProjectName:null;
            // Only formatted text carries arguments, so only then are they copied into an
            // attribute.
            if(result.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var sentenceValue = result.Text as StringFormatValueWrapper;
                // Each format argument becomes one entry with an empty ValueId. A missing argument
                // becomes an empty string, so the entry count always equals the argument count.
                // Two arguments, "A" and one without a value, give
                // [{ValueId:"",Value:"A"},{ValueId:"",Value:""}].
                foreach(var formatValue in sentenceValue.Values)
                {
                    values.Add(new { ValueId = string.Empty, Value = formatValue.HasValue?formatValue.Value: string.Empty });
                }
                // The list is serialized through JsonHelper for use inside an HTML attribute,
                // under the fixed name data-sentencevalues.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            
            // Only a present, non-null, enabled node gets an identifier, so disabled project names
            // stay unlinked to this span.
            if(item.HasValue && item.Value.ProjectName != null && item.Value.ProjectName.IsEnabled)
            {
                var nodeIdentifierspnProjectSpan = new MVCViewElementNodeIdentifier(item.Value.ProjectName);
                        // The identifier name is built with the same format and index as the span
                        // Id, which keeps the model node and the rendered span matched by name.
                        nodeIdentifierspnProjectSpan.Name = string.Format("spnProjectSpan_{0}", rowIdxBPINGrid);
                        // This assignment changes the model node, not just the view element, so
                        // calling the builder has a side effect on the item.
                        item.Value.ProjectName.NodeId = nodeIdentifierspnProjectSpan;
            }

            return result;
        }
                
        /// <summary>
        /// The label cell is added before the field cell, which sets the left-to-right order of the
        /// rendered row.
        /// </summary>
        public virtual MVCViewTableRow InitializeResourcesRowElement(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
        {
            var result = new MVCViewTableRow(null) {Controller = this, Id = string.Format("trResourcesRow_{0}", rowIdxBPINGrid), ParentElement = parent};
// The Cells collection is created here before any Add, so the row starts with exactly the two
// cells below.
result.Cells =new MVCViewTableCellCollection();
var tableCell1 = InitializeResourcesRowCell1Element(result, item, rowIdxBPINGrid);
            result.Cells.Add(tableCell1);            
var tableCell2 = InitializeResourcesRowCell2Element(result, item, rowIdxBPINGrid);
            result.Cells.Add(tableCell2);
            return result;
        }

        public virtual MVCViewTableCell InitializeResourcesRowCell1Element(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
        {
            // The cell Id extends the row Id, so row index 2 gives "trResourcesRow_2_tdCell1".
            // CssClass "Label" marks this as the caption column.
            var result = new MVCViewTableCell(null) {Controller = this, Id = string.Format("trResourcesRow_{0}_tdCell1", rowIdxBPINGrid), CssClass = "Label", ParentElement = parent};
            result.ChildElements= new MVCViewElementCollection<MVCViewElement>();
            var label = InitializeResourcesLabelElement(result, item, rowIdxBPINGrid);
            result.ChildElements.Add(label);            
            return result;
        }

        public virtual MVCViewLabel InitializeResourcesLabelElement(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
        {
            // One fixed string serves as help text, title and visible text, so changing it here
            // changes all three.
            StringValueWrapper toolTip = "Resources";
            // The key string passed to the constructor is fixed per label and does not include the
            // row index; only Id varies by row.
            var result = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblResourcesLabel@") {Controller = this, Id = string.Format("lblResourcesLabel_{0}", rowIdxBPINGrid), ParentElement = parent, HelpText = toolTip, Title = toolTip, Text = toolTip};
            // The same argument handling used for spans, applied to the label's Text.
            if(result.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var sentenceValue = result.Text as StringFormatValueWrapper;
                foreach(var formatValue in sentenceValue.Values)
                {
                    values.Add(new { ValueId = string.Empty, Value = formatValue.HasValue?formatValue.Value: string.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            
            return result;
        }

        public virtual MVCViewTableCell InitializeResourcesRowCell2Element(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
        {
            // The second cell uses CssClass "Field" and the "_tdCell2" suffix, so row index 2
            // gives "trResourcesRow_2_tdCell2".
            var result = new MVCViewTableCell(null) {Controller = this, Id = string.Format("trResourcesRow_{0}_tdCell2", rowIdxBPINGrid), CssClass = "Field", ParentElement = parent};
            result.ChildElements= new MVCViewElementCollection<MVCViewElement>();
            var span = InitializeResourcesSpanElement(result, item, rowIdxBPINGrid);
            result.ChildElements.Add(span);            
            return result;
        }

        public virtual MVCViewSpan InitializeResourcesSpanElement(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
        {
            // Same pattern as the project span, bound lazily to item.Value.Resources. Id for row
            // index 0 is "spnResourcesSpan_0".
            var result = new MVCViewSpan(null) { Controller = this, Id = string.Format("spnResourcesSpan_{0}", rowIdxBPINGrid), ValueNode = () => { return item.Value.Resources; }, ParentElement = parent };
                        // Text is null unless both the item and its Resources node have a value.
                        result.Text = item.HasValue&&item.Value.Resources.HasValue? item.Value.Resources:null;
            if(result.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var sentenceValue = result.Text as StringFormatValueWrapper;
                foreach(var formatValue in sentenceValue.Values)
                {
                    // Missing arguments become empty strings, so the serialized list has one entry
                    // per argument.
                    values.Add(new { ValueId = string.Empty, Value = formatValue.HasValue?formatValue.Value: string.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            
            // Only an enabled Resources node is given an identifier named like the span Id.
            if(item.HasValue && item.Value.Resources != null && item.Value.Resources.IsEnabled)
            {
                var nodeIdentifierspnResourcesSpan = new MVCViewElementNodeIdentifier(item.Value.Resources);
                        nodeIdentifierspnResourcesSpan.Name = string.Format("spnResourcesSpan_{0}", rowIdxBPINGrid);
                        // Like the project span, this writes the identifier onto the model's
                        // Resources node.
                        item.Value.Resources.NodeId = nodeIdentifierspnResourcesSpan;
            }

            return result;
        }
                
        public virtual MVCViewTableRow InitializeResulteRowElement(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
        {
            // The row and cell ids use the spelling "Resulte", while the label built below uses
            // "lblResultLabel". Anything that looks these elements up must use each spelling
            // exactly as written.
            var result = new MVCViewTableRow(null) {Controller = this, Id = string.Format("trResulteRow_{0}", rowIdxBPINGrid), ParentElement = parent};
result.Cells =new MVCViewTableCellCollection();
// Cell order again puts the label first and the field second.
var tableCell1 = InitializeResulteRowCell1Element(result, item, rowIdxBPINGrid);
            result.Cells.Add(tableCell1);            
var tableCell2 = InitializeResulteRowCell2Element(result, item, rowIdxBPINGrid);
            result.Cells.Add(tableCell2);
            return result;
        }

        public virtual MVCViewTableCell InitializeResulteRowCell1Element(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
        {
            // Row index 4 gives "trResulteRow_4_tdCell1". No field-cell builder for this row is
            // defined among these methods, so InitializeResulteRowCell2Element is resolved
            // elsewhere in the class.
            var result = new MVCViewTableCell(null) {Controller = this, Id = string.Format("trResulteRow_{0}_tdCell1", rowIdxBPINGrid), CssClass = "Label", ParentElement = parent};
            result.ChildElements= new MVCViewElementCollection<MVCViewElement>();
            var label = InitializeResultLabelElement(result, item, rowIdxBPINGrid);
            result.ChildElements.Add(label);            
            return result;
        }

        public virtual MVCViewLabel InitializeResultLabelElement(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
        {
            // "Result" is the fixed text shown, used as title and help text as well.
            StringValueWrapper toolTip = "Result";
            var result = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblResultLabel@") {Controller = this, Id = string.Format("lblResultLabel_{0}", rowIdxBPINGrid), ParentElement = parent, HelpText = toolTip, Title = toolTip, Text = toolTip};
            // Any format arguments in the label text go into data-sentencevalues, one entry each,
            // with empty strings for missing values.
            if(result.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var sentenceValue = result.Text as StringFormatValueWrapper;
                foreach(var formatValue in sentenceValue.Values)
                {
                    values.Add(new { ValueId = string.Empty, Value = formatValue.HasValue?formatValue.Value: string.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            
            return result;
        }
    }
}
