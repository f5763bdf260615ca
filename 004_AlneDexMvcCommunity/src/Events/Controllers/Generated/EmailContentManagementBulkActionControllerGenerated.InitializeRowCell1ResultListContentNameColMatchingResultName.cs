/*
 * Builds the view elements for one row of the email-content result grid: spans for a row's name,
 * description, create date and version date, a link to the row's template detail page, and a link
 * that opens a send-sample-email dialog. Each method is called per row with the column element as
 * parent, the row's value node and the row index, and it appends the index to the element id so
 * ids stay distinct across rows. Every method sends its text through the same step: when the text
 * is a StringFormatValueWrapper, its values are serialized into a data-sentencevalues attribute.
 * The name and description spans also stamp an MVCViewElementNodeIdentifier onto the model value,
 * named the same as the span's id.
 */
using System;
using System.Collections.Generic;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Models.Generated;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Events.Controllers;
using AlneDex.Services.Community.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Workflow;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
namespace AlneDex.Mvc.Community.Events.Controllers.Generated {
    public abstract partial class EmailContentManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EmailContentManagementBulkActionModel> {
        
        /// <summary>
        /// Initialize the &quot;tdContentNameCol_spnMatchingResultName&quot; Element
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListContentNameColMatchingResultNameElement(MVCViewElement contentNameColColumn, EmailContentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // ValueNode is a lambda, so item.Value is cast and read only when the span asks for
            // it, not while the span is built. For row index 3 the id ends in
            // "_spnMatchingResultName_3".
            MVCViewSpan result = new MVCViewSpan() {Controller = this, Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContentNameCol_spnMatchingResultName_{0}",rowIdxResultList), ValueNode = () => ((EmailContentIndexedSearchQueryResultSetModelGenerated)item.Value).Name, ParentElement = contentNameColColumn};
            // The && short-circuits, so item.Value is cast only when the row has a value. Text is
            // set only when the Name wrapper also reports a value; otherwise it is null and the
            // span shows no text.
            result.Text = item.HasValue && ((EmailContentIndexedSearchQueryResultSetModelGenerated)item.Value).Name.HasValue ? ((EmailContentIndexedSearchQueryResultSetModelGenerated)item.Value).Name : null;
            // Only a format-string wrapper carries separate values; any other text, or null, skips
            // this block and gets no data-sentencevalues attribute.
            if (result.Text is StringFormatValueWrapper) {
                List<object> attrValues1 = new List<object>();
                StringFormatValueWrapper wrapper1 = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> valuesItem1 in wrapper1.Values) {
                    // Every entry has an empty key, and a value without content becomes an empty
                    // string, so the list has one entry per wrapper value in the same order. With
                    // values "a" and an empty one the list is [{key:"", value:"a"}, {key:"",
                    // value:""}].
                    attrValues1.Add(new {key = string.Empty, value = valuesItem1.HasValue ? valuesItem1.Value : string.Empty});
                }
                // The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored under
                // the data-sentencevalues attribute of the span.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attrValues1);
            }
            // The null test comes before IsEnabled so that a missing Name never has IsEnabled read
            // on it. Unlike the text step, this test does not require the Name to hold a value, so
            // an enabled but empty Name still gets a node id.
            if ((item.HasValue && (((EmailContentIndexedSearchQueryResultSetModelGenerated)item.Value).Name != null) && ((EmailContentIndexedSearchQueryResultSetModelGenerated)item.Value).Name.IsEnabled)) {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(((EmailContentIndexedSearchQueryResultSetModelGenerated)item.Value).Name);
                // The name repeats the span id format with the same row index, so the model value
                // and the span share one identifier. If the id format above changes, this one must
                // change with it.
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContentNameCol_spnMatchingResultName_{0}",rowIdxResultList);
                ((EmailContentIndexedSearchQueryResultSetModelGenerated)item.Value).Name.NodeId = nodeId;
            }
            return result;
        }
        
        /// <summary>
        /// Initialize the &quot;tdContentDescription_spnMatchingResultDescription&quot; Element
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListContentDescriptionMatchingResultDescriptionElement(MVCViewElement contentDescriptionColumn, EmailContentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // Same pattern as the name span, bound to the row's Description and parented to the
            // description column.
            MVCViewSpan result = new MVCViewSpan() {Controller = this, Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContentDescription_spnMatchingResultDescription_{0}",rowIdxResultList), ValueNode = () => ((EmailContentIndexedSearchQueryResultSetModelGenerated)item.Value).Description, ParentElement = contentDescriptionColumn};
            // Text is null when the row has no value or its Description holds none.
            result.Text = item.HasValue && ((EmailContentIndexedSearchQueryResultSetModelGenerated)item.Value).Description.HasValue ? ((EmailContentIndexedSearchQueryResultSetModelGenerated)item.Value).Description : null;
            if (result.Text is StringFormatValueWrapper) {
                List<object> attrValues1 = new List<object>();
                StringFormatValueWrapper wrapper1 = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> valuesItem1 in wrapper1.Values) {
                    attrValues1.Add(new {key = string.Empty, value = valuesItem1.HasValue ? valuesItem1.Value : string.Empty});
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attrValues1);
            }
            // As with the name, a null Description is tested before IsEnabled, and HasValue on the
            // Description is not required here.
            if ((item.HasValue && (((EmailContentIndexedSearchQueryResultSetModelGenerated)item.Value).Description != null) && ((EmailContentIndexedSearchQueryResultSetModelGenerated)item.Value).Description.IsEnabled)) {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(((EmailContentIndexedSearchQueryResultSetModelGenerated)item.Value).Description);
                // Must stay identical to the id format of the description span, with the same row
                // index.
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContentDescription_spnMatchingResultDescription_{0}",rowIdxResultList);
                ((EmailContentIndexedSearchQueryResultSetModelGenerated)item.Value).Description.NodeId = nodeId;
            }
            return result;
        }
        
        /// <summary>
        /// Initialize the &quot;tdTemplateNameCol_lnkTemplate&quot; Element
        /// </summary>
        public virtual MVCViewLink InitializelnkTemplateElement(MVCViewElement templateNameColColumn, EmailContentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // The id uses the short "lnklnkTemplate_" prefix plus the row index rather than the
            // long table path. Text is the row's Template wrapper as it stands, with no HasValue
            // test on the item. OpenInNewWindow is a delegate that returns false on every call.
            MVCViewLink result = new MVCViewLink() {Controller = this, Id = string.Format("lnklnkTemplate_{0}",rowIdxResultList), ParentElement = templateNameColColumn, Text = ((EmailContentIndexedSearchQueryResultSetModelGenerated)item.Value).Template, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)};
            if (result.Text is StringFormatValueWrapper) {
                List<object> attrValues1 = new List<object>();
                StringFormatValueWrapper wrapper1 = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> valuesItem1 in wrapper1.Values) {
                    attrValues1.Add(new {key = string.Empty, value = valuesItem1.HasValue ? valuesItem1.Value : string.Empty});
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attrValues1);
            }
            // A click redirects to the View action of EmailTemplateDetail in this controller's
            // AREA_NAME, with release name Admin. The same Template wrapper serves as the link
            // text and as the id argument, and the current page's URL and name are passed as
            // prevCtxUrl and prevCtxLbl.
            result.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {Controller = this, AreaName = AREA_NAME, ControllerName = "EmailTemplateDetail", ActionName = "View", ReleaseName = "Admin", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() {Name = "id", Value = ((EmailContentIndexedSearchQueryResultSetModelGenerated)item.Value).Template}, new MVCViewArgument() {Name = "prevCtxUrl", Value = Model.CurrentUrl}, new MVCViewArgument() {Name = "prevCtxLbl", Value = Model.CurrentPageName}})});
            // The link is set up from the service-action configuration for
            // EmailTemplateDetail.View. The name must match the target in the trigger above.
            GetServiceActionConfiguration(new [] {"EmailTemplateDetail.View"}, result);
            return result;
        }
        
        /// <summary>
        /// Initialize the &quot;tdCreateDateCol_spnMatchingResultCreateDate&quot; Element
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCreateDateColMatchingResultCreateDateElement(MVCViewElement createDateColColumn, EmailContentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // No ValueNode is set on the date spans, unlike the name and description spans.
            MVCViewSpan result = new MVCViewSpan() {Controller = this, Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateDateCol_spnMatchingResultCreateDate_{0}",rowIdxResultList), ParentElement = createDateColColumn};
            // DateHelper.ConvertToTimeZoneToStringValueWrapper turns the CreateDate value into a
            // string wrapper. The wrapper type it returns decides whether the attribute block
            // below runs.
            result.Text = DateHelper.ConvertToTimeZoneToStringValueWrapper(((EmailContentIndexedSearchQueryResultSetModelGenerated)item.Value).CreateDate.Value);
            if (result.Text is StringFormatValueWrapper) {
                List<object> attrValues1 = new List<object>();
                StringFormatValueWrapper wrapper1 = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> valuesItem1 in wrapper1.Values) {
                    attrValues1.Add(new {key = string.Empty, value = valuesItem1.HasValue ? valuesItem1.Value : string.Empty});
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attrValues1);
            }
            return result;
        }
        
        /// <summary>
        /// Initialize the &quot;tdVersionDateCol_spnMatchingResultVersionDate&quot; Element
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionDateColMatchingResultVersionDateElement(MVCViewElement versionDateColColumn, EmailContentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            MVCViewSpan result = new MVCViewSpan() {Controller = this, Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol_spnMatchingResultVersionDate_{0}",rowIdxResultList), ParentElement = versionDateColColumn};
            // The VersionDate value goes through the same time-zone conversion as the create date,
            // so both date columns format alike.
            result.Text = DateHelper.ConvertToTimeZoneToStringValueWrapper(((EmailContentIndexedSearchQueryResultSetModelGenerated)item.Value).VersionDate.Value);
            if (result.Text is StringFormatValueWrapper) {
                List<object> attrValues1 = new List<object>();
                StringFormatValueWrapper wrapper1 = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> valuesItem1 in wrapper1.Values) {
                    attrValues1.Add(new {key = string.Empty, value = valuesItem1.HasValue ? valuesItem1.Value : string.Empty});
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attrValues1);
            }
            return result;
        }
        
        /// <summary>
        /// Initialize the &quot;tdSendSampleEmailCol_lnkSendSampleEmail&quot; Element
        /// </summary>
        public virtual MVCViewLink InitializelnkSendSampleEmailElement(MVCViewElement sendSampleEmailColColumn, EmailContentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // One wrapper holding the fixed text "Send Sample" is shared by the help text, title
            // and link text below, so all three show the same string.
            StringValueWrapper sendSampleEmailColress = new StringValueWrapper("Send Sample");
            // The id uses the short "lnklnkSendSampleEmail_" prefix plus the row index.
            // OpenInNewWindow is a delegate that returns false on every call.
            MVCViewLink result = new MVCViewLink("Community.Events.EmailContentManagementBulkAction.lnklnkSendSampleEmail@") {Controller = this, Id = string.Format("lnklnkSendSampleEmail_{0}",rowIdxResultList), ParentElement = sendSampleEmailColColumn, HelpText = sendSampleEmailColress, Title = sendSampleEmailColress, Text = sendSampleEmailColress, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)};
            if (result.Text is StringFormatValueWrapper) {
                List<object> attrValues1 = new List<object>();
                StringFormatValueWrapper wrapper1 = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> valuesItem1 in wrapper1.Values) {
                    attrValues1.Add(new {key = string.Empty, value = valuesItem1.HasValue ? valuesItem1.Value : string.Empty});
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attrValues1);
            }
            // A click opens the Index action of SendSampleEmail in the Common area, inside the
            // modal dialog SendSampleEmailDialog. The Esc key does not close the dialog, while
            // ModalClose is true and the title is shown. The outer scroll bar is off and the
            // iframe scroll bar is on. The arguments are the row Id as itemId, the model's
            // SendEmailType, the current user's language wrapped as a string, and the row Template
            // as templateId.
            result.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() {ModalDialogId = "SendSampleEmailDialog", ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true, AreaName = "Common", ControllerName = "SendSampleEmail", ActionName = "Index", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() {Name = "itemId", Value = ((EmailContentIndexedSearchQueryResultSetModelGenerated)item.Value).Id}, new MVCViewArgument() {Name = "sendSampleType", Value = Model.SendEmailType}, new MVCViewArgument() {Name = "languageCode", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)}, new MVCViewArgument() {Name = "templateId", Value = ((EmailContentIndexedSearchQueryResultSetModelGenerated)item.Value).Template}})});
            // The configuration key names the same controller and action as the dialog trigger
            // above. Keep the two in step if either changes.
            GetServiceActionConfiguration(new [] {"SendSampleEmail.Index"}, result);
            return result;
        }
    }
}
