/*
 * Defines a request message contract carrying two long ids, named division and inbox envelope, and
 * an InboxEnvelopeNoteDataContract note. Each MessageBodyMember property stores and returns its
 * field directly. The class is built through a caller or a RequestMessageInfo forwarded to
 * RequestMessageDataContract. CloseMainFormInEditionRequestMessage adds the same three
 * constructors on top.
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
	public partial class CloseMainFormInEditionRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		/// <summary>
		/// Both ids are longs that default to 0 when unset, so an omitted id and an id of 0 look
		/// the same to the receiver.
		/// </summary>
		private long _divisionId;
		private long _inboxEnvelopeId;
		/// <summary>
		/// Nothing in this class requires a note to be set.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNoteDataContract _note;
		
		protected CloseMainFormInEditionRequestMessageGenerated() {
		}
		
		public CloseMainFormInEditionRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		public CloseMainFormInEditionRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public long DivisionId {
			get {
				return this._divisionId;
			}
			set {
				this._divisionId = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public long InboxEnvelopeId {
			get {
				return this._inboxEnvelopeId;
			}
			set {
				this._inboxEnvelopeId = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNoteDataContract Note {
			get {
				return this._note;
			}
			set {
				this._note = value;
			}
		}
		
		/// <summary>
		/// NonSerialized keeps this out of formatter-based serialization. It holds unmapped
		/// serialized elements.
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
