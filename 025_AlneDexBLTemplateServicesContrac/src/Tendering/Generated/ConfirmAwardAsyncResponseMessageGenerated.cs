/*
 * Generated WCF message contract for the reply to an asynchronous award confirmation. It adds one
 * string body member, ErrorMessage, to ResponseMessageDataContract, with a plain accessor.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Generated wcf datacontract for <see cref="ConfirmAwardAsyncResponseMessage"/>
	/// </summary>
	[MessageContract]
	public class ConfirmAwardAsyncResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
        /// <summary>
        /// Set by the service and read back unchanged; this type does not say whether null or empty
        /// means success.
        /// </summary>
        private string _errorMessage;
        [NonSerialized]
		private ExtensionDataObject _extensionDataField;
	    [MessageBodyMember]
		public string ErrorMessage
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
		/// <summary>
		/// It is not marked MessageBodyMember, so it stays out of the body and exists for
		/// IExtensibleDataObject.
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
