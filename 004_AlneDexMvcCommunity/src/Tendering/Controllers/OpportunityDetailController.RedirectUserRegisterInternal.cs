/*
 * Overrides hooks of the generated opportunity-detail controller. The navigation actions close the
 * modal and redirect. Grid paging fetches more interested-party rows when a page lies past the
 * loaded data. Downloads send the browser to an archive retrieval URL, and one of them first
 * bundles a bidder reply's documents into a ZIP. The remaining overrides let the base initializer
 * build a view element first, then change its text, binding, modal id, CSS class or startup
 * script. Every action returns EmptyResult, so its effect reaches the client only through the HTML
 * text writer or the message panel.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Newtonsoft.Json;
using AlneDex.CertificateValidator.Client;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Fenlalioreceiver;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Utils;

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
	public partial class OpportunityDetailController : OpportunityDetailControllerGenerated, IMVCViewFlatTreeController
	{
		protected override ActionResult RedirectUserRegisterInternal()
		{
			return base.CloseModalAndRedirectToAction("Users", "UserRegister", "Index", null);
		}

		protected override ActionResult InterestedListGoToPageInternal(int startIdx, int endIdx, int pageNumber)
		{
			// The published window is widened only when the requested end index lies past the
			// child nodes already loaded; otherwise only the grid is re-rendered.
			if (endIdx > base.Model.CurrentPublishedInterestedListItems.Value.ChildNodesCount)
			{
				// The next fetch window starts right after the previous end.
				base.Model.InterestedListToPublishStartIdx.Value = base.Model.InterestedListToPublishEndIdx.Value + 1;
				// Keeps the previous end so the method can tell whether the window actually grew.
				int value = base.Model.InterestedListToPublishEndIdx.Value.Value;
				// The new end is the larger of endIdx and the old end plus the
				// DefaultGridDatasourceSize setting. For example, with an old end of 50 and a size
				// of 50, endIdx 120 gives 120 and endIdx 60 gives 100. int.Parse throws if the
				// setting is missing or not numeric.
				base.Model.InterestedListToPublishEndIdx.Value = new int?(Math.Max(endIdx, base.Model.InterestedListToPublishEndIdx.Value.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"])));
				if (value < base.Model.InterestedListToPublishEndIdx.Value.Value)
				{
					// Runs the search again to load the extended window before the grid is
					// refreshed.
					PerformSearch(true);
				}
			}

			// Refreshes the requested page whether or not new rows were fetched.
			RefreshInterestedListGrid(pageNumber);

			return new EmptyResult();
		}

		protected override ActionResult RedirectToContractNoticeInternal()
		{
			return base.CloseModalAndRedirectToAction("Tendering", "ContractNoticeManagement", "Index", null);
		}

		protected override ActionResult DownloadFileInternal()
		{
			// With no file id, nothing is written and the action silently does nothing.
			if (DownloadFileDocumentFileId.HasValue)
			{
				using (var writer = base.CreateHtmlTextWriter())
				{
					base.WriteRedirectToUrl(writer, Fenlalio.CommonLibrary.MvcLib.Helpers.ArchiveHelper.GetRetrieveFileURL(DownloadFileDocumentFileId.Value));
				}
			}

			return new EmptyResult();
		}

		protected override ActionResult DownloadDocumentReportInternal()
		{
			// The defaults mean that no message is shown when no document id was supplied.
			bool availableDocument = true;
			MessageType messageType = MessageType.Information;
			string errorMessage = null;

			if (DownloadDocumentReportDocumentId.HasValue)
			{
				// Fills messageType and errorMessage, which are shown on the panel when the
				// document is not available.
				availableDocument = DocHelper.DocumentAvailableWithMessage(DownloadDocumentReportDocumentId.Value, null, out messageType, out errorMessage, true);

				if (!availableDocument)
				{
					base.AddMessageToPanel(messageType, errorMessage);
				}
				else
				{
					using (var writer = base.CreateHtmlTextWriter())
					{
						base.WriteRedirectToUrl(writer, Fenlalio.CommonLibrary.MvcLib.Helpers.ArchiveHelper.GetRetrieveFileURL(DownloadDocumentReportDocumentId.Value, true));
					}
				}
			}

			return new EmptyResult();
		}

		protected override ActionResult DownloadReplyDocumentInternal()
		{
			// Requires a positive reply-list id; zero or negative ids are ignored like a missing
			// one.
			if (DownloadReplyDocumentReplyListId.HasValue && DownloadReplyDocumentReplyListId > 0)
			{
				GetEnvelopeByProcedureBiddersRepliesListItemIdResponseMessage envelopeResponseMessage = null;
				using (var bidderLocalServiceClient = new FenlalioreceiverServiceClient())
				{
					var envelopeRequest = new GetEnvelopeByProcedureBiddersRepliesListItemIdRequestMessage(base.CurrentUserContext);
					envelopeRequest.ProcedureBiddersRepliesListItemId = DownloadReplyDocumentReplyListId.Value;
					envelopeResponseMessage = bidderLocalServiceClient.GetEnvelopeByProcedureBiddersRepliesListItemId(envelopeRequest);

				}
				// A null response, a null envelope collection or an empty one all produce the
				// DocumentNotFound warning.
				if (envelopeResponseMessage != null && envelopeResponseMessage.Envelope != null && envelopeResponseMessage.Envelope.Count > 0)
				{
					var documentsFileIds = new CustomList<string>();
					var documentKeyLocations = new CustomList<string>();
					var documentOriginalNames = new CustomList<string>();
					// The three document lists are parallel and must stay index-aligned, because
					// the ZIP request pairs file id, key location and file name by position.
					var alreadyHandledEnvelopeNames = new CustomList<string>();

					foreach (var envelope in envelopeResponseMessage.Envelope.Items)
					{
						// An envelope name is recorded only when its documents are present, so
						// later envelopes with the same name are skipped; a same-named envelope
						// that had null documents does not block them.
						if (!alreadyHandledEnvelopeNames.Exists(env => env == envelope.Name) && envelope.Documents != null && envelope.Documents.ExistingEntities != null && envelope.Documents.ExistingEntities.Items != null)
						{
							alreadyHandledEnvelopeNames.Add(envelope.Name);
							foreach (var item in envelope.Documents.ExistingEntities.Items)
							{
								bool isConfidential = false;
								bool skip = false;
								// Tags decide inclusion. HideInReceiptAttachments excludes the
								// document and stops the tag scan. AcceptedConfidentiality:False
								// adds the document at once, and AcceptedConfidentiality:True
								// excludes it. For example, a document tagged only True is left
								// out, one tagged False is added once, and an untagged one is
								// added by the block below.
								if (item.Tags != null && item.Tags.ExistingEntities.Count > 0)
								{
									foreach (var tag in item.Tags.ExistingEntities.Items)
									{
										if (tag.Name == "HideInReceiptAttachments")
										{
											skip = true;
											break;
										}
										else if (tag.Name == "AcceptedConfidentiality:False")
										{
											documentsFileIds.Add(item.FileId);
											documentKeyLocations.Add(item.KeyLocation);
											documentOriginalNames.Add(item.File.Name);
											isConfidential = true;
										}
										else if (tag.Name == "AcceptedConfidentiality:True")
										{
											isConfidential = true;
										}
									}
								}
								// isConfidential also serves as an "already added" flag here, so
								// False-tagged documents are not added a second time.
								if (!isConfidential && !skip)
								{
									documentsFileIds.Add(item.FileId);
									documentKeyLocations.Add(item.KeyLocation);
									documentOriginalNames.Add(item.File.Name);
								}
							}
						}
					}

					// Every document was hidden or confidential, so no ZIP is requested.
					if (documentsFileIds.Count == 0)
					{
						base.AddMessageToPanel(MessageType.Warning, CommonLibrarySentences.DocumentsMessages.AllDocumentsAreConfidential.Value);
						return new EmptyResult();
					}

					// Finds the model row for this reply; its unique identifier names the ZIP.
					var currentBiddersRepliesListItemModel = base.Model.CurrentBiddersRepliesList.Value.BiddersRepliesList.Value.FirstOrDefault(o => o.Value.Id.Value.Value.Equals(DownloadReplyDocumentReplyListId.Value));

					GetDocumentsZIPResponseMessage documentResponseMessage = null;
					using (var documentsServiceClient = new DocumentsServiceClient())
					{
						var documentRequest = new GetDocumentsZIPRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
						documentRequest.FileIdList = new CustomListDataContract<string>(documentsFileIds);
						documentRequest.KeyLocationsList = new CustomListDataContract<string>(documentKeyLocations);
						documentRequest.OriginalFileNameList = new CustomListDataContract<string>(documentOriginalNames);
						// Produces "<reply identifier>_<14-digit UTC timestamp>.zip", so each
						// request gets a time-distinct name.
						documentRequest.ZIPFileName = string.Format("{0}_{1}.zip", currentBiddersRepliesListItemModel.Value.ReplyUniqueIdentifier.Value, DateTime.UtcNow.ToString("yyyyMMddHHmmss"));
						documentRequest.DocUniqueIdentifier = base.Model.CurrentNotice.Value.PPI.Value;
						documentResponseMessage = documentsServiceClient.GetDocumentsZIP(documentRequest);
					}

					// A positive DocumentID means the ZIP was stored, and the redirect retrieves
					// it under the notice's PPI.
					if (documentResponseMessage != null && documentResponseMessage.DocumentID > 0)
					{
						using (var writer = base.CreateHtmlTextWriter())
						{
							base.WriteRedirectToUrl(writer, Fenlalio.CommonLibrary.MvcLib.Helpers.ArchiveHelper.GetRetrieveFileURL(documentResponseMessage.DocumentID, false, false, base.Model.CurrentNotice.Value.PPI.Value));
						}
					}
					else
					{
						base.AddMessageToPanel(MessageType.Warning, CommonLibrarySentences.DocumentsMessages.DocumentUnavailable.Value);
					}
				}
				else
				{
					base.AddMessageToPanel(MessageType.Warning, CommonLibrarySentences.DocumentsMessages.DocumentNotFound.Value);
				}
			}

			return new EmptyResult();
		}

		public override void InitializePriceGenElement()
		{
			base.InitializePriceGenElement();

			// Sets the translation key as a data attribute, with a literal English fallback text.
			_lblPriceGen.Attributes["data-sentencecode"] = base.Model.BasePriceTranslatorKey.Value;
			((MVCViewSpan)_lblPriceGen).Text = new StringValueWrapper("Base Price");

		}

		public override void InitializePublishDateDateTimeElement()
		{
			base.InitializePublishDateDateTimeElement();

			// The binding is replaced only when bidders-list detail exists; otherwise the base
			// binding stays.
			if (base.Model.CurrentBiddersRepliesList.Value != null &&
				base.Model.CurrentBiddersRepliesList.Value.BiddersListDetail.Value != null)
			{
				// ValueNode is a lambda, so it re-reads the model each time it is evaluated; Value
				// below sets the initial display.
				_dtmbPublishDateDateTime.ValueNode = () =>
				{
					return base.Model.CurrentBiddersRepliesList.Value.BiddersListDetail.Value.PublishDate;
				};
				_dtmbPublishDateDateTime.Value = base.Model.CurrentBiddersRepliesList.Value.BiddersListDetail.Value.PublishDate;
			}
		}

		public override void InitializePreviousPhaseContractNoticeElement()
		{
			base.InitializePreviousPhaseContractNoticeElement();

			// Relies on the first OnClick trigger being a modal-dialog trigger; the cast throws
			// otherwise.
			MVCViewElementOpenPageInModalDialogBoxTrigger lnkPreviousPhaseContractNoticeTriggerOverride = (MVCViewElementOpenPageInModalDialogBoxTrigger)_lnkPreviousPhaseContractNotice.OnClick[0];

			// A fresh GUID gives every initialization its own dialog id instead of a shared fixed
			// one.
			lnkPreviousPhaseContractNoticeTriggerOverride.ModalDialogId = "OpportunityDetailModal_" + Guid.NewGuid();
		}

		public override void InitializeCivilLiabilityValueCurrencyElement()
		{
			base.InitializeCivilLiabilityValueCurrencyElement();
			// The leading space appends the class without overwriting the existing ones.
			_txtCivilLiabilityValueCurrency.CssClass += " PaddingLeft5";
		}

		public override void InitializeLoadAsyncCategoriesScriptElement()
		{
			base.InitializeLoadAsyncCategoriesScriptElement();

			// Makes sure the wrapper exists before its Value is assigned below.
			if (_scrLoadAsyncCategoriesScript.Text == null)
			{
				_scrLoadAsyncCategoriesScript.Text = new StringValueWrapper();
			}

			var loadCategoriesUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(
				base.Model.ModelKey.Value,
				"Tendering",
				"OpportunityDetail",
				"LoadAsyncCategoryFromCache"
				);

			// The doubled braces are string.Format escapes for literal braces. On document ready,
			// the script calls getContent with the cache URL and the client id of the CPV category
			// cell.
			_scrLoadAsyncCategoriesScript.Text.Value = string.Format("$(document).ready(function(){{getContent('{0}', '{1}');}});", loadCategoriesUrl, _fdsObjectOfTheContractTblDetailTrRowMainObjectCPVTdCellCat.ClientId);
		}
	}
}
