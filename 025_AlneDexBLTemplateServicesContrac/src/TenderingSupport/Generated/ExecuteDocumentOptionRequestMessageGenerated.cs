/*
 * Carries a request naming an option for a document as a WCF message, with OptionName,
 * DocumentUniqueIdentifier and DocumentType as body members. The constructors pass IRequestCaller
 * or RequestMessageInfo to RequestMessageDataContract. ExtensionData is not a body member and is
 * not written to the message.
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
	public partial class ExecuteDocumentOptionRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Each string field is null until assigned, and no value is validated here.
		/// </summary>
		private System.String _optionName;
		private System.String _documentUniqueIdentifier;
		private System.String _documentType;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		/// <summary>
		/// Protected, so outside code must choose one of the two public constructors.
		/// </summary>
		protected ExecuteDocumentOptionRequestMessageGenerated()
		{
		}

		public ExecuteDocumentOptionRequestMessageGenerated( IRequestCaller reqCaller) :
			base(reqCaller)
		{
		}
	
		public ExecuteDocumentOptionRequestMessageGenerated( RequestMessageInfo reqInfo) :
			base(reqInfo)
		{
		}
		
		[MessageBodyMember]
		public System.String OptionName
		{
			get
			{
				 return _optionName; 
			}
			set
			{
				_optionName = value; 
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
