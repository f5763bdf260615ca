/*
 * Builds the view elements for one row of a result grid: read-only spans for a row's id, state,
 * portal name, creation date and version date, plus a link to a detail view. Each method receives
 * the parent column element, the row's value node and the row index, and appends the index to a
 * fixed element id so that rows with different indices get different ids. Whenever an element's
 * text is a StringFormatValueWrapper, its values are exported to a data-sentencevalues attribute
 * as JSON for translation. The id, state and portal-name methods also write a node identifier
 * named like the span's id back onto the enabled model node, linking the model value to its
 * rendered element. Every method is virtual, so a subclass can override a single cell.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.DataContracts;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Http;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Composite;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Tree;
using Fenlalio.CommonLibrary.MvcLib.Content;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyRegistryConfigManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementBulkActionModel>
    {
        // -------------------------------- ELEMENTS ------------------------------------ 

        #region Element initialization
        
        #region Initializations for Control type MatchingResultId

        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListIdColMatchingResultIdElement( MVCViewElement idColColumn, CompanyRegistryConfigSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // ValueNode is a closure over item, so it reads item.Value.Id when it is invoked, not
            // when the span is built. For row index 3 the id ends in "_spnMatchingResultId_3".
            MVCViewSpan retVal = new MVCViewSpan()
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIdCol_spnMatchingResultId_{0}", rowIdxResultList),
                ValueNode = () => { return item.Value.Id; },
                ParentElement = idColColumn
            };
            // Text is null when the row has no value or its Id has no value. The item.HasValue
            // test comes first, so item.Value is not read for an empty row.
            retVal.Text = item.HasValue && item.Value.Id.HasValue ? item.Value.Id : null;
            #region Translation Resource Key initialization
            // Initialize for translation
            if (retVal.Text is StringFormatValueWrapper)
            {
                // Collects one anonymous object per wrapper value, each with an empty key and the
                // value's text, or an empty string when that value has none.
                List<Object> transKeyAttrValues = new List<Object>();
                StringFormatValueWrapper transKey = retVal.Text as StringFormatValueWrapper;
                // Values keep the wrapper's own order, so the JSON array lines up with the
                // placeholders of the formatted sentence.
                foreach (var resourceKey in transKey.Values)
                {
                    transKeyAttrValues.Add(new
                    {
                        key = String.Empty,
                        value = resourceKey.HasValue ? resourceKey.Value : String.Empty
                    });
                }
                // The list is serialized through JsonHelper's HTML-attribute variant, since the
                // result is written into markup rather than a script block.
                retVal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(transKeyAttrValues);
            }
            #endregion

            // Init id rendering for the controlled node.
            if (item.HasValue &&
                item.Value.Id != null &&
                item.Value.Id.IsEnabled)
            {
                // The identifier wraps the Id node itself, and the node is then told about it on
                // the line after the next. This is skipped when the row is empty or the node is
                // disabled, so such nodes keep whatever NodeId they already had.
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.Id);
                // This format string must stay identical to the span's Id above, or the model node
                // would name an element that is never rendered.
                nodeId.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIdCol_spnMatchingResultId_{0}", rowIdxResultList);
                // This assignment changes the model node passed in, not just the returned span.
                item.Value.Id.NodeId = nodeId;
            }
            return retVal;
        }
        #endregion
        
        #region Initializations for Control type MatchingResultState

        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement( MVCViewElement stateColColumn, CompanyRegistryConfigSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // This runs for every row, including rows without a value. The BaseState screen code
            // is therefore registered even when the state span ends up with no resource key.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");

            // The resource key is built from the state value only when the row and its state have
            // a value (otherwise the span has no key, like the text below). The key is only
            // meaningful because the BaseState screen code was registered on the line above.
            MVCViewSpan retVal = new MVCViewSpan(item.HasValue && item.Value.State.HasValue ? "CommonLibrary.Common.BaseState." + item.Value.State.Value.ToString() : null)
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList),
                ValueNode = () => { return item.Value.State; },
                ParentElement = stateColColumn
            };
            // Text holds the State node itself, while the constructor above received the resource
            // key. For a state value of X the key is "CommonLibrary.Common.BaseState.X".
            retVal.Text = item.HasValue && item.Value.State.HasValue ? item.Value.State : null;
            #region Translation Resource Key initialization
            // Initialize for translation
            if (retVal.Text is StringFormatValueWrapper)
            {
                // Same export as for the id span: empty keys, and each value's text or an empty
                // string.
                List<Object> transKeyAttrValues = new List<Object>();
                StringFormatValueWrapper transKey = retVal.Text as StringFormatValueWrapper;
                foreach (var resourceKey in transKey.Values)
                {
                    transKeyAttrValues.Add(new
                    {
                        key = String.Empty,
                        value = resourceKey.HasValue ? resourceKey.Value : String.Empty
                    });
                }
                // The attribute is only added when the text is a format wrapper; otherwise the
                // span carries no data-sentencevalues.
                retVal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(transKeyAttrValues);
            }
            #endregion

            // Init id rendering for the controlled node.
            if (item.HasValue &&
                item.Value.State != null &&
                item.Value.State.IsEnabled)
            {
                // The identifier wraps the State node and is created only when that node exists
                // and is enabled.
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.State);
                // The name repeats the span's Id format with the row index, so the model node and
                // the span share a name.
                nodeId.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
                // The model's State node now points at this row's identifier.
                item.Value.State.NodeId = nodeId;
            }
            return retVal;
        }
        #endregion
        
        #region Initializations for Control type MatchingResultPortalName

        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPortalColMatchingResultPortalNameElement( MVCViewElement portalColColumn, CompanyRegistryConfigSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Same pattern as the id span, bound to the PortalName node. For row 0 the id ends in
            // "_spnMatchingResultPortalName_0".
            MVCViewSpan retVal = new MVCViewSpan()
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPortalCol_spnMatchingResultPortalName_{0}", rowIdxResultList),
                ValueNode = () => { return item.Value.PortalName; },
                ParentElement = portalColColumn
            };
            // Text is null when the row or its portal name has no value.
            retVal.Text = item.HasValue && item.Value.PortalName.HasValue ? item.Value.PortalName : null;
            #region Translation Resource Key initialization
            // Initialize for translation
            if (retVal.Text is StringFormatValueWrapper)
            {
                // Same translation export as the other spans.
                List<Object> transKeyAttrValues = new List<Object>();
                StringFormatValueWrapper transKey = retVal.Text as StringFormatValueWrapper;
                foreach (var resourceKey in transKey.Values)
                {
                    transKeyAttrValues.Add(new
                    {
                        key = String.Empty,
                        value = resourceKey.HasValue ? resourceKey.Value : String.Empty
                    });
                }
                // Only the StringFormatValueWrapper case produces this attribute.
                retVal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(transKeyAttrValues);
            }
            #endregion

            // Init id rendering for the controlled node.
            if (item.HasValue &&
                item.Value.PortalName != null &&
                item.Value.PortalName.IsEnabled)
            {
                // The identifier is made only for an existing, enabled PortalName node.
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.PortalName);
                // The name must match the span Id format above, row index included.
                nodeId.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPortalCol_spnMatchingResultPortalName_{0}", rowIdxResultList);
                // This writes the identifier back onto the model's PortalName node.
                item.Value.PortalName.NodeId = nodeId;
            }
            return retVal;
        }
        #endregion
        
        #region Initializations for Control type MatchingResultCreateDate

        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCreateDateMatchingResultCreateDateElement( MVCViewElement createDateColumn, CompanyRegistryConfigSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Unlike the spans above, no ValueNode is set here. The span only shows text and
            // exposes no model node.
            MVCViewSpan retVal = new MVCViewSpan()
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateDate_spnMatchingResultCreateDate_{0}", rowIdxResultList),
                ParentElement = createDateColumn
            };
            // The text comes from DateHelper's conversion of the stored create date. If the result
            // is a StringFormatValueWrapper, the block below exports its values.
            retVal.Text = DateHelper.ConvertToTimeZoneToStringValueWrapper(item.Value.CreateDate.Value);
            
            #region Translation Resource Key initialization
            // Initialize for translation
            if (retVal.Text is StringFormatValueWrapper)
            {
                // The date's format values, if any, are exported with empty keys like the other
                // spans.
                List<Object> transKeyAttrValues = new List<Object>();
                StringFormatValueWrapper transKey = retVal.Text as StringFormatValueWrapper;
                foreach (var resourceKey in transKey.Values)
                {
                    transKeyAttrValues.Add(new
                    {
                        key = String.Empty,
                        value = resourceKey.HasValue ? resourceKey.Value : String.Empty
                    });
                }
                // The attribute is present only when DateHelper returned a format wrapper.
                retVal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(transKeyAttrValues);
            }
            #endregion

            // No node identifier is assigned for date spans, so the create date node is not linked
            // to this element.
            return retVal;
        }
        #endregion
        
        #region Initializations for Control type MatchingResultVersionDate

        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionDateMatchingResultVersionDateElement( MVCViewElement versionDateColumn, CompanyRegistryConfigSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // This mirrors the create-date span, with the VersionDate column and id segment.
            MVCViewSpan retVal = new MVCViewSpan()
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDate_spnMatchingResultVersionDate_{0}", rowIdxResultList),
                ParentElement = versionDateColumn
            };
            // The version date goes through the same DateHelper conversion as the create date.
            retVal.Text = DateHelper.ConvertToTimeZoneToStringValueWrapper(item.Value.VersionDate.Value);
            
            #region Translation Resource Key initialization
            // Initialize for translation
            if (retVal.Text is StringFormatValueWrapper)
            {
                // Same export of format values as the other cells.
                List<Object> transKeyAttrValues = new List<Object>();
                StringFormatValueWrapper transKey = retVal.Text as StringFormatValueWrapper;
                foreach (var resourceKey in transKey.Values)
                {
                    transKeyAttrValues.Add(new
                    {
                        key = String.Empty,
                        value = resourceKey.HasValue ? resourceKey.Value : String.Empty
                    });
                }
                // The attribute is added only for a StringFormatValueWrapper text.
                retVal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(transKeyAttrValues);
            }
            #endregion

            // As with the create date, no node identifier is assigned.
            return retVal;
        }
        #endregion
        
        #region Initializations for Control type DetailColLink

        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement( MVCViewElement detailColColumn, CompanyRegistryConfigSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One wrapper is shared by HelpText, Title and Text, so all three show "Detail".
            var textValue = new StringValueWrapper("Detail");
            // The semantic id is built from an expression path through the views tree. The path's
            // segments mirror the element id string set below, so both must change together.
            MVCViewLink retVal = new MVCViewLink(Fenlalio.CommonLibrary.MvcLib.Tree.MVCViewRouteNodeSemanticIdBuilder.Build<AlneDex.Mvc.Community.Companies.Controllers.CompanyRegistryConfigManagementBulkActionController.CompanyRegistryConfigManagementBulkActionViews, AlneDex.Mvc.Community.Companies.Controllers.CompanyRegistryConfigManagementBulkActionController.Actions>((AlneDex.Mvc.Community.Companies.Controllers.CompanyRegistryConfigManagementBulkActionController.CompanyRegistryConfigManagementBulkActionViews e)=>e.tblMainTable.trRowMiddle.tdCell1.tblForm.trGridRow.tdCell1.grdResultList.tdDetailCol.lnkDetailColLink))
            {
                // OpenInNewWindow is a delegate that always returns false, so the link opens in
                // the same window.
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList), // id of the  control
                ParentElement = detailColColumn,
                HelpText = textValue,
                Title = textValue,
                Text = textValue,
                OpenInNewWindow = new DelegateValueWrapper<Boolean>(()=>false)
            };
            #region Translation Resource Key initialization
            // Initialize for translation
            if (retVal.Text is StringFormatValueWrapper)
            {
                // Translation values are exported only if the shared text wrapper is a
                // StringFormatValueWrapper.
                List<Object> transKeyAttrValues = new List<Object>();
                StringFormatValueWrapper transKey = retVal.Text as StringFormatValueWrapper;
                foreach (var resourceKey in transKey.Values)
                {
                    transKeyAttrValues.Add(new
                    {
                        key = String.Empty,
                        value = resourceKey.HasValue ? resourceKey.Value : String.Empty
                    });
                }
                // HelpText and Title share the wrapper but get no separate attribute; only Text is
                // inspected.
                retVal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(transKeyAttrValues);
            }
            #endregion

            // When item is null the link keeps no Href, and no service action configuration is
            // applied.
            if (item != null)
            {
                // The arguments pass the row's Id node, plus the model's current page name and URL
                // as prevCtxLbl and prevCtxUrl.
                MVCViewArgumentCollection triggerArguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                     new MVCViewArgument()
                     {
                         // The argument names are the query or route parameter names the target
                         // action receives.
                         Name = "id",
                         Value = item.Value.Id
                     },
                     new MVCViewArgument()
                     {
                         Name = "prevCtxLbl",
                         Value = Model.CurrentPageName
                     },
                     new MVCViewArgument()
                     {
                         Name = "prevCtxUrl",
                         Value = Model.CurrentUrl
                     }
                 });
                // The URL targets the View action of the CompanyRegistryConfigEdit controller in
                // this controller's AREA_NAME, with the three arguments above.
                retVal.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "CompanyRegistryConfigEdit", "View", triggerArguments));
                // The key "CompanyRegistryConfigEdit.View" names the same controller and action as
                // the URL above, so the two must be kept in sync.
                this.GetServiceActionConfiguration(
                         new List<String>() { String.Format("{0}.{1}", "CompanyRegistryConfigEdit", "View") },
                         retVal);
            }
            // The link is returned whether or not item was null; callers cannot rely on Href being
            // set.
            return retVal;
        }
        #endregion
        

        #endregion // Element initialization
    }
}
