/*
 * Carries the result of initialising a document group detail preview as a WCF message contract:
 * one document group detail, one document, and a buyer and a supplier process code, each sent as
 * its own message body part. Every property is a plain get/set over its own field with no checks,
 * so null passes through unchanged.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.SOA;
	
	/// <summary>
	/// No body member sets Order, so WCF writes the parts alphabetically by name; renaming a
	/// property changes both its element name and its position in the message.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class InitDocumentGroupDetailPreviewModelResponseMessageGenerated: ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
  
		private DocumentGroupDetailDataContract _documentGroupDetail;
		private DocumentDataContract _document;
		private string _processCodeBuyer;
		private string _processCodeSupplier;
		/// <summary>
		/// ExtensionData has no MessageBodyMember attribute, so it is never written as a message
		/// body part.
		/// </summary>
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
	
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public DocumentGroupDetailDataContract DocumentGroupDetail {
			get { return _documentGroupDetail;  }
			set { _documentGroupDetail = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public DocumentDataContract Document {
			get { return _document;  }
			set { _document = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public string ProcessCodeBuyer {
			get { return _processCodeBuyer;  }
			set { _processCodeBuyer = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public string ProcessCodeSupplier {
			get { return _processCodeSupplier;  }
			set { _processCodeSupplier = value; } }
			
		
		/// <summary>Provides the Serialization Extension data object for this object.</summary>
		public ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}
		
	}
}
