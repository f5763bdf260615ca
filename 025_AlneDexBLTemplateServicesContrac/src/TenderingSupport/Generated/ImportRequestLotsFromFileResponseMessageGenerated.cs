/*
 * Response contract that reports an import outcome through a Success flag and an ErrorMessage
 * string, both of them body members.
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
	public partial class ImportRequestLotsFromFileResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Defaults to false, so a response left unset reads as a failure even when ErrorMessage is
		/// null.
		/// </summary>
		private System.Boolean _success;
		/// <summary>
		/// Null unless the producer sets it, and nothing here ties it to the value of Success.
		/// </summary>
		private System.String _errorMessage;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		[MessageBodyMember]
		public System.Boolean Success
		{
			get
			{
				 return _success; 
			}
			set
			{
				_success = value; 
			}
		}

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
