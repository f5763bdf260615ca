/*
 * Defines a request message contract with four body members: three strings named as the original
 * request's unique identifier, a new empty request's unique identifier and a company code, plus a
 * nullable bool flag. Each property is a plain pass-through to its field, so no value is
 * validated, trimmed or required here. Nulls and empty strings travel as given.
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
	public partial class CloneProcedureRequestRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		private string _originalRequestUniqueIdentifier;
		private string _newEmptyRequestUniqueIdentifier;
		private string _companyCode;
		/// <summary>
		/// Nullable, so the flag has three states: null when the caller leaves it unset, and true
		/// or false when set explicitly. For example, a message built without touching
		/// IsCopyBuyerDossier sends null, not false.
		/// </summary>
		private System.Nullable<bool> _isCopyBuyerDossier;
		
		protected CloneProcedureRequestRequestMessageGenerated() {
		}
		
		public CloneProcedureRequestRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		public CloneProcedureRequestRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
		
		
		[System.ServiceModel.MessageBodyMember()]
		public string OriginalRequestUniqueIdentifier {
			get {
				return this._originalRequestUniqueIdentifier;
			}
			set {
				this._originalRequestUniqueIdentifier = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public string NewEmptyRequestUniqueIdentifier {
			get {
				return this._newEmptyRequestUniqueIdentifier;
			}
			set {
				this._newEmptyRequestUniqueIdentifier = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public string CompanyCode {
			get {
				return this._companyCode;
			}
			set {
				this._companyCode = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<bool> IsCopyBuyerDossier {
			get {
				return this._isCopyBuyerDossier;
			}
			set {
				this._isCopyBuyerDossier = value;
			}
		}
		
		/// <summary>
		/// Excluded from formatter-based serialization. DataContractSerializer keeps unmapped
		/// elements here through ExtensionData.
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
