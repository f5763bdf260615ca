/*
 * Defines a request message contract carrying an EvaluationConfigDataContract and a long named as
 * the config item to return, each exposed as a MessageBodyMember property over one private field.
 * Construction goes through a caller or a RequestMessageInfo passed straight to
 * RequestMessageDataContract. The protected parameterless constructor is reachable only from
 * derived types such as ClearEvaluationConfigItemRequestMessage.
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
	public partial class ClearEvaluationConfigItemRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		private AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigDataContract _evaluationConfig;
		/// <summary>
		/// A long, not nullable, so it is 0 when the caller sets nothing.
		/// </summary>
		private long _evaluationConfigItemToReturn;
		
		protected ClearEvaluationConfigItemRequestMessageGenerated() {
		}
		
		public ClearEvaluationConfigItemRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		public ClearEvaluationConfigItemRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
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
		
		[System.ServiceModel.MessageBodyMember()]
		public long EvaluationConfigItemToReturn {
			get {
				return this._evaluationConfigItemToReturn;
			}
			set {
				this._evaluationConfigItemToReturn = value;
			}
		}
		
		/// <summary>
		/// Holds elements the serializer did not map to members so they can be written back out.
		/// NonSerialized excludes it from formatter-based serialization.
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
