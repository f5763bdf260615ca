/*
 * Turns each questionnaire division chosen for printing into an archived PDF with document and
 * file records, and builds a script that opens a popup to sign the reply's documents.
 * PrintDivisionsForLockQuestionnaire takes the divisions from Model.PrintDivisionInformations and
 * refills CreatedPDFDOcuments and DivisionToDocumentsMap, discarding whatever they held before.
 * SignAllInternal walks the reply's envelopes, items and documents to gather OriginalDocumentId
 * values. It then writes a script that opens the DocumentUploader MultiSignatureInclude2 popup
 * with those ids and registers OnDocumentsSigned as the callback.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Groups;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Exceptions;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class ProcedureReplyEditController : ProcedureReplyEditControllerGenerated, IMVCViewFlatTreeController
	{

		/// <summary>
		/// Produces one PDF per division by asking the questionnaire controller for the bytes and
		/// storing them in the archive. Each PDF is recorded as a DocumentModel with a nested
		/// FileModel. With no divisions to print, both collections end up empty.
		/// </summary>
		private void PrintDivisionsForLockQuestionnaire()
		{
			DataSheetManagerController ctrlDataSheetQuestionnaire = GetQuestionnaireController();

			// New collections are assigned on every call, so entries from an earlier run never mix
			// with this one.
			CreatedPDFDOcuments = new List<DocumentModel>();
			DivisionToDocumentsMap = new Dictionary<string, string>();

			foreach (DataSheetDivisionInformationModelValueNode divisionInformationToPrintNode in this.Model.PrintDivisionInformations.Value)
			{
				ClientArchive clientArchive = new ClientArchive();
				// Dots are replaced so the only dot left is the extension, e.g. division "1.2" and
				// reply "R.7" give "1_2_R_7.pdf".
				string fileName = string.Format("{0}_{1}.pdf",
					divisionInformationToPrintNode.Value.Identifier.Value.Replace(".", "_"),
					this.Model.CurrentReply.Value.UniqueIdentifier.Value.Replace(".", "_"));

				// The same file name is passed to the PDF generator and later to the archive, the
				// document and the file record.
				byte[] pdfAsByteArray = ctrlDataSheetQuestionnaire.GetDivisionPDFAsByteArray(divisionInformationToPrintNode.Value.Identifier.Value, fileName);

				// The archive's returned file id is what links the DocumentModel, the FileModel
				// and the map entry to the stored bytes.
				string fileId = clientArchive.StoreFileFromByteArr(fileName, pdfAsByteArray);

				DocumentModel document = new DocumentModel();
				document.Id.Value = MVCEntityModelBase.GenerateRandomId().Value;
				document.Name.Value = fileName;
				document.Type.Value = DocHelper.GetMimeType(fileName);
				document.Size.Value = pdfAsByteArray.LongLength;
				document.FileId.Value = fileId;
				document.UploadedDateTime.Value = DateTime.UtcNow;
				document.Description.Value = fileName;
				document.IsEncrypted.Value = false;
				document.IsSigned.Value = false;
				document.IsCompressed.Value = false;
				document.KeyLocation.Value = "File";
				document.State.Value = Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentStateDataContract.ACTIVE;

				string fileHash;
				using (MD5 md5 = MD5.Create())
				{
					// BitConverter yields dash-separated pairs such as "AB-CD-…". Removing the
					// dashes leaves 32 uppercase hex characters for the 16-byte MD5 hash.
					fileHash = BitConverter.ToString(md5.ComputeHash(pdfAsByteArray)).Replace("-", "");
				}

				string fileHashSHA1;
				using (SHA1 sha1 = SHA1.Create())
				{
					// The SHA-1 hash is stored as Base64 rather than hex: 20 bytes become 28
					// characters.
					fileHashSHA1 = Convert.ToBase64String(sha1.ComputeHash(pdfAsByteArray));
				}

				FileModel fileModel = new FileModel();

				fileModel.Id.Value = MVCEntityModelBase.GenerateRandomId().Value;
				fileModel.Name.Value = fileName;
				fileModel.FileId.Value = fileId;
				fileModel.Hash.Value = fileHash;
				fileModel.HashSha1.Value = fileHashSHA1;
				fileModel.Description.Value = fileName;
				fileModel.Storage.Value = "File";
				fileModel.State.Value = Fenlalio.CommonLibrary.Services.Contracts.Documents.FileStateDataContract.ACTIVE;

				document.File.Value = fileModel;

				this.CreatedPDFDOcuments.Add(document);
				// The division identifier is the key, so Dictionary.Add throws if the same
				// identifier appears twice. By then the document has already been added to
				// CreatedPDFDOcuments.
				this.DivisionToDocumentsMap.Add(divisionInformationToPrintNode.Value.Identifier.Value, fileId);
			}
		}

		/// <summary>
		/// Builds a semicolon-separated string of original document ids from every visible document
		/// in every envelope item. It returns no view of its own and instead emits a script that
		/// opens the multi-signature popup.
		/// </summary>
		protected override ActionResult SignAllInternal(FormCollection frmData)
		{
			CustomListDataContract<long> documentIds = new CustomListDataContract<long>();

			StringBuilder sbDocumentIds = new StringBuilder();
			bool firtItem = true;

			foreach (ReplyEnvelopeModelValueNode envelopeItemNode in this.Model.CurrentReply.Value.ReplyEnvelopes.Value)
			{
				foreach (ReplyEnvelopeItemModelValueNode itemNode in envelopeItemNode.Value.Items.Value)
				{
					// Items without a documents collection are skipped instead of being iterated.
					if (itemNode.Value.Documents.HasValue)
					{
						foreach (ReplyEnvelopeItemDocModelValueNode docNode in itemNode.Value.Documents.Value)
						{
							// Only an explicit true hides a document; a missing HideOnScreen value
							// counts as visible.
							if (docNode.Value.HideOnScreen.HasValue && docNode.Value.HideOnScreen.Value.Value) { continue; }

							// firtItem is cleared by the first visible document that has an
							// OriginalDocumentId, so only later ids are prefixed with ";".
							if (firtItem)
							{
								if (docNode.Value.OriginalDocumentId.Value.HasValue)
								{
									firtItem = false;
									sbDocumentIds.Append(docNode.Value.OriginalDocumentId.Value.Value.ToString());
									documentIds.Add(docNode.Value.OriginalDocumentId.Value.Value);
								}
							}
							else
							{
								if (docNode.Value.OriginalDocumentId.Value.HasValue)
								{
									// For visible documents with ids 5, none and 9, the string
									// becomes "5;9". Documents without an id add nothing and no
									// separator.
									sbDocumentIds.Append(string.Format(";{0}", docNode.Value.OriginalDocumentId.Value.Value.ToString()));
									documentIds.Add(docNode.Value.OriginalDocumentId.Value.Value);
								}
							}
						}
					}
				}
			}

			// The button serves only as the render context for the trigger and gives it access to
			// this controller.
			MVCViewButton button = new MVCViewButton(null)
			{
				Controller = this
			};
			// The popup receives the ids, owner and signature settings as arguments.
			// CheckTimestampBalance must have a value, because reading Value on an empty nullable
			// throws.
			MVCViewElementOpenPopupViewTrigger popupTrigger = new MVCViewElementOpenPopupViewTrigger()
			{
				AreaName = "Documents",
				ControllerName = "DocumentUploader",
				ActionName = "MultiSignatureInclude2",
				PopupWidth = 750,
				PopupHeight = 550,
				ShowScrollBars = true,
				PopupResizable = true,
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument()
					{
						// The value is an empty string when no visible document carries an
						// original id.
						Name="documentIds",
						Value = new StringValueWrapper(sbDocumentIds.ToString())
					},
					new MVCViewArgument()
					{
						Name="HideXML",
						Value = new StringValueWrapper("true")
					},
					new MVCViewArgument()
					{
						Name="SaveToCompanyDocs",
						Value = new StringValueWrapper("false")
					},
					new MVCViewArgument()
					{
						Name="customOwnerCodes",
						Value = this.Model.ProcedureRequestUID
					},
					new MVCViewArgument()
					{
						Name="customOwnerTypes",
						Value = new StringValueWrapper("ProcedureRequest")
					},
					new MVCViewArgument()
					{
						Name="signatureType",
						Value = new StringValueWrapper("SKEF-Sign")
					},
					new MVCViewArgument()
					{
						Name="storageType",
						Value = new StringValueWrapper("File")
					},
					new MVCViewArgument()
					{
						Name="parentUniqueIdentifier",
						Value = new StringValueWrapper(this.Model.CurrentReply.Value.UniqueIdentifier.Value)
					},
					new MVCViewArgument()
					{
						Name="checkTimestampBalance",
						Value = new BooleanValueWrapper(this.Model.CheckTimestampBalance.Value.Value)
					},
					new MVCViewArgument()
					{
						Name="market",
						Value = new StringValueWrapper(this.Model.Market.Value)
					}
				}),
				CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, "Tendering", "ProcedureReplyEdit", "OnDocumentsSigned", false)
			};

			using (HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				writer.Write("<script language=\"javascript\" type=\"text/javascript\"> ");

				// Render writes the popup-opening JavaScript, which must land between the opening
				// and closing script tags written around it.
				popupTrigger.Render(button, writer);

				writer.Write("</script>");
			}

			// EmptyResult keeps MVC from rendering a view after the script has been written
			// through the writer.
			return new EmptyResult();
		}
	}
}
