/*
 * Defines the WCF message contract that answers a status update, carrying a single Success flag in
 * the body on top of ResponseMessageDataContract.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated{
	[MessageContractAttribute()]
	public class UpdatePaymentNoteStatusResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject{
		/// <summary>
		/// A plain bool field, so a response built without setting it reports false.
		/// </summary>
		private bool _success;
		[NonSerializedAttribute()]
    	private ExtensionDataObject _extensionDataField;
		[MessageBodyMemberAttribute()]
		public bool Success
		{
			get
			{
				return this._success;
			}
			set
			{
				this._success = value;
			}
		}
		public ExtensionDataObject ExtensionData{
		    get
		    {
		        return this._extensionDataField;
		    }
		    set
		    {
		        this._extensionDataField = value;
		    }
		}
	}
}
