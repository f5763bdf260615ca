/*
 * Builds the view elements for one row of the math function search result grid: a label span, a
 * template sharing type span, and Edit and Detail links. Each method takes the parent column
 * element, the row's result node and the row index. It sets Controller, ParentElement and an Id
 * that ends in that index, then returns the element to the caller. When an element's Text is a
 * StringFormatValueWrapper, its values are written to a data-sentencevalues attribute. The spans
 * bind a lazy ValueNode and give enabled values a node identifier, while the links point to the
 * MathFunctionEdit Update or View actions with the row's Id.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Context;
using Fenlalio.CommonLibrary.Domain.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ConfigurationModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Grid;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Views.Defaults.Models;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.MPS.Marketplace.Constants;
using Fenlalio.ReferenceData.Services.Contracts.Common;

using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated;
using AlneDex.EvaluationManagement.Services.Contracts.Generated;
using AlneDex.Services.Marketplace.Contracts.Buyer;
using AlneDex.Services.Marketplace.Contracts.Generated;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Generated.CrossCutting;
using AlneDex.Services.Community.Contracts.Supplier;
using AlneDex.Services.Community.Contracts.Supplier.Generated;
using Fenlalio.Translator.Services.Contracts.Generated;
using Fenlalio.ReferenceData.Services.Contracts.Generated;

using AlneDex.Mvc.Marketplace.Buyer.Controllers;
using AlneDex.Mvc.Marketplace.Buyer.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Buyer.Models;
using AlneDex.Mvc.Marketplace.Buyer.Models.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;

using AlneDex.ReferenceData.Mvc.Client.ConfigurationModel;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    /// <summary>
    /// Math functions search page
    /// </summary>
    public abstract partial class MathFunctionManagementControllerGenerated : AlneDex.EvaluationManagement.Mvc.EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionManagementModel>
    {
        
        
        /// <summary>
        /// Builds the span that shows the result's Label in the label column for the row at
        /// rowIdxResultList.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLabelColMatchingResultLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement labelColColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The span is constructed with a null argument, unlike the type span, which passes a
            // screen-code key built from its value.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan labelValueElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            labelValueElement.Controller = this;
            // The row index keeps each row's Id distinct, so row 2 gets an Id ending in
            // "_spnMatchingResultLabel_2".
            labelValueElement.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdLabelCol_spnMatchingResultLabel_{0}", rowIdxResultList);
            // ValueNode is a lambda over the captured item, so it reads the Label when it is
            // invoked, not when the span is built.
            labelValueElement.ValueNode = () => item.Value.Label;
            labelValueElement.ParentElement = labelColColumn;
            // Text stays null when the row has no value or its Label has no value, so an empty row
            // produces an empty span.
            labelValueElement.Text = item.HasValue && item.Value.Label.HasValue ? item.Value.Label : null;
            // StringFormat values that need javascript visible form will be sent in "data-sentencevalues" element.
            if (labelValueElement.Text is StringFormatValueWrapper)
            {
                // Each format value becomes an object with an empty name. A value that has no
                // content is sent as an empty string, so two values where the second is missing
                // serialize as [{name:"",value:v1},{name:"",value:""}].
                var formatWrapper = (labelValueElement.Text as StringFormatValueWrapper);
                List<object> sentenceValues = new List<object>();
                foreach(var format in formatWrapper.Values)
                        sentenceValues.Add(new {name = string.Empty, value = format.HasValue ? format.Value : string.Empty});
                      
                // The list goes through JsonHelper.SerializeToHtmlAttribute because the JSON is
                // stored in an HTML attribute on the span.
                labelValueElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
    // A node identifier is attached only when the row has a value and its Label exists and is
    // enabled. Disabled or missing labels keep whatever NodeId they already had.
    if (item.HasValue && item.Value.Label != null && item.Value.Label.IsEnabled)
        {
            MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Label);
            // The identifier's Name uses the same format string as the span Id, so the value node
            // and the span share one name for this row.
            nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdLabelCol_spnMatchingResultLabel_{0}", rowIdxResultList);
            item.Value.Label.NodeId = nodeIdentifier;
        }
    return labelValueElement;
        }
        
        /// <summary>
        /// Builds the span that shows the result's TemplateSharingType in the type column for the
        /// row at rowIdxResultList.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTypeColMatchingResultTemplateSharingTypeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement typeColColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Registers the TemplateSharingType screen code with IncludedScreenCodes once.
            // AddIfNew keeps repeated rows from adding it again.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.TemplateSharingType");
            // The constructor argument joins the screen-code prefix and the row's value, giving
            // "CommonLibrary.Common.TemplateSharingType.{value}". This reads item.Value before any
            // HasValue check in this method.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan templateSharingTypeValueElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(string.Format(("CommonLibrary.Common.TemplateSharingType.{0}"), item.Value.TemplateSharingType));
            templateSharingTypeValueElement.Controller = this;
            templateSharingTypeValueElement.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTypeCol_spnMatchingResultTemplateSharingType_{0}", rowIdxResultList);
            templateSharingTypeValueElement.ValueNode = () => item.Value.TemplateSharingType;
            templateSharingTypeValueElement.ParentElement = typeColColumn;
            // Text is null when the row or its TemplateSharingType has no value, which is the same
            // rule the label span uses.
            templateSharingTypeValueElement.Text = item.HasValue && item.Value.TemplateSharingType.HasValue ? item.Value.TemplateSharingType : null;
            // StringFormat values that need javascript visible form will be sent in "data-sentencevalues" element.
            if (templateSharingTypeValueElement.Text is StringFormatValueWrapper)
            {
                // Builds the same data-sentencevalues payload as the label span: an empty name per
                // format value, with a missing value sent as an empty string.
                var formatWrapper = (templateSharingTypeValueElement.Text as StringFormatValueWrapper);
                List<object> sentenceValues = new List<object>();
                foreach(var format in formatWrapper.Values)
                        sentenceValues.Add(new {name = string.Empty, value = format.HasValue ? format.Value : string.Empty});
                      
                templateSharingTypeValueElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
    // A node identifier is attached only when the type value exists and is enabled. Its Name
    // matches the type span's Id for this row.
    if (item.HasValue && item.Value.TemplateSharingType != null && item.Value.TemplateSharingType.IsEnabled)
        {
            MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.TemplateSharingType);
            nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTypeCol_spnMatchingResultTemplateSharingType_{0}", rowIdxResultList);
            item.Value.TemplateSharingType.NodeId = nodeIdentifier;
        }
    return templateSharingTypeValueElement;
        }
        
        /// <summary>
        /// Builds the row's Edit link, which targets MathFunctionEdit Update with the row's
        /// function Id.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement editColColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Text is looked up by ViewName and the element key, with "Edit" passed as the last
            // argument. The single wrapper is then reused for HelpText, Title and Text.
            var linkValueText = new StringValueWrapper(MVCHelper.GetText(ViewName, "tblMainTable.trRowMiddle.tdCell1.tblForm.trGridRow.tdCell1.grdResultList.tdEditCol.lnkEditColLink", "Edit"));
            // The constructor receives the result of MVCHelper.CreateDownloadUrl for a key ending
            // in "@". Href is replaced later in this method by the Update URL.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink editColLinkLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(MVCHelper.CreateDownloadUrl("EvaluationManagement.Evaluation.MathFunctionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@"));
            editColLinkLink.Controller = this;
            editColLinkLink.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList);
            editColLinkLink.ParentElement = editColColumn;
            editColLinkLink.HelpText = linkValueText;
            editColLinkLink.Title = linkValueText;
            editColLinkLink.Text = linkValueText;
            // OpenInNewWindow is a delegate that always returns false, so the value is computed
            // when it is read, not stored.
            editColLinkLink.OpenInNewWindow = new DelegateValueWrapper<bool>(()=>{ return false;});
            
            // StringFormat values that need javascript visible form will be sent in "data-sentencevalues" element.
            if (editColLinkLink.Text is StringFormatValueWrapper)
            {
                // The link Text only gets a data-sentencevalues attribute if its runtime type is
                // StringFormatValueWrapper. This uses the same serialization as the spans.
                var formatWrapper = (editColLinkLink.Text as StringFormatValueWrapper);
                List<object> sentenceValues = new List<object>();
                foreach(var format in formatWrapper.Values)
                        sentenceValues.Add(new {name = string.Empty, value = format.HasValue ? format.Value : string.Empty});
                      
                editColLinkLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
            // Three arguments go to the target page. prevCtxLbl and prevCtxUrl come from the
            // current Model, and functionId is the row's Id, so the target page knows which
            // function to open and where the user came from.
            var arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
new MVCViewArgument(){ Name = "prevCtxLbl", Value = Model.CurrentPageName},new MVCViewArgument(){ Name = "prevCtxUrl", Value = Model.CurrentUrl},new MVCViewArgument(){ Name = "functionId", Value = item.Value.Id}});
            // The URL targets the MathFunctionEdit controller's Update action in AREA_NAME, with
            // an empty message array and false as the final flag.
            editColLinkLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "MathFunctionEdit", "Update", arguments, false, new IMessage[0]));
            
            // GetServiceActionConfiguration receives the same "controller.action" pair that the
            // Href targets, together with the finished link.
            GetServiceActionConfiguration(new[]{"MathFunctionEdit.Update"}, editColLinkLink);
            
            return editColLinkLink;
        }
        
        /// <summary>
        /// Builds the row's Detail link, which mirrors the Edit link but targets the
        /// MathFunctionEdit View action.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement viewColColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Text is looked up by ViewName and the view-link key, with "Detail" passed as the
            // last argument. The wrapper is shared by HelpText, Title and Text.
            var linkValueText = new StringValueWrapper(MVCHelper.GetText(ViewName, "tblMainTable.trRowMiddle.tdCell1.tblForm.trGridRow.tdCell1.grdResultList.tdViewCol.lnkViewColLink", "Detail"));
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink viewColLinkLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(MVCHelper.CreateDownloadUrl("EvaluationManagement.Evaluation.MathFunctionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink@"));
            viewColLinkLink.Controller = this;
            // The Id ends in the row index, such as "_lnkViewColLink_0" for the first row, so each
            // row's Detail link is distinct from its Edit link and from other rows.
            viewColLinkLink.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink_{0}", rowIdxResultList);
            viewColLinkLink.ParentElement = viewColColumn;
            viewColLinkLink.HelpText = linkValueText;
            viewColLinkLink.Title = linkValueText;
            viewColLinkLink.Text = linkValueText;
            viewColLinkLink.OpenInNewWindow = new DelegateValueWrapper<bool>(()=>{ return false;});
            
            // StringFormat values that need javascript visible form will be sent in "data-sentencevalues" element.
            if (viewColLinkLink.Text is StringFormatValueWrapper)
            {
                // Format values are serialized to data-sentencevalues only when Text is a
                // StringFormatValueWrapper. A missing value becomes an empty string.
                var formatWrapper = (viewColLinkLink.Text as StringFormatValueWrapper);
                List<object> sentenceValues = new List<object>();
                foreach(var format in formatWrapper.Values)
                        sentenceValues.Add(new {name = string.Empty, value = format.HasValue ? format.Value : string.Empty});
                      
                viewColLinkLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
            // The arguments are the same as for the Edit link: the current page name and URL, plus
            // the row's Id as functionId.
            var arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
new MVCViewArgument(){ Name = "prevCtxLbl", Value = Model.CurrentPageName},new MVCViewArgument(){ Name = "prevCtxUrl", Value = Model.CurrentUrl},new MVCViewArgument(){ Name = "functionId", Value = item.Value.Id}});
            // Only the action differs from the Edit link. It is View here instead of Update, so
            // one row produces two links to the same controller.
            viewColLinkLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "MathFunctionEdit", "View", arguments, false, new IMessage[0]));
            
            // Passes "MathFunctionEdit.View" to GetServiceActionConfiguration, which matches the
            // action in this link's Href.
            GetServiceActionConfiguration(new[]{"MathFunctionEdit.View"}, viewColLinkLink);
            
            return viewColLinkLink;
        }
    }
}
