/*
 * Defines a WCF request message contract whose body carries a lot identifier string and a
 * negotiation request id. Each MessageBodyMember property reads and writes one private field with
 * no checks. The class also keeps unknown serialized data through IExtensibleDataObject. The three
 * constructors add no logic of their own and only forward to RequestMessageDataContract.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Common.Enum;

// This is Generated

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
	[MessageContract]
	public partial class ClearDataSheetSelectionRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		private string _lotIdentifier;
		/// <summary>
		/// A long defaults to 0 when it is not set, so a receiver cannot tell an unset id from an
		/// explicit 0.
		/// </summary>
		private long _negotiationRequestId;
		
		protected ClearDataSheetSelectionRequestMessageGenerated() {
		}
		
		public ClearDataSheetSelectionRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		public ClearDataSheetSelectionRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public string LotIdentifier {
			get {
				return this._lotIdentifier;
			}
			set {
				this._lotIdentifier = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public long NegotiationRequestId {
			get {
				return this._negotiationRequestId;
			}
			set {
				this._negotiationRequestId = value;
			}
		}
		
		/// <summary>
		/// NonSerialized keeps this field out of formatter-based serialization.
		/// DataContractSerializer fills it through the ExtensionData property instead, keeping
		/// elements it did not map to a member.
		/// </summary>
		[global::System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Private Extension
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}
