/*
 * Builds the span elements that show one search result row's title and widget code inside the
 * result grid's title and code columns. Each method creates a span whose Id carries the row index,
 * links it to its parent column element and to a delegate that reads the item's field, and sets
 * the span's text from the item. When that text is a format wrapper, its parts are written to a
 * data attribute as JSON. If the item's field exists and is enabled, the field is then given a
 * node identifier whose Name equals the span's Id, which ties the model node to the view element.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Constants;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Widgets;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Actions;
    using Fenlalio.CommonLibrary.MvcLib.Binders;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styling;
    using Fenlalio.CommonLibrary.MvcLib.ViewRenderer;
    using Fenlalio.CommonLibrary.MvcLib.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Newtonsoft.Json;
    using AlneDex.Mvc.Community.Tendering.Controllers;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Views;
    using Services_Community_Contracts = AlneDex.Services.Community.Contracts;

    public abstract partial class OpportunitiesWidgetManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementBulkActionModel>
    {
        /// <summary>
        /// Called once per result row. The row index keeps Ids unique across the grid; for example,
        /// row 3 gives an Id ending in "_spnMatchingResultTitle_3".
        /// </summary>
        public 
        virtual 
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListcolWidgetTitleMatchingResultTitleElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement colWidgetTitleColumn, AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var returnValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdcolWidgetTitle_spnMatchingResultTitle_{0}", rowIdxResultList),
                ValueNode = () => 
                { 
                    // The delegate captures item and reads Title only when it is invoked, so it
                    // sees whatever value the item holds at that time.
                    return item.Value.Title; 
                },
                
                
                
                
                ParentElement = colWidgetTitleColumn,
            };
            // The Title node itself becomes the text, but only when both the item and Title have
            // values; otherwise the text is null and the span stays empty.
            returnValue.Text = (item.HasValue && item.Value.Title.HasValue ? item.Value.Title : null);
            // Only a StringFormatValueWrapper carries sentence parts; any other text type skips
            // the attribute.
            if (returnValue.Text is StringFormatValueWrapper)
            {
                var s2 = new List<object>();
                var res1 = returnValue.Text as StringFormatValueWrapper;
                foreach (var s1 in res1.Values)
                {
                    // Each part becomes one entry with empty translatableKeys, and a part without
                    // a value yields an empty sentencePart. The list therefore matches Values one
                    // to one; for example, two parts with the second unset give two entries, the
                    // second with "".
                    s2.Add(new
                    {
                        translatableKeys = string.Empty,
                        sentencePart = (s1.HasValue ? s1.Value : string.Empty)
                    });
                }
                // The parts are serialized as JSON suited to an HTML attribute, under
                // data-sentencevalues.
                returnValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(s2);
            }
            // The nested checks require the item to have a value and Title to be non-null and
            // enabled before NodeId is written; otherwise Title keeps whatever NodeId it already
            // had.
            if (item.HasValue)
                if (item.Value.Title != null)
                    if (item.Value.Title.IsEnabled)
                    {
                        var s5 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Title);
                        // This uses the same format and row index as the span's Id, so the model
                        // node and the span share one identifier.
                        s5.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdcolWidgetTitle_spnMatchingResultTitle_{0}", rowIdxResultList);
                        item.Value.Title.NodeId = s5;
                    }
            return (returnValue);
        }
        
        /// <summary>
        /// Same per-row pattern as the title method, but it reads WidgetCode and places the span
        /// under the code column.
        /// </summary>
        public 
        virtual 
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListcolWidgetCodeMatchingResultWidgetCodeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement colWidgetCodeColumn, AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var returnValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdcolWidgetCode_spnMatchingResultWidgetCode_{0}", rowIdxResultList),
                ValueNode = () => 
                { 
                    return item.Value.WidgetCode; 
                },
                
                
                
                
                ParentElement = colWidgetCodeColumn,
            };
            // The code's value is converted with ToString and wrapped in a new StringValueWrapper,
            // so the span shows its string form rather than the node itself.
            returnValue.Text = (item.HasValue && item.Value.WidgetCode.HasValue ? new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(item.Value.WidgetCode.Value.ToString()) : null);
            if (returnValue.Text is StringFormatValueWrapper)
            {
                var s7 = new List<object>();
                var res2 = returnValue.Text as StringFormatValueWrapper;
                foreach (var s6 in res2.Values)
                {
                    s7.Add(new
                    {
                        translatableKeys = string.Empty,
                        sentencePart = (s6.HasValue ? s6.Value : string.Empty)
                    });
                }
                returnValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(s7);
            }
            // The same guard as for the title applies to WidgetCode before its NodeId is set to
            // the span's Id.
            if (item.HasValue)
                if (item.Value.WidgetCode != null)
                    if (item.Value.WidgetCode.IsEnabled)
                    {
                        var s10 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.WidgetCode);
                        s10.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdcolWidgetCode_spnMatchingResultWidgetCode_{0}", rowIdxResultList);
                        item.Value.WidgetCode.NodeId = s10;
                    }
            return (returnValue);
        }
    }
}
