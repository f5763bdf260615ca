/*
 * Encrypts the reply-envelope documents the user has selected by sending their ids to the
 * tendering service, then merges the refreshed documents back into the model. The action first
 * stops if amendments are unapplied. It then walks the current envelope's items to collect the
 * original document ids of the selected documents and passes them to CheckAvailability before
 * calling the service. When the response holds refreshed documents, each one replaces its matching
 * model node and Refresh runs; otherwise the selection is checked against each document's
 * IsEncrypted flag. Every path returns an EmptyResult, and outcomes are reported only through the
 * message panel.
 */
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using System.Linq;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	/// <summary>
	/// Provides functionality for working with reply envelopes
	/// </summary>
	public partial class ReplyEnvelopeController : ReplyEnvelopeControllerGenerated
	{
		// PP-171030: As a user I am able to initialize and add amendments to the evaluation grid of a tendering procedure.
		/// <summary>
		/// Encrypt currently selected documents
		/// </summary>
		protected override ActionResult EncryptSelectedInternal()
		{
			// PP-171030: As a user I am able to initialize and add amendments to the evaluation grid of a tendering procedure.
			if (this.HasUnappliedAmendments)
			{
				// Pending amendments block encryption before any service call is made.
				this.AddMessageToPanel(MessageType.Error, TenderingMessages.ProcedureReplyEditInitializeAmendmentsMsg.Value);
				return new EmptyResult();
			}

			// Holds the selected ids that go to the service.
			var envelopeItemDocIds = new CustomListDataContract<long>();

			// Holds the original ids used only for the availability check.
			var originalDocumentIds = new CustomListDataContract<long>();

			if (this.Model.SelectedDocumentsList.HasValue && this.Model.SelectedDocumentsList.Value.ChildNodesCount > 0)
			{
				foreach (var itemNode in this.Model.CurrentEnvelope.Value.Items.Value)
				{
					if (itemNode.Value.Documents.HasValue)
					{
						foreach (var docNode in itemNode.Value.Documents.Value)
						{
							// A document counts as selected when its Id equals some node value in
							// SelectedDocumentsList; for example, selected ids {5, 9}, where
							// document 9 has OriginalDocumentId 3, give originalDocumentIds {3}.
							if (this.Model.SelectedDocumentsList.Value.FirstOrDefault(obj => obj.Value.Value == docNode.Value.Id.Value) != null && docNode.Value.Id.HasValue)
							{
								long? origDocId = docNode.Value.OriginalDocumentId.Value;

								// Documents without an original id are skipped, so the
								// availability check can receive fewer ids than were selected, or
								// none.
								if (origDocId.HasValue)
								{
									originalDocumentIds.Add(docNode.Value.OriginalDocumentId.Value.Value);
								}
							}
						}
					}
				}

				// The selected ids themselves are sent, not only those matched to envelope
				// documents.
				foreach (var node in this.Model.SelectedDocumentsList.Value)
				{
					envelopeItemDocIds.Add(node.Value.Value);
				}
			}
			else
			{
				// With nothing selected, envelopeItemDocIds stays empty and the encryption block
				// below is skipped.
				this.AddMessageToPanel(MessageType.Error, CommonLibrarySentences.DocumentsMessages.DocumentSelectionValidation.Value);
			}

			// The service is called only when something is selected and CheckAvailability accepts
			// the collected original ids.
			if (envelopeItemDocIds.Count > 0 && this.CheckAvailability(originalDocumentIds))
			{
				EncryptEnvelopeItemDocsResponseMessage response = null;

				//Step 2: Encrypt Item Documents
				using (TenderingServiceClient client = new TenderingServiceClient())
				{
					EncryptEnvelopeItemDocsRequestMessage request = new EncryptEnvelopeItemDocsRequestMessage(this.CurrentUserContext);
					request.ReplyEnvelopeId = this.Model.CurrentEnvelope.Value.Id.Value.Value;
					request.ReplyEnvelopeItemDocIds = envelopeItemDocIds;
					request.RequestIdentifier = this.Model.RequestIdentifier.Value;
					// The using block disposes the client after the call; the response is kept
					// outside it.
					response = client.EncryptEnvelopeItemDocs(request);
				}

				if (response != null && response.RefreshedEnvelopeItemDocs != null
					&& response.RefreshedEnvelopeItemDocs.Count > 0)
				{
					// Refresh Documents
					foreach (var docContract in response.RefreshedEnvelopeItemDocs.Items)
					{
						// A refreshed document is matched first to its item through
						// ReplyEnvelopeItemDocumentsId and then to a document by Id;
						// SingleOrDefault throws on duplicates, and unmatched contracts are
						// ignored.
						var itemNode = this.Model.CurrentEnvelope.Value.Items.Value.SingleOrDefault(obj => obj.Value.Id.Value == docContract.ReplyEnvelopeItemDocumentsId.Value);

						if (itemNode != null)
						{
							var docNode = itemNode.Value.Documents.Value.SingleOrDefault(obj => obj.Value.Id.Value == docContract.Id);

							if (docNode != null)
							{
								// The node is rebuilt from the contract alone, with no existing
								// model passed in.
								docNode.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform((ReplyEnvelopeItemDocModel)null, docContract);
							}
						}
					}

					this.AddMessageToPanel(MessageType.Success, TenderingMessages.ReplyEnvelopeEncryptEnvelopeSuccess.Value);

					//Step 3: Refresh Envelopes
					this.Refresh();
				}
				else
				{
					// With a null or empty response, the first selected document whose IsEncrypted
					// is not true ends the action with the not-signed error.
					foreach (var itemNode in this.Model.CurrentEnvelope.Value.Items.Value)
					{
						if (itemNode.Value.Documents.HasValue)
						{
							foreach (var docNode in itemNode.Value.Documents.Value)
							{
								if (this.Model.SelectedDocumentsList != null && this.Model.SelectedDocumentsList.Value.FirstOrDefault(obj => obj.Value.Value == docNode.Value.Id.Value) != null && docNode.Value.Id.HasValue)
								{
									//we don't want to encrypt envelope items that aren't digitally signed
									if (!(docNode.Value.IsEncrypted != null && docNode.Value.IsEncrypted.Value.HasValue && docNode.Value.IsEncrypted.Value.Value))
									{
										this.AddMessageToPanel(MessageType.Error, TenderingMessages.ReplyEnvelopeEncryptEnvelopeNotSigned.Value);
										return new EmptyResult();
									}
								}
							}
						}
					}
					// Success is reported here only if every selected document already has
					// IsEncrypted set to true.
					this.AddMessageToPanel(MessageType.Success, TenderingMessages.ReplyEnvelopeEncryptEnvelopeSuccess.Value);
				}
			}

			return new EmptyResult();
		}
	}
}
