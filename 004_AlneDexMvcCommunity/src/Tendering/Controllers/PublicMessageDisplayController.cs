/*
 * Displays a tender message to the public and customizes the generated base controller.
 * Unauthenticated access is allowed under one function code. When the request path contains
 * "PublicMessage", attachment download links are rerouted to this controller's own DownloadFile
 * action, and DownloadFileInternal answers that action with a redirect to the archive. Document
 * detail links open in a modal dialog. FillModel sets the community flags before the base fills
 * the model, and OnAfterFillModel then checks that a message was loaded. The procedure link and
 * the receiver-name hover are switched off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Computations.Expression;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Messages.Attributes;
using Fenlalio.CommonLibrary.Common.Messages.Statuses;
using Fenlalio.CommonLibrary.Common.Messages.Statuses.Processing;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.DataRepository.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.JavaScript;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Hierarchy;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Services;
using Fenlalio.CommonLibrary.Common.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Filters.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
	/// <summary>
	/// Opens the controller to unauthenticated callers, limited to the PUBLIC_MESSAGE_DISPLAY
	/// function code.
	/// </summary>
	[RBACAuthentication(CommunityServiceUnauthenticatedAccess = true, CommunityServiceFunctionCodes = new string[]{ "PUBLIC_MESSAGE_DISPLAY"})]
	public class PublicMessageDisplayController:PublicMessageDisplayControllerGenerated
	{
		public override void OnBeforeInitializeElements()
		{
			// AddIfNew keeps the shared message-display screen code from being listed twice, and
			// it runs before the base call so the code is already present when the base
			// initializes.
			this.IncludedScreenCodes.AddIfNew("CommonLibrary.Messages.MessageDisplay");
			
			base.OnBeforeInitializeElements();
		}

		public override MVCViewLink InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell2DownloadLinkElement (MVCViewElement parent, DocumentModelValueNode item, int rowIdxAttachmentRepeater)
		{
			// The base builds the link first, and only its click behaviour is replaced below.
			var m =  base.InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell2DownloadLinkElement (parent, item, rowIdxAttachmentRepeater);

            //newly added event for the download file
		    if (HttpContext.Request.Path.Contains("PublicMessage"))
            {
               
                // The path check is a case-sensitive substring test, and clearing drops every
                // trigger the base attached, so only the download call below fires on click.
                m.OnClick.Clear();
               
                // Sends an Ajax GET to PublicMessageDisplay.DownloadFile in the Tendering area
                // with the attachment's id as documentId.
                m.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = "Tendering",
                    ControllerName = "PublicMessageDisplay",
                    ActionName = "DownloadFile",
                    UseAjax = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                    {
                        Name = "documentId",
                        Value = item.Value.Id,
                    })
                });
            }
           
		    // When the path does not contain "PublicMessage", the base link is returned unchanged.
		    return m;
		}


		// Builds the link itself rather than calling the base, with a fixed "Detail" text and an
		// id suffixed by the row index, e.g. lnkDocumentDetailLink3Gen_2 for row 2.
		public override MVCViewLink InitializeDocumentDetailLink3GenElement(MVCViewElement parent, DocumentModelValueNode item, int rowIdxAttachmentRepeater ) {
			var text = new StringValueWrapper("Detail");
			var m = new MVCViewLink("CommonLibrary.Messages.MessageDisplay.lnkDocumentDetailLink3Gen@") {
				Controller = (MVCControllerBase)this,
				Id = String.Format("lnkDocumentDetailLink3Gen_{0}", rowIdxAttachmentRepeater),
				ParentElement = parent,
				HelpText = text,
				Title = text,
				Text = text,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => false), // parameter is dynamic and cannot be set in designer
			};
			
			// Only format-string texts take this branch: each value becomes a tag/value pair, with
			// missing values as empty strings, and the list is serialized into the
			// data-sentencevalues attribute.
			if (m.Text is StringFormatValueWrapper) {
				var values = new List<object>();
				var t = m.Text as StringFormatValueWrapper;
				foreach (var v in t.Values) {
					values.Add(new {
						tag = string.Empty,
						value = v.HasValue ? v.Value : string.Empty,
					});
				}
				m.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			
			// The dialog receives the document id, the buyer process code, the uploading user,
			// inCommunity set to true and the model's ShowDownloadDocument flag.
			m.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() {
				ModalDialogId = "DocumentDisplay",
				DialogHeight = 550, // alls the IFRAME and the WRAPPER to be sized
				DialogWidth = 750, // alls the IFRAME and the WRAPPER to be sized
				ScrollBar = false, // allows the IFRAME to show scrollbar
				EscClose = false, // if the box is closable by ESC button
				ModalClose = true, // if the box is closable by clicking on the blured background area
				ShowTitle = true, // if the Iframe tag's TITLE parameter should be displayed in the box
				IframeScrollBar = true, // allows the WRAPPER to show scrollbar
				AreaName = "Documents",
				ControllerName = "DocumentDisplay",
				ActionName = "Detail",
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
				{
					Name = "id",
					Value = item.Value.Id,
				}, new MVCViewArgument()
				{
					Name = "processCodeBuyer",
					Value = this.Model.Message.Value.BuyerPPI,
				}, new MVCViewArgument()
				{
					Name = "documentUploadedByUserCode",
					Value = ((MessageDisplayModelGenerated)this.Model) .SentByUser,
				}, new MVCViewArgument()
				{
					Name = "inCommunity",
					Value = new BooleanValueWrapper(true),
				},
                new MVCViewArgument()
                {
                    Name = "showDownloadDocument",
                    Value = ((MessageDisplayModelGenerated)this.Model).ShowDownloadDocument
                }),
			});
			
			// Passes the finished link along with the "DocumentDisplay.Detail" service action key.
			GetServiceActionConfiguration(new[]{"DocumentDisplay.Detail"}, m);
			
			return m;
		}

		protected override void FillInitModelRequestMessage(InitMessageDisplayModelRequestMessage req)
		{
			base.FillInitModelRequestMessage(req);
		}

		protected override void OnAfterFillModel()
		{
			base.OnAfterFillModel();
			
			// The check runs after the base fill, so a response without a message sends the user
			// to error page "1002", with the previous context URL to return to.
			if (!this.Model.Message.HasValue) {
                this.RedirectToErrorPage("1002", null, Model.PreviousContextUrl.Value);
			}
		}

		protected override void FillModel(InitMessageDisplayModelResponseMessage resp)
        {
			// Both flags are set before base.FillModel, so they are already true while the base
			// fills the model.
			this.Model.FromCommunity.Value = true;
			this.Model.FromContractNoticePublic.Value = true;
			base.FillModel(resp);
		}

		protected override ActionResult DownloadFileInternal()
        {
			// Writes a redirect to the archive's retrieval URL for the requested document, without
			// adding a back-history entry; because the redirect goes through the writer, the
			// action returns an EmptyResult and no view.
			using (var html = this.CreateHtmlTextWriter())
            {
				this.WriteRedirectToUrl(html, ArchiveHelper.GetRetrieveFileURL(DownloadFileDocumentId.Value, true), noBackHistory: true);
			}

			return new EmptyResult();
		}

		public override void InitializeProcedureReferenceLinkElement()
		{
			// The base must run first, because it is where _lnkProcedureReferenceLink comes from
			// before it is disabled.
			base.InitializeProcedureReferenceLinkElement();
            /***NOTE: This disables button in message display community 
             * so that should not be available to view the procurement procedure 
             * for the contract notice based on user credentials and their role ***/
            _lnkProcedureReferenceLink.IsEnabled = false;
		}
        public override MVCViewSpan InitializeDistributionListAddressReceiverNameElement(MVCViewElement parent, MessageRecipientModelValueNode item, int rowIdxDistributionList)
        {
            var m = base.InitializeDistributionListAddressReceiverNameElement(parent, item, rowIdxDistributionList);

            // Clears any hover triggers the base attached, so the receiver name is shown without
            // hover behaviour.
            m.OnMouseHover.Clear();

            return m;
        }

    }


}
