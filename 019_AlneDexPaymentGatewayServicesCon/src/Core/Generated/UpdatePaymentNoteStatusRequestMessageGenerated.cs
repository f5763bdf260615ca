/*
 * Defines the WCF message contract that asks for a payment note's status to change. Its body
 * members are the note reference, a username, an optional payment channel and the target status.
 * Construction goes through RequestMessageDataContract via an IRequestCaller or a
 * RequestMessageInfo. The parameterless constructor is open only to derived types.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated{
	/// <summary>
	/// Updates the status of a Payment Note
	/// </summary>
	[MessageContractAttribute()]
	public class UpdatePaymentNoteStatusRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject{
		private string _reference;
		private string _username;
		/// <summary>
		/// Nullable, so a request may omit the channel. Status below is not nullable and is
		/// therefore always sent, carrying the enum value 0 when never set.
		/// </summary>
		private PaymentChannelsDataContract? _paymentChannel;
		private PaymentNoteStatusDataContract _status;
		[NonSerializedAttribute()]
    	private ExtensionDataObject _extensionDataField;
        protected UpdatePaymentNoteStatusRequestMessageGenerated(){}
        public UpdatePaymentNoteStatusRequestMessageGenerated(IRequestCaller reqCaller):base(reqCaller){}
        public UpdatePaymentNoteStatusRequestMessageGenerated(RequestMessageInfo reqInfo):base(reqInfo){}
		[MessageBodyMemberAttribute()]
		public string Reference
		{
			get
			{
				return this._reference;
			}
			set
			{
				this._reference = value;
			}
		}
		[MessageBodyMemberAttribute()]
		public string Username
		{
			get
			{
				return this._username;
			}
			set
			{
				this._username = value;
			}
		}
		[MessageBodyMemberAttribute()]
		public PaymentChannelsDataContract? PaymentChannel
		{
			get
			{
				return this._paymentChannel;
			}
			set
			{
				this._paymentChannel = value;
			}
		}
		[MessageBodyMemberAttribute()]
		public PaymentNoteStatusDataContract Status
		{
			get
			{
				return this._status;
			}
			set
			{
				this._status = value;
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
