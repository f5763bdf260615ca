/*
 * Loads one payment map by id, serializes it to XML and stores that XML in the archive. It then
 * builds and persists a Document that points to the stored file and returns it in Output. The
 * archive's file id links the Document and its File. The file's hashes are read back from the
 * archive by that id. The Document's owner is the company of the current context, while the map
 * owner's code appears only in the file name and description.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Security;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Commands;
using Fenlalio.CommonLibrary.Templating;
using MSCollections = System.Collections;
using System.Text;
using System.Xml;
using System.IO;
using System.Xml.Serialization;
using AlneDex.Archive.Client;
using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.Entities.Marketplace.Guaranting;
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
	public class CreatePaymentMapSignatureDataBusinessTransaction : CreatePaymentMapSignatureDataBusinessTransactionGenerated
	{
		public CreatePaymentMapSignatureDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		public CreatePaymentMapSignatureDataBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		public CreatePaymentMapSignatureDataBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		protected override void ExecuteInternal()
		{
			PaymentMap paymentMap = PaymentMap.Repository.GetById(Input.PaymentMapId);
			var tenderDocument = paymentMap.Documents;
			StringBuilder sb = new StringBuilder();
			// Disposing the writer flushes it into sb. sb must therefore be read only after this
			// block, or the XML could be cut short.
			using (XmlWriter tenderXmlWriter = XmlWriter.Create(sb))
			{
				paymentMap.SerializeToXml(tenderXmlWriter, null);
			}

			ClientArchive clientArchive = new ClientArchive();
			// Example: UniqueIdentifier X and owner code C1 give the name "PaymentMap_X_C1.xml".
			String fileName = String.Format("PaymentMap_{0}_{1}.xml", paymentMap.UniqueIdentifier, paymentMap.Owner.Code);
			String fileContents = sb.ToString();
			// The returned id is the only link between the Document or File and the archived
			// content.
			String fileId = clientArchive.StoreFileFromString(fileName, fileContents);
			Document ProposalMapDocument = new Document();

			ProposalMapDocument.FileId = fileId;
			ProposalMapDocument.Name = fileName;
			ProposalMapDocument.Description = string.Format("PaymentMap '{0}', owned by '{1}'. Timestamp: '{2}'", paymentMap.UniqueIdentifier, paymentMap.Owner.Code, paymentMap.Timestamp);
			ProposalMapDocument.Type = "xml";
			ProposalMapDocument.KeyLocation = "File";
			ProposalMapDocument.State = Fenlalio.CommonLibrary.Entities.Documents.DocumentStateEnum.Awaiting_Delivery;
			ProposalMapDocument.IsSigned = false;
			ProposalMapDocument.IsEncrypted = false;
			ProposalMapDocument.IsCompressed = false;
			ProposalMapDocument.HasEmbeddedSignature = false;	
			ProposalMapDocument.UploadedDateTime = DateTime.UtcNow;

			ProposalMapDocument.State = Fenlalio.CommonLibrary.Entities.Documents.DocumentStateEnum.Awaiting_Delivery;

			UTF8Encoding utf8 = new UTF8Encoding();
			// Size is the UTF-8 byte count of the XML string, not its character count; a character
			// such as é counts as two bytes.
			byte[] encodedBytes = utf8.GetBytes(fileContents);
			ProposalMapDocument.Size = encodedBytes.LongLength;
			Owner ownerCompany = new Owner();
			ownerCompany.OwnerType = "Company";
			// The owner comes from the current context's company, not from paymentMap.Owner.
			ownerCompany.Code = Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetCompanyCode();
			ProposalMapDocument.Owners = new EntityList<Owner>();
			ProposalMapDocument.Owners.Add(ownerCompany);
			ProposalMapDocument.File = new Fenlalio.CommonLibrary.Entities.Documents.File();
			ProposalMapDocument.File.FileId = ProposalMapDocument.FileId;
			ProposalMapDocument.File.Name = ProposalMapDocument.Name = fileName;
			ProposalMapDocument.File.Description = ProposalMapDocument.Description;
			// Both hashes are computed by the archive over the stored file, selected by fileId, as
			// SHA-256 and SHA-1.
			ProposalMapDocument.File.Hash = clientArchive.GetFileHash(fileId, AlneDex.Services.Archive.SignatureHelperHashType.SHA256);
			ProposalMapDocument.File.HashSha1 = clientArchive.GetFileHash(fileId, AlneDex.Services.Archive.SignatureHelperHashType.SHA1);
			ProposalMapDocument.File.State = Fenlalio.CommonLibrary.Entities.Documents.FileStateEnum.Available;
			// Storage copies KeyLocation, so both read "File".
			ProposalMapDocument.File.Storage = ProposalMapDocument.KeyLocation;
			// Output is set only after Persist returns, so if Persist throws, Output stays unset.
			ProposalMapDocument.Persist();
			Output = new CreatePaymentMapSignatureDataBusinessTransactionOuput();
			Output.PaymentMapDocument = ProposalMapDocument;
		}
	}
}
