/*
 * Returns the outcome of a supplier fax print: the document itself, a URI for it, an error text
 * and a success flag, each a separate body part. No member is checked against or derived from
 * another. The service may set Document and DocumentUri both, one of them, or neither.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System; 
	using System.ServiceModel;  
	using System.Runtime.Serialization;  
	using Fenlalio.CommonLibrary.SOA;  
	using Fenlalio.CommonLibrary.Common;  
	using Fenlalio.CommonLibrary.Services.Contracts.Audit;  
	using AlneDex.BLTemplate.Services.Contracts;   
	using Fenlalio.CommonLibrary.Services.Contracts.Documents;   
	using Fenlalio.ReferenceData.Services.Contracts;

	/// <summary>
	/// Class <c>SupplierFaxPrintResponseMessageGenerated</c> ...
	/// </summary>
	[MessageContract]
	public class SupplierFaxPrintResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		private DocumentDataContract _document;
		private String _documentUri;
		private String _errorMessage;
		private Boolean _success;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		
		[MessageBodyMember]
		public DocumentDataContract Document
		{
			get { return _document; }
			set { _document = value; }
		}

		[MessageBodyMember]
		public String DocumentUri
		{
			get { return _documentUri; }
			set { _documentUri = value; }
		}

		[MessageBodyMember]
		public String ErrorMessage
		{
			get { return _errorMessage; }
			set { _errorMessage = value; }
		}

		/// <summary>
		/// Success defaults to false until the service sets it.
		/// </summary>
		[MessageBodyMember]
		public Boolean Success
		{
			get { return _success; }
			set { _success = value; }
		}

		/// <summary>
		/// ExtensionData has no body member attribute, so it adds nothing to the message body.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	} // End of Class SupplierFaxPrintResponseMessageGenerated
} // End of namespace
