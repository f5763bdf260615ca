/*
 * Generated body of the invoice-copy response: one bool Success exposed as a WCF message body
 * member, plus the ExtensionData slot that IExtensibleDataObject requires. Only members marked
 * MessageBodyMember are written into the message body.
 */
using Fenlalio.CommonLibrary.Common;
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Validation;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract]
				public class CopyContractInvoicesToContractDetailResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
		
		#region backing fields
				/// <summary>
				/// Defaults to false, so a response whose Success was never set reads as
				/// unsuccessful.
				/// </summary>
				private bool _success;
		/// <summary>
		/// [NonSerialized] keeps this field out of formatter-based runtime serialization; it only
		/// backs the ExtensionData property.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
				[System.ServiceModel.MessageBodyMember]
		public bool Success
		{
			get { return _success; }
									set { _success = value; }
					}
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	
	}
}
