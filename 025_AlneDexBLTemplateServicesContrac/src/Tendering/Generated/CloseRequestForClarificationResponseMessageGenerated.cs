/*
 * Defines a response message contract reporting a success flag and an error message, plus a
 * StepMetaDataDataContract named DorviFen and a nullable bool saying whether a redirect to it is
 * needed. All four body members are plain get/set properties over private fields. ExtensionData
 * keeps unrecognized serialized content.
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
	public partial class CloseRequestForClarificationResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		/// <summary>
		/// Success is a plain bool that defaults to false; ErrorMessage and DorviFen may be null.
		/// </summary>
		private bool _success;
		private string _errorMessage;
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
		/// <summary>
		/// Nullable, unlike Success, so it has three states: null when the service leaves it unset,
		/// and true or false otherwise. A reader that tests it with == true treats null the same as
		/// false.
		/// </summary>
		private System.Nullable<bool> _needsRedirectToDorviFen;
		
		[System.ServiceModel.MessageBodyMember()]
		public bool Success {
			get {
				return this._success;
			}
			set {
				this._success = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public string ErrorMessage {
			get {
				return this._errorMessage;
			}
			set {
				this._errorMessage = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract DorviFen {
			get {
				return this._dorviFen;
			}
			set {
				this._dorviFen = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<bool> NeedsRedirectToDorviFen {
			get {
				return this._needsRedirectToDorviFen;
			}
			set {
				this._needsRedirectToDorviFen = value;
			}
		}
		
		/// <summary>
		/// Excluded from formatter-based serialization. DataContractSerializer stores unmapped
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
