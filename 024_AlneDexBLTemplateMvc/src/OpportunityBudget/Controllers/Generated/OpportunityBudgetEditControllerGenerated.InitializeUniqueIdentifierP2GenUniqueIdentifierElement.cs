/*
 * Builds the read-only span elements for four columns of one row in a budget comparative analysis
 * list: unique identifier, name, reference and request unique identifier. Each method runs the
 * same sequence. It creates an empty span and links it to this controller and to the column
 * element passed in. It gives the span an id ending in the row index, binds it lazily to the row's
 * field and copies the field's text when it has a value. It then serializes any format-string
 * parameters into a data attribute and stamps the field node with an identifier named like the
 * span. The methods share no state: the caller supplies column, row item and index and receives
 * the span back.
 */
namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
    #region using statements



    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Xml.XPath;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modules;
    using AlneDex.BLTemplate.Mvc;
    using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.CommonBusiness.Mvc;
    using Newtonsoft.Json;
    
    #endregion
    
    public abstract partial class OpportunityBudgetEditControllerGenerated : BusinessLineControllerBase<OpportunityBudgetEditModel>
    {
        
        /// <summary>
        /// Responsible for creating the UniqueIdentifierP2Gen bucket. Consists of a element with the following id's tdUniqueIdentifierP2Gen_spnUniqueIdentifier_{idx}
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeUniqueIdentifierP2GenUniqueIdentifierElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement uniqueIdentifierColumn, global::AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelValueNode item, Int32 rowIdxBudgetComparativeAnalysis)  {
            // The span starts with no text; its Text is filled from the row a few steps below.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan uniqueIdentifierElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(default(string));
            uniqueIdentifierElement.Controller = this;
            // With row index 3 the id becomes "tdUniqueIdentifierP2Gen_spnUniqueIdentifier_3"; the
            // suffix is what keeps ids distinct across rows, so each row needs its own index.
            uniqueIdentifierElement.Id = string.Format("tdUniqueIdentifierP2Gen_spnUniqueIdentifier_{0}", rowIdxBudgetComparativeAnalysis);
            // The lambda defers reading item.Value until ValueNode is invoked, so it sees the
            // row's field as it is at that later moment, not as it is now.
            uniqueIdentifierElement.ValueNode = () => { return item.Value.UniqueIdentifier; };
            uniqueIdentifierElement.ParentElement = uniqueIdentifierColumn;
            // Both tests short-circuit, so item.Value is never read for an empty row; an empty row
            // or a field without a value leaves Text at the wrapper default.
            uniqueIdentifierElement.Text = item.HasValue && item.Value.UniqueIdentifier.HasValue ? item.Value.UniqueIdentifier : default(IValueWrapper<String>);
            // Only a format-string wrapper gets the data attribute; plain text, and a default Text
            // that fails the type test, leave it unset.
            if(uniqueIdentifierElement.Text is StringFormatValueWrapper) {
                var valuesIndex = new List<object>();
                var fsValue = uniqueIdentifierElement.Text as StringFormatValueWrapper;
                // One entry is added per format value, in order, and a missing value becomes an
                // empty string so the positions still line up with the format placeholders;
                // EntityId is always empty here.
                foreach(var value in fsValue.Values) {
                    valuesIndex.Add(new {
                        EntityId = string.Empty, 
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }
                // With values "A" and a missing one, the list holds {EntityId "", Value "A"} and
                // {EntityId "", Value ""}, which JsonHelper turns into the attribute text.
                uniqueIdentifierElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesIndex);
            }
            // This test differs from the Text test: it needs the field node to exist and be
            // enabled, not to hold a value, so an enabled but empty field still receives an
            // identifier.
            if(item.HasValue && item.Value.UniqueIdentifier != default(INode) && item.Value.UniqueIdentifier.IsEnabled) {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.UniqueIdentifier);
                // The same format string as the span Id is used, so the node identifier name and
                // the element id match for the same row.
                nodeId.Name = string.Format("tdUniqueIdentifierP2Gen_spnUniqueIdentifier_{0}", rowIdxBudgetComparativeAnalysis);
                // This writes into the row's model node, so calling the method again for the same
                // item with another index replaces the earlier identifier.
                item.Value.UniqueIdentifier.NodeId = nodeId;
            }
            // The span is handed back to the caller, which decides where it is placed.
            return uniqueIdentifierElement;
        }
        
        /// <summary>
        /// Responsible for creating the NameP2Gen bucket. Consists of a element with the following id's tdNameP2Gen_spnName_{idx}
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeNameP2GenNameElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement nameColumn, global::AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelValueNode item, Int32 rowIdxBudgetComparativeAnalysis)  {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan nameElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(default(string));
            nameElement.Controller = this;
            // The id pattern has the same shape as the other columns, differing only in the column
            // prefix, followed by the row index.
            nameElement.Id = string.Format("tdNameP2Gen_spnName_{0}", rowIdxBudgetComparativeAnalysis);
            // Like the other columns, this binding reads the Name field only when the delegate
            // runs.
            nameElement.ValueNode = () => { return item.Value.Name; };
            nameElement.ParentElement = nameColumn;
            // The Name text is copied only when both the row and its Name field report a value.
            nameElement.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : default(IValueWrapper<String>);
            if(nameElement.Text is StringFormatValueWrapper) {
                var valuesIndex = new List<object>();
                var fsValue = nameElement.Text as StringFormatValueWrapper;
                foreach(var value in fsValue.Values) {
                    valuesIndex.Add(new {
                        EntityId = string.Empty, 
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }
                // The attribute holds the Name field's format values in the same positional layout
                // used for every column.
                nameElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesIndex);
            }
            // Identifier assignment for Name depends on the node being present and enabled,
            // independent of whether it holds text.
            if(item.HasValue && item.Value.Name != default(INode) && item.Value.Name.IsEnabled) {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
                nodeId.Name = string.Format("tdNameP2Gen_spnName_{0}", rowIdxBudgetComparativeAnalysis);
                // The Name node now carries an identifier matching nameElement.Id for this row.
                item.Value.Name.NodeId = nodeId;
            }
            return nameElement;
        }
        
        /// <summary>
        /// Responsible for creating the ReferenceP2Gen bucket. Consists of a element with the following id's tdReferenceP2Gen_spnReference_{idx}
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeReferenceP2GenReferenceElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement referenceColumn, global::AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelValueNode item, Int32 rowIdxBudgetComparativeAnalysis)  {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan referenceElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(default(string));
            referenceElement.Controller = this;
            // Reference spans follow the same per-row id scheme, so the index passed must match
            // the row being rendered.
            referenceElement.Id = string.Format("tdReferenceP2Gen_spnReference_{0}", rowIdxBudgetComparativeAnalysis);
            referenceElement.ValueNode = () => { return item.Value.Reference; };
            referenceElement.ParentElement = referenceColumn;
            // An empty row or an unset Reference leaves the span without text.
            referenceElement.Text = item.HasValue && item.Value.Reference.HasValue ? item.Value.Reference : default(IValueWrapper<String>);
            if(referenceElement.Text is StringFormatValueWrapper) {
                var valuesIndex = new List<object>();
                var fsValue = referenceElement.Text as StringFormatValueWrapper;
                foreach(var value in fsValue.Values) {
                    valuesIndex.Add(new {
                        EntityId = string.Empty, 
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }
                // Reference format values are serialized in order, with gaps written as empty
                // strings.
                referenceElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesIndex);
            }
            // A disabled Reference node is left without an identifier, while its span is still
            // built and returned.
            if(item.HasValue && item.Value.Reference != default(INode) && item.Value.Reference.IsEnabled) {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.Reference);
                nodeId.Name = string.Format("tdReferenceP2Gen_spnReference_{0}", rowIdxBudgetComparativeAnalysis);
                // This assignment overwrites any identifier the Reference node already had.
                item.Value.Reference.NodeId = nodeId;
            }
            return referenceElement;
        }
        
        /// <summary>
        /// Responsible for creating the RequestUniqueIdentifierP2Gen bucket. Consists of a element with the following id's tdRequestUniqueIdentifierP2Gen_spnRequestUniqueIdentifier_{idx}
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeRequestUniqueIdentifierP2GenRequestUniqueIdentifierElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement requestUniqueIdentifierColumn, global::AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelValueNode item, Int32 rowIdxBudgetComparativeAnalysis)  {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan requestUniqueIdentifierElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(default(string));
            requestUniqueIdentifierElement.Controller = this;
            // The request identifier span id uses its own longer prefix, still suffixed by the row
            // index.
            requestUniqueIdentifierElement.Id = string.Format("tdRequestUniqueIdentifierP2Gen_spnRequestUniqueIdentifier_{0}", rowIdxBudgetComparativeAnalysis);
            // Deferred binding to RequestUniqueIdentifier, matching the pattern of the sibling
            // columns.
            requestUniqueIdentifierElement.ValueNode = () => { return item.Value.RequestUniqueIdentifier; };
            requestUniqueIdentifierElement.ParentElement = requestUniqueIdentifierColumn;
            // The text is taken from RequestUniqueIdentifier only when the row and the field both
            // have values.
            requestUniqueIdentifierElement.Text = item.HasValue && item.Value.RequestUniqueIdentifier.HasValue ? item.Value.RequestUniqueIdentifier : default(IValueWrapper<String>);
            if(requestUniqueIdentifierElement.Text is StringFormatValueWrapper) {
                var valuesIndex = new List<object>();
                var fsValue = requestUniqueIdentifierElement.Text as StringFormatValueWrapper;
                foreach(var value in fsValue.Values) {
                    valuesIndex.Add(new {
                        EntityId = string.Empty, 
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }
                // The data attribute is set only for format-string text, carrying one entry per
                // format value.
                requestUniqueIdentifierElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesIndex);
            }
            // A null or disabled RequestUniqueIdentifier node is skipped, and the span is returned
            // without touching the node.
            if(item.HasValue && item.Value.RequestUniqueIdentifier != default(INode) && item.Value.RequestUniqueIdentifier.IsEnabled) {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.RequestUniqueIdentifier);
                nodeId.Name = string.Format("tdRequestUniqueIdentifierP2Gen_spnRequestUniqueIdentifier_{0}", rowIdxBudgetComparativeAnalysis);
                // The node identifier name equals requestUniqueIdentifierElement.Id, pairing the
                // model node with this row's span.
                item.Value.RequestUniqueIdentifier.NodeId = nodeId;
            }
            // The caller receives the finished span for the request identifier column.
            return requestUniqueIdentifierElement;
        }
    }
}
