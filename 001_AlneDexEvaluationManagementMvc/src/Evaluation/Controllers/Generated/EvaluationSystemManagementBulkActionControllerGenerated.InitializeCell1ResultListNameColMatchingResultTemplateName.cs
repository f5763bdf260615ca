/*
 * Builds the read-only span elements that show four fields of one search-result row in the result
 * list grid: template name, description, template sharing type and associated markets. Each method
 * takes the same path: it creates an MVCViewSpan owned by this controller, gives it an id made
 * from a fixed element path plus the row index, binds it lazily to the row's field node and
 * attaches it to the column element passed in. The field becomes the span's text only when both
 * the row and the field have values. If that text is a StringFormatValueWrapper, its values are
 * written into a data-sentencevalues attribute, and if the field node is enabled it is tagged with
 * an identifier named like the span. Callers supply the column element and a row index that is
 * unique within the grid, which keeps the ids of different rows apart.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Linq;
    using System.Web;
    using Fenlalio.CommonLibrary.Common.ActionNav;
    using Fenlalio.CommonLibrary.Common.ActionNav.Wrappers;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Mvc.Common;
    using Fenlalio.CommonLibrary.Mvc.Constants;
    using Fenlalio.CommonLibrary.Mvc.Controllers;
    using Fenlalio.CommonLibrary.Mvc.Extensions;
    using Fenlalio.CommonLibrary.Mvc.Helpers;
    using Fenlalio.CommonLibrary.Mvc.Models.Base;
    using Fenlalio.CommonLibrary.MvcLib.Common.Security;
    using Fenlalio.CommonLibrary.MvcLib.Constants;
    using Fenlalio.CommonLibrary.MvcLib.Constants.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Constants.JS;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models.Views;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Utilities;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.CMS;
    using Fenlalio.CommonLibrary.Services.Contracts.Request;
    using Fenlalio.CommonLibrary.Services.Contracts.Response;
    using Fenlalio.CommonLibrary.Services.Contracts.Web.Enums;
    using Fenlalio.ReferenceData.Services.Proxies;
    using Fenlalio.BusinessIntelligence.DataContracts.FenlalioDataStore;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Scope;
    using System.Web.Mvc;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Extensions;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Extensions;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    using AlneDex.EvaluationManagement.Services.Contracts.Request.Evaluation;
    using AlneDex.EvaluationManagement.Services.Contracts.Response.Evaluation;
    using AlneDex.EvaluationManagement.Services.Proxies.Evaluation;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Actions;
    using Fenlalio.CommonLibrary.Common.Exceptions.ServiceLayer;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Eventing;
    using AlneDex.EvaluationManagement.Services.Contracts.Common.Enums;
    using Fenlalio.CommonLibrary.Common.Cache;
    using AlneDex.Mvc.Marketplace.Common.Constants;
    using Fenlalio.CommonLibrary.Helpers.Marketplace;
    using Fenlalio.CommonLibrary.Mvc.Masters.Models.Evaluations;
    using Fenlalio.CommonLibrary.Mvc.Masters.Models.QueryResult;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.TableWrapper;
    using Fenlalio.CommonLibrary.Services.Contracts.DataContracts.UserManagement;
    using System.Linq.Expressions;
    
    
    public abstract partial class EvaluationSystemManagementBulkActionControllerGenerated : AlneDex.EvaluationManagement.Mvc.EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionModel>
    {
        /// <summary>
        /// Returns the template name span for row rowIdxResultList; the next three methods repeat
        /// these steps for their own field, so a change to the shared pattern has to be made in
        /// each of them.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultTemplateNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement nameColColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tGeneratedLocal;
            tGeneratedLocal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            // The span keeps a reference to this controller instance, so it belongs to the
            // controller that builds the current view.
            tGeneratedLocal.Controller = this;
            // The row index is the only part of the id that varies; for row 3 the id ends in
            // "_spnMatchingResultTemplateName_3", and spans in the same row differ only through
            // their column segment.
            tGeneratedLocal.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultTemplateName_{0}", rowIdxResultList);
            // The lambda is stored, not run, so item.Value is read whenever ValueNode is evaluated
            // later rather than at this point.
            tGeneratedLocal.ValueNode = (() => item.Value.TemplateName);
            tGeneratedLocal.ParentElement = nameColColumn;
            // Text stays null unless both the row and its TemplateName node report HasValue, so an
            // empty row or an empty field gives a span with no text instead of failing here.
            tGeneratedLocal.Text = (item.HasValue && item.Value.TemplateName.HasValue ? item.Value.TemplateName : null);
            // Only text of type StringFormatValueWrapper gets the extra attribute; a plain value
            // or a null text skips this block.
            if ((tGeneratedLocal.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<dynamic> sentenceValuesList = new System.Collections.Generic.List<dynamic>();
                var values = tGeneratedLocal.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                // Each wrapped value becomes a pair with an empty key k and a value v, and a value
                // without HasValue is written as an empty string. For three values with the second
                // one empty, the entries are first, empty and third, so the list length always
                // matches the wrapped values.
                foreach (var sentenceValue in values.Values) {
                    sentenceValuesList.Add(
                        new {k = string.Empty, 
                            v = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
                }
                // The pairs go into the span's data-sentencevalues attribute as JSON encoded by
                // JsonHelper for use inside an HTML attribute.
                tGeneratedLocal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
            }
            // This test checks for null rather than HasValue, so an enabled field node that holds
            // no value still receives an identifier, while a disabled node never does.
            if (((item.HasValue && (item.Value.TemplateName != null)) 
                        && item.Value.TemplateName.IsEnabled)) {
                var tempNode = item.Value.TemplateName;
                // The identifier wraps the row's own field node and takes exactly the span's id as
                // its name, which pairs the data node with the view element for the same row and
                // column.
                MVCViewElementNodeIdentifier nodeIdentifierInit = new MVCViewElementNodeIdentifier(tempNode);
                nodeIdentifierInit.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultTemplateName_{0}", rowIdxResultList);
                // Assigning NodeId changes the model node itself, so building the span again for
                // the same item replaces the identifier set by the earlier call.
                tempNode.NodeId = nodeIdentifierInit;
            }
            return tGeneratedLocal;
        }
        
        /// <summary>
        /// Returns the description span; it differs from the template name method only in the field
        /// it reads, the column it attaches to and the
        /// tdDescriptionCol_spnMatchingResultDescription id segment.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement descriptionColColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tGeneratedLocal;
            tGeneratedLocal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            tGeneratedLocal.Controller = this;
            tGeneratedLocal.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList);
            tGeneratedLocal.ValueNode = (() => item.Value.Description);
            tGeneratedLocal.ParentElement = descriptionColColumn;
            // As with the template name, both the row and its Description node must report
            // HasValue before the node becomes the span's text.
            tGeneratedLocal.Text = (item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null);
            if ((tGeneratedLocal.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<dynamic> sentenceValuesList = new System.Collections.Generic.List<dynamic>();
                var values = tGeneratedLocal.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var sentenceValue in values.Values) {
                    sentenceValuesList.Add(
                        new {k = string.Empty, 
                            v = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
                }
                tGeneratedLocal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
            }
            // An enabled Description node receives an identifier even when it has no value,
            // mirroring the template name rule.
            if (((item.HasValue && (item.Value.Description != null)) 
                        && item.Value.Description.IsEnabled)) {
                var tempNode = item.Value.Description;
                MVCViewElementNodeIdentifier nodeIdentifierInit = new MVCViewElementNodeIdentifier(tempNode);
                nodeIdentifierInit.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList);
                tempNode.NodeId = nodeIdentifierInit;
            }
            return tGeneratedLocal;
        }
        
        /// <summary>
        /// Returns the template sharing type span; unlike the other three methods, it also
        /// registers a screen code and passes a text key to the span constructor.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTypeColMatchingResultTemplateSharingTypeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement typeColColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // AddIfNew leaves IncludedScreenCodes unchanged once the code is present, so calling
            // this for every row adds "CommonLibrary.Common.TemplateSharingType" only once per
            // controller.
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.TemplateSharingType");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tGeneratedLocal;
            // The key joins the fixed prefix with the field node's string form; string.Concat
            // turns a null node into an empty string, leaving only the prefix. This line reads
            // item.Value before any HasValue check, so callers pass a row whose Value is set.
            tGeneratedLocal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(string.Concat("CommonLibrary.Common.TemplateSharingType.", item.Value.TemplateSharingType));
            tGeneratedLocal.Controller = this;
            tGeneratedLocal.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTypeCol_spnMatchingResultTemplateSharingType_{0}", rowIdxResultList);
            tGeneratedLocal.ValueNode = (() => item.Value.TemplateSharingType);
            tGeneratedLocal.ParentElement = typeColColumn;
            // Text holds the field node itself, not the prefixed key given to the constructor, and
            // stays null when the row or the field has no value.
            tGeneratedLocal.Text = (item.HasValue && item.Value.TemplateSharingType.HasValue ? item.Value.TemplateSharingType : null);
            if ((tGeneratedLocal.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<dynamic> sentenceValuesList = new System.Collections.Generic.List<dynamic>();
                var values = tGeneratedLocal.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var sentenceValue in values.Values) {
                    sentenceValuesList.Add(
                        new {k = string.Empty, 
                            v = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
                }
                tGeneratedLocal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
            }
            // As in the other methods, only an enabled, non-null sharing type node receives an
            // identifier named after this span's id.
            if (((item.HasValue && (item.Value.TemplateSharingType != null)) 
                        && item.Value.TemplateSharingType.IsEnabled)) {
                var tempNode = item.Value.TemplateSharingType;
                MVCViewElementNodeIdentifier nodeIdentifierInit = new MVCViewElementNodeIdentifier(tempNode);
                nodeIdentifierInit.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTypeCol_spnMatchingResultTemplateSharingType_{0}", rowIdxResultList);
                tempNode.NodeId = nodeIdentifierInit;
            }
            return tGeneratedLocal;
        }
        
        /// <summary>
        /// Returns the associated markets span, following the template name steps with the
        /// AssociatedMarkets field and the
        /// tdAssociatedMarketsCol_spnMatchingResultAssociatedMarkets id segment.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListAssociatedMarketsColMatchingResultAssociatedMarketsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement associatedMarketsColColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tGeneratedLocal;
            tGeneratedLocal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            tGeneratedLocal.Controller = this;
            tGeneratedLocal.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAssociatedMarketsCol_spnMatchingResultAssociatedMarkets_{0}", rowIdxResultList);
            tGeneratedLocal.ValueNode = (() => item.Value.AssociatedMarkets);
            tGeneratedLocal.ParentElement = associatedMarketsColColumn;
            // The AssociatedMarkets node becomes the text only when both the row and the field
            // report HasValue; otherwise the cell renders with a null text.
            tGeneratedLocal.Text = (item.HasValue && item.Value.AssociatedMarkets.HasValue ? item.Value.AssociatedMarkets : null);
            if ((tGeneratedLocal.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<dynamic> sentenceValuesList = new System.Collections.Generic.List<dynamic>();
                var values = tGeneratedLocal.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var sentenceValue in values.Values) {
                    sentenceValuesList.Add(
                        new {k = string.Empty, 
                            v = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
                }
                tGeneratedLocal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
            }
            // A present, enabled AssociatedMarkets node gets an identifier whose name matches the
            // span id for this row, so row 0 and row 1 produce distinct names.
            if (((item.HasValue && (item.Value.AssociatedMarkets != null)) 
                        && item.Value.AssociatedMarkets.IsEnabled)) {
                var tempNode = item.Value.AssociatedMarkets;
                MVCViewElementNodeIdentifier nodeIdentifierInit = new MVCViewElementNodeIdentifier(tempNode);
                nodeIdentifierInit.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAssociatedMarketsCol_spnMatchingResultAssociatedMarkets_{0}", rowIdxResultList);
                tempNode.NodeId = nodeIdentifierInit;
            }
            return tGeneratedLocal;
        }
    }
}
