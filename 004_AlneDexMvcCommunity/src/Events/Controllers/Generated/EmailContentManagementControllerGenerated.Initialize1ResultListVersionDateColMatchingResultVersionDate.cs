/*
 * Builds the per-row view elements of an email-content result grid: a read-only date box bound to
 * the row's version date, plus three links that open a send-sample dialog, an edit page and a
 * detail page. Each method takes the parent column element, the row's value node and the row
 * index, and appends that index to ids and names so every grid row gets distinct ids. The three
 * link methods follow the same sequence: build the link with fixed text, add sentence values when
 * the text is a format wrapper, set the click target or URL, then pass the element and a
 * "Controller.Action" key to GetServiceActionConfiguration before returning it.
 */
using MVC = Fenlalio.CommonLibrary.MvcLib;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.Helpers.Validation;
using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Mvc.Community.Events.Controllers;
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EmailContentManagementControllerGenerated :
     CommunityManagementControllerBase<EmailContentManagementModel>
    {
        #region Elements
        /// <summary>
        /// Returns a disabled date-time box whose Value is read once from item.Value.VersionDate,
        /// while ValueNode is a delegate that reads the same property each time it is invoked.
        /// </summary>
        public virtual MVC.ViewElements.Elements.MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionDateColMatchingResultVersionDateElement(MVC.ViewElements.MVCViewElement versionDateColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One empty-string wrapper instance serves as both HelpText and Title.
            var defaultValue=new MVC.Expressions.StringValueWrapper(string.Empty);

            // Id and Name share one pattern ending in the row index, so row 3 yields
            // "..._dtmbMatchingResultVersionDate_3".
            var validator = new MVC.ViewElements.Elements.MVCViewDateTimeBox("Community.Events.EmailContentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol_dtmbMatchingResultVersionDate@")
            {
			    Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol_dtmbMatchingResultVersionDate_{0}", rowIdxResultList),
                Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol_dtmbMatchingResultVersionDate_{0}", rowIdxResultList),
			    ValueNode = () => item.Value.VersionDate,
                IsEnabled = false,
                ParentElement = versionDateColColumn,
                HelpText = defaultValue,
                Title = defaultValue,
                Value = item.Value.VersionDate
            };
            // ValidateWorkingHours is evaluated here, once, with the box and the field key
            // "item_VersionDate", and its boolean result is wrapped as a fixed value.
            validator.ValidateWorkingHours = new MVC.Expressions.BooleanValueWrapper(ValidateWorkingHours(validator, "item_VersionDate"));
			// The model node gets an identifier only when the row has a value and its version date
			// node exists and is enabled; otherwise its NodeId is left as it was.
			if ( item.HasValue && item.Value.VersionDate != null && item.Value.VersionDate.IsEnabled)
            {
                var vd_nodeId = new MVC.TreeModel.MVCViewElementNodeIdentifier(item.Value.VersionDate);
                // The node name inserts "_txt_" before the index, so for row 0 it is
                // "..._dtmbMatchingResultVersionDate_txt_0", distinct from the box's own Name.
                vd_nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol_dtmbMatchingResultVersionDate_txt_{0}", rowIdxResultList);
                // Building the element mutates the row's model node as a side effect.
                item.Value.VersionDate.NodeId = vd_nodeId;
            }         
            return validator;
        }

        /// <summary>
        /// Returns the per-row "Send Sample" link, whose resource key sits under
        /// EmailContentManagementBulkAction and whose Id is "lnklnkSendSampleEmail_" plus the row
        /// index.
        /// </summary>
        public virtual MVC.ViewElements.Elements.MVCViewLink InitializelnkSendSampleEmailElement(MVC.ViewElements.MVCViewElement sendSampleEmailColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The same "Send Sample" wrapper supplies help text, title and link text.
            var defaultValue=new MVC.Expressions.StringValueWrapper("Send Sample");

            var elementResult = new MVC.ViewElements.Elements.MVCViewLink("Community.Events.EmailContentManagementBulkAction.lnklnkSendSampleEmail@")
            {
			    Controller = this,
                Id = string.Format("lnklnkSendSampleEmail_{0}", rowIdxResultList),
                ParentElement = sendSampleEmailColColumn,
                HelpText = defaultValue,
                Title = defaultValue,
                Text = defaultValue,
                OpenInNewWindow = new MVC.Expressions.DelegateValueWrapper<bool>(() => false),
            };
            // Whether this branch runs depends on the runtime type of Text; when it is a format
            // wrapper, its values are exported for the client.
            if (elementResult.Text is MVC.Expressions.StringFormatValueWrapper)
            {
                // Each format value becomes an entry with an empty fieldName, in the wrapper's own
                // order.
                var vals = new List<object>();
                var val = elementResult.Text as MVC.Expressions.StringFormatValueWrapper;
                foreach (MVC.Expressions.IValueWrapper<string> sentenceItem in val.Values)
                {
                    // A value without content is written as an empty string rather than null.
                    vals.Add(new { fieldName = string.Empty, fieldValue = sentenceItem.HasValue ? sentenceItem.Value : string.Empty });
                }

                // The entries are serialized into the data-sentencevalues attribute in a form
                // suitable for an HTML attribute.
                elementResult.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(vals);
            }

            // Clicking opens the Common area's SendSampleEmail Index action in the modal
            // "SendSampleEmailDialog", passing the row id, the model's SendEmailType, the current
            // user's language and the row's template; Esc does not close it, but the modal close
            // does.
            elementResult.OnClick.Add(new MVC.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger() { ModalDialogId = "SendSampleEmailDialog", ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar=true, AreaName = "Common", ControllerName = "SendSampleEmail", ActionName = "Index", Arguments = new MVC.ViewElements.Triggers.MVCViewArgumentCollection(new MVC.ViewElements.Triggers.MVCViewArgument[] { new MVC.ViewElements.Triggers.MVCViewArgument() { Name = "itemId", Value = item.Value.Id }, new MVC.ViewElements.Triggers.MVCViewArgument() { Name = "sendSampleType", Value = this.Model.SendEmailType }, new MVC.ViewElements.Triggers.MVCViewArgument() { Name = "languageCode", Value = new MVC.Expressions.StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) }, new MVC.ViewElements.Triggers.MVCViewArgument() { Name = "templateId", Value = item.Value.Template } }) });
            // The key "SendSampleEmail.Index" matches the controller and action that the dialog
            // trigger opens.
            GetServiceActionConfiguration(new[] { "SendSampleEmail.Index" }, elementResult);
            return elementResult;
        }

        /// <summary>
        /// Returns the per-row "Edit" link, which navigates through Href instead of a click
        /// trigger.
        /// </summary>
        public virtual MVC.ViewElements.Elements.MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVC.ViewElements.MVCViewElement editColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The "Edit" wrapper is reused for help text, title and link text.
            var defaultValue=new MVC.Expressions.StringValueWrapper("Edit");

            var elementResult = new MVC.ViewElements.Elements.MVCViewLink("Community.Events.EmailContentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
            {
			    Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList),
                ParentElement = editColColumn,
                HelpText = defaultValue,
                Title = defaultValue,
                Text = defaultValue,
                OpenInNewWindow = new MVC.Expressions.DelegateValueWrapper<bool>(() => false),
            };
            // Same sentence-value export as in the send-sample link, applied when Text is a format
            // wrapper.
            if (elementResult.Text is MVC.Expressions.StringFormatValueWrapper)
            {
                var vals = new List<object>();
                var val = elementResult.Text as MVC.Expressions.StringFormatValueWrapper;
                foreach (MVC.Expressions.IValueWrapper<string> sentenceItem in val.Values)
                {
                    vals.Add(new { fieldName = string.Empty, fieldValue = sentenceItem.HasValue ? sentenceItem.Value : string.Empty });
                }

                elementResult.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(vals);
            }

            // The URL carries the row id together with the current page name and URL as prevCtxLbl
            // and prevCtxUrl.
            var arguments = new MVC.ViewElements.Triggers.MVCViewArgumentCollection(new MVC.ViewElements.Triggers.MVCViewArgument[] { new MVC.ViewElements.Triggers.MVCViewArgument() { Name = "id", Value = item.Value.Id }, new MVC.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxLbl", Value = this.Model.CurrentPageName }, new MVC.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxUrl", Value = this.Model.CurrentUrl } });
            // The URL is built once from AREA_NAME and EmailContentEdit/Update and then fixed in a
            // plain string wrapper.
            elementResult.Href = new MVC.Expressions.StringValueWrapper(MVC.Helpers.MVCHelper.CreateUrl(areaName: AREA_NAME,controllerName: "EmailContentEdit", actionName: "Update", arguments: arguments));
            // The key "EmailContentEdit.Update" matches the controller and action in the URL.
            GetServiceActionConfiguration(new[] { "EmailContentEdit.Update" }, elementResult);
            return elementResult;
        }

        /// <summary>
        /// Returns the per-row "Detail" link, built exactly like the edit link except for the
        /// target controller and action.
        /// </summary>
        public virtual MVC.ViewElements.Elements.MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVC.ViewElements.MVCViewElement detailColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The "Detail" wrapper is reused for help text, title and link text.
            var defaultValue=new MVC.Expressions.StringValueWrapper("Detail");

            var elementResult = new MVC.ViewElements.Elements.MVCViewLink("Community.Events.EmailContentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
            {
			    Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
                ParentElement = detailColColumn,
                HelpText = defaultValue,
                Title = defaultValue,
                Text = defaultValue,
                OpenInNewWindow = new MVC.Expressions.DelegateValueWrapper<bool>(() => false),
            };
            // Same sentence-value export as in the other links, applied only when Text is a format
            // wrapper.
            if (elementResult.Text is MVC.Expressions.StringFormatValueWrapper)
            {
                var vals = new List<object>();
                var val = elementResult.Text as MVC.Expressions.StringFormatValueWrapper;
                foreach (MVC.Expressions.IValueWrapper<string> sentenceItem in val.Values)
                {
                    vals.Add(new { fieldName = string.Empty, fieldValue = sentenceItem.HasValue ? sentenceItem.Value : string.Empty });
                }

                elementResult.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(vals);
            }

            // The arguments are the same three as in the edit link: row id, current page name and
            // current URL.
            var arguments = new MVC.ViewElements.Triggers.MVCViewArgumentCollection(new MVC.ViewElements.Triggers.MVCViewArgument[] { new MVC.ViewElements.Triggers.MVCViewArgument() { Name = "id", Value = item.Value.Id }, new MVC.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxLbl", Value = this.Model.CurrentPageName }, new MVC.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxUrl", Value = this.Model.CurrentUrl } });
            // The target is EmailContentDetail/View in the same AREA_NAME area.
            elementResult.Href = new MVC.Expressions.StringValueWrapper(MVC.Helpers.MVCHelper.CreateUrl(areaName: AREA_NAME,controllerName: "EmailContentDetail", actionName: "View", arguments: arguments));
            // The key "EmailContentDetail.View" matches the controller and action in the URL.
            GetServiceActionConfiguration(new[] { "EmailContentDetail.View" }, elementResult);
            return elementResult;
        }

        #endregion
    }
}
