/*
 * Carries, as a WCF request message contract, two string body members, PaymentNoteReference and
 * ControllerInitActionName, on top of what RequestMessageDataContract supplies. No value is
 * checked or trimmed when set, and instances are created through the IRequestCaller or
 * RequestMessageInfo constructor.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using AlneDex.PaymentGateway.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
	[System.ServiceModel.MessageContract]
	public class InitPaymentDetailsModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		
		/// <summary>
		/// Passed on as given, null or empty included; nothing here looks the reference up or
		/// validates its format.
		/// </summary>
		private string _paymentNoteReference;
		
		private string _controllerInitActionName;

        #region IExtensibleData Members

		[System.NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}

        #endregion

		/// <summary>
		/// Protected so only subclasses may skip the caller argument.
		/// </summary>
		protected InitPaymentDetailsModelRequestMessageGenerated(): base()
		{
		}

		public InitPaymentDetailsModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
		{
		}

        public InitPaymentDetailsModelRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public string PaymentNoteReference
		{
			get
			{
				return this._paymentNoteReference;
			}
			set
			{
				this._paymentNoteReference = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public string ControllerInitActionName
		{
			get
			{
				return this._controllerInitActionName;
			}
			set
			{
				this._controllerInitActionName = value;
			}
		}
	}
}
