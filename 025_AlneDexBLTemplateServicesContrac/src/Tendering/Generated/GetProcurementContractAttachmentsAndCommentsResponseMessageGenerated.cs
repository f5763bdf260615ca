/*
 * Carries a response body with two integers, CommentValue and AttachmentsValue, as message body
 * members over ResponseMessageDataContract.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContractAttribute]
	public class GetProcurementContractAttachmentsAndCommentsResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject 
	{
		/// <summary>
		/// Plain ints default to 0, so an unset value cannot be told apart from an assigned zero,
		/// and no range check stops negative values.
		/// </summary>
		private int _commentValue;
		private int _attachmentsValue;
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
		[MessageBodyMemberAttribute]
        public int CommentValue 
        {
        	get {return _commentValue;}
        	set {_commentValue = value;}
        }
        
		[MessageBodyMemberAttribute]
        public int AttachmentsValue 
        {
        	get {return _attachmentsValue;}
        	set {_attachmentsValue = value;}
        }
        
        public ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
	}
}
