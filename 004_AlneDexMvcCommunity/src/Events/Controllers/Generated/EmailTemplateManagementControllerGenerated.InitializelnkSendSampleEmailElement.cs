/*
 * Builds the per-row action links of the email template result grid: a "Send Sample" link that
 * opens a modal dialog, plus "Edit" and "Detail" links that navigate by URL. Each method takes the
 * grid column element, the row's value node and the row index, and creates an MVCViewLink whose Id
 * ends with that index. When the link text is a format wrapper, its values are serialized into a
 * data-sentencevalues attribute. Each method then passes its target "Controller.Action" name and
 * the link to GetServiceActionConfiguration before returning the link.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Common.Localization;
using AlneDex.Services.Community.Contracts.Events;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcBase.Enums;
using System.ServiceModel;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts.Models;
using JsonHelper = Fenlalio.CommonLibrary.Helpers.JsonHelper;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
	/// <summary>
	/// Abstract base controller class for EmailTemplateManagement controller Generated
	/// </summary>
	public abstract partial class EmailTemplateManagementControllerGenerated : CommunityManagementControllerBase<EmailTemplateManagementModel>
	{
		/// <summary>
		/// Returns the "Send Sample" link for one result row; the click opens a dialog instead of
		/// following an Href, so no URL is built here.
		/// </summary>
		public virtual MVCViewLink InitializelnkSendSampleEmailElement(MVCViewElement sendSampleEmailColColumn, EmailTemplateIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			StringValueWrapper text = new StringValueWrapper("Send Sample");
			// For rowIdxResultList 3 the Id is "lnklnkSendSampleEmail_3", so each row gets its own
			// element id. One wrapper instance serves as help text, title and text, and
			// OpenInNewWindow is a delegate that always yields false.
			MVCViewLink lnkSendSampleEmail = new MVCViewLink("Community.Events.EmailTemplateManagementBulkAction.lnklnkSendSampleEmail@") {Controller = this, Id = String.Format("lnklnkSendSampleEmail_{0}", rowIdxResultList), ParentElement = sendSampleEmailColColumn, HelpText = text, Title = text, Text = text, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
			// The check uses the runtime type of Text, so the attribute is written only when the
			// text is a StringFormatValueWrapper.
			if (lnkSendSampleEmail.Text is StringFormatValueWrapper)
			{
				List<Object> sentenceValues = new List<Object>();
				StringFormatValueWrapper stringFormatWrapper = lnkSendSampleEmail.Text as StringFormatValueWrapper;

				// Every format value yields one entry, in order; values without HasValue become an
				// empty string, and NamedParameters is always empty.
				foreach (IValueWrapper<string> item1 in stringFormatWrapper.Values)
					sentenceValues.Add(new { NamedParameters = string.Empty, Values = item1.HasValue ? item1.Value : string.Empty });

				// JsonHelper.SerializeToHtmlAttribute turns the list into a string for the HTML
				// attribute.
				lnkSendSampleEmail.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// The trigger targets Common/SendSampleEmail/Index in the dialog
			// "SendSampleEmailDialog", with the outer scrollbar off, Esc closing off and the
			// iframe scrollbar on.
			lnkSendSampleEmail.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
			{
				ModalDialogId = "SendSampleEmailDialog",
				ScrollBar = false,
				EscClose = false,
				ModalClose = true,
				ShowTitle = true,
				IframeScrollBar = true,
				AreaName = "Common",
				ControllerName = "SendSampleEmail",
				ActionName = "Index",
				Arguments =  new MVCViewArgumentCollection(
							new MVCViewArgument() {Name = "itemId", Value = ((EmailTemplateIndexedSearchQueryResultSetModelGenerated)item.Value).Id },
							new MVCViewArgument() {Name = "sendSampleType", Value = Model.SendEmailType },
							new MVCViewArgument() {Name = "languageCode", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) }
						)
			});

			// The name given here must match the controller and action that the trigger opens.
			GetServiceActionConfiguration(new []{"SendSampleEmail.Index"}, lnkSendSampleEmail);

			return lnkSendSampleEmail;
		}
		/// <summary>
		/// Returns the "Edit" link for one row; it follows the same text steps as the send-sample
		/// link but navigates through an Href.
		/// </summary>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, EmailTemplateIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			StringValueWrapper text = new StringValueWrapper("Edit");
			MVCViewLink editColLink = new MVCViewLink("Community.Events.EmailTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@") {Controller = this, Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList), ParentElement = editColColumn, HelpText = text, Title = text, Text = text, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
			if (editColLink.Text is StringFormatValueWrapper)
			{
				List<Object> sentenceValues = new List<Object>();
				StringFormatValueWrapper stringFormatWrapper = editColLink.Text as StringFormatValueWrapper;

				foreach (IValueWrapper<string> item1 in stringFormatWrapper.Values)
					sentenceValues.Add(new { NamedParameters = string.Empty, Values = item1.HasValue ? item1.Value : string.Empty });

				editColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// prevCtxLbl and prevCtxUrl carry the current page name and URL to the edit page.
			MVCViewArgumentCollection args = new MVCViewArgumentCollection(
							new MVCViewArgument() {Name = "id", Value = ((EmailTemplateIndexedSearchQueryResultSetModelGenerated)item.Value).Id },
							new MVCViewArgument() {Name = "prevCtxLbl", Value = Model.CurrentPageName },
							new MVCViewArgument() {Name = "prevCtxUrl", Value = Model.CurrentUrl }
						);

			// The URL is built once, when the link is created, from AREA_NAME,
			// "EmailTemplateEdit", "Update" and the three arguments; the first CreateUrl argument
			// is passed as null.
			editColLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "EmailTemplateEdit", "Update", args));

			// The name given here matches the controller and action in the Href.
			GetServiceActionConfiguration(new []{"EmailTemplateEdit.Update"}, editColLink);

			return editColLink;
		}
		/// <summary>
		/// Returns the "Detail" link for one row; it differs from the edit link only in its id, its
		/// text and its target controller and action.
		/// </summary>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, EmailTemplateIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			StringValueWrapper text = new StringValueWrapper("Detail");
			MVCViewLink detailColLink = new MVCViewLink("Community.Events.EmailTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@") {Controller = this, Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList), ParentElement = detailColColumn, HelpText = text, Title = text, Text = text, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
			if (detailColLink.Text is StringFormatValueWrapper)
			{
				List<Object> sentenceValues = new List<Object>();
				StringFormatValueWrapper stringFormatWrapper = detailColLink.Text as StringFormatValueWrapper;

				foreach (IValueWrapper<string> item1 in stringFormatWrapper.Values)
					sentenceValues.Add(new { NamedParameters = string.Empty, Values = item1.HasValue ? item1.Value : string.Empty });

				detailColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// The arguments are the same as for the edit link: the row Id plus the current page
			// name and URL.
			MVCViewArgumentCollection args = new MVCViewArgumentCollection(
							new MVCViewArgument() {Name = "id", Value = ((EmailTemplateIndexedSearchQueryResultSetModelGenerated)item.Value).Id },
							new MVCViewArgument() {Name = "prevCtxLbl", Value = Model.CurrentPageName },
							new MVCViewArgument() {Name = "prevCtxUrl", Value = Model.CurrentUrl }
						);

			// The target is EmailTemplateDetail/View in AREA_NAME.
			detailColLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "EmailTemplateDetail", "View", args));

			// The name given here matches the controller and action in the Href.
			GetServiceActionConfiguration(new []{"EmailTemplateDetail.View"}, detailColLink);

			return detailColLink;
		}
	}
}
