/*
 * Carries a request about an action on a document as a WCF message, with the four string
 * properties as body members. The IRequestCaller or RequestMessageInfo passed to a constructor is
 * handed to RequestMessageDataContract. ExtensionData has no body attribute, so WCF does not write
 * it into the message.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.Security;


namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    [MessageContract]	
	public partial class ExecuteDocumentActionRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Every string field is null until set, and nothing here checks for null or empty values.
		/// </summary>
		private System.String _actionName;
		private System.String _additionalInfo;
		private System.String _documentUniqueIdentifier;
		private System.String _documentType;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		/// <summary>
		/// Protected, so only derived types such as ExecuteDocumentActionRequestMessage can build
		/// an instance without caller or request info.
		/// </summary>
		protected ExecuteDocumentActionRequestMessageGenerated()
		{
		}

		public ExecuteDocumentActionRequestMessageGenerated( IRequestCaller reqCaller) :
			base(reqCaller)
		{
		}
	
		public ExecuteDocumentActionRequestMessageGenerated( RequestMessageInfo reqInfo) :
			base(reqInfo)
		{
		}
		
		[MessageBodyMember]
		public System.String ActionName
		{
			get
			{
				 return _actionName; 
			}
			set
			{
				_actionName = value; 
			}
		}

		[MessageBodyMember]
		public System.String AdditionalInfo
		{
			get
			{
				 return _additionalInfo; 
			}
			set
			{
				_additionalInfo = value; 
			}
		}

		[MessageBodyMember]
		public System.String DocumentUniqueIdentifier
		{
			get
			{
				 return _documentUniqueIdentifier; 
			}
			set
			{
				_documentUniqueIdentifier = value; 
			}
		}

		[MessageBodyMember]
		public System.String DocumentType
		{
			get
			{
				 return _documentType; 
			}
			set
			{
				_documentType = value; 
			}
		}

		/// <summary>
		/// Not marked as a body member, so it stays local to this object.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
	}
}
