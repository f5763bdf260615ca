/*
 * Response contract for a document action whose only body member is ErrorMessage, a string that
 * stays null unless the service sets it. It declares no constructor, so C# supplies the public
 * parameterless one that the derived response class relies on.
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
	public partial class ExecuteDocumentActionResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
	{
		private System.String _errorMessage;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		[MessageBodyMember]
		public System.String ErrorMessage
		{
			get
			{
				 return _errorMessage; 
			}
			set
			{
				_errorMessage = value; 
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
