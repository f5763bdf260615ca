/*
 * Defines a response message contract that returns an EvaluationConfigItemDataContract and an
 * EvaluationConfigDataContract as two body members. Both use simple get/set properties, and the
 * class adds the IExtensibleDataObject slot. Neither property checks its value, so each member
 * holds whatever the service assigns, or its default if nothing is assigned.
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
	public partial class ClearEvaluationConfigItemResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		private AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigItemDataContract _evaluationConfigItem;
		/// <summary>
		/// This is the same type as the EvaluationConfig carried by
		/// ClearEvaluationConfigItemRequestMessageGenerated, so a caller sends a config and
		/// receives one back in the same shape.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigDataContract _evaluationConfig;
		
		[System.ServiceModel.MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigItemDataContract EvaluationConfigItem {
			get {
				return this._evaluationConfigItem;
			}
			set {
				this._evaluationConfigItem = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigDataContract EvaluationConfig {
			get {
				return this._evaluationConfig;
			}
			set {
				this._evaluationConfig = value;
			}
		}
		
		/// <summary>
		/// NonSerialized keeps this out of formatter-based serialization. It holds unrecognized
		/// serialized content for round-tripping.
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
