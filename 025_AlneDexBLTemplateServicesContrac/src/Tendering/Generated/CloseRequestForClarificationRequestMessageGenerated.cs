/*
 * Defines a request message contract that sends a StepMetaDataDataContract as CurrentStep and a
 * ProcedureRequestDataContract as CurrentDocument, each through a pass-through MessageBodyMember
 * property. Instances come from a caller or a RequestMessageInfo handed to
 * RequestMessageDataContract. Derived types can also use the protected parameterless constructor.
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
	public partial class CloseRequestForClarificationRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		/// <summary>
		/// CurrentStep uses the same StepMetaDataDataContract type that
		/// CloseRequestForClarificationResponseMessageGenerated returns as DorviFen.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
		/// <summary>
		/// Neither setter checks its value, so nothing in this class enforces that both the step
		/// and the document are present.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract _currentDocument;
		
		protected CloseRequestForClarificationRequestMessageGenerated() {
		}
		
		public CloseRequestForClarificationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		public CloseRequestForClarificationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep {
			get {
				return this._currentStep;
			}
			set {
				this._currentStep = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract CurrentDocument {
			get {
				return this._currentDocument;
			}
			set {
				this._currentDocument = value;
			}
		}
		
		/// <summary>
		/// NonSerialized keeps this out of formatter-based serialization. It holds unmapped
		/// serialized elements for round-tripping.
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
