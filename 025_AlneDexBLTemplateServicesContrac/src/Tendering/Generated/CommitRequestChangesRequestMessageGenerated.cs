/*
 * Defines a request message contract carrying two string identifiers, named as the request's and
 * the reply origin's unique identifiers, and a CustomListDataContract of RequestChangeDataContract
 * items named Changes. Each MessageBodyMember property is a pass-through to its field.
 * Construction forwards a caller or a RequestMessageInfo to RequestMessageDataContract, and
 * CommitRequestChangesRequestMessage repeats these constructors.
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
	public partial class CommitRequestChangesRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		private string _requestUniqueIdentifier;
		private string _replyOriginUniqueIdentifier;
		/// <summary>
		/// The list is stored as given: null stays null, an empty list stays empty, and duplicates
		/// are not removed. How those cases are handled is left to whoever reads the message.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.RequestChangeDataContract> _changes;
		
		protected CommitRequestChangesRequestMessageGenerated() {
		}
		
		public CommitRequestChangesRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		public CommitRequestChangesRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public string RequestUniqueIdentifier {
			get {
				return this._requestUniqueIdentifier;
			}
			set {
				this._requestUniqueIdentifier = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public string ReplyOriginUniqueIdentifier {
			get {
				return this._replyOriginUniqueIdentifier;
			}
			set {
				this._replyOriginUniqueIdentifier = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.RequestChangeDataContract> Changes {
			get {
				return this._changes;
			}
			set {
				this._changes = value;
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
