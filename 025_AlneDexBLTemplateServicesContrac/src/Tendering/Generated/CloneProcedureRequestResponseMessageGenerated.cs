/*
 * Defines a response message contract whose single body member is a bool success flag, with the
 * ExtensionData slot for unknown serialized content.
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
	public partial class CloneProcedureRequestResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		/// <summary>
		/// A plain bool, so a response whose flag is never set reports false.
		/// </summary>
		private bool _success;
		
		[System.ServiceModel.MessageBodyMember()]
		public bool Success {
			get {
				return this._success;
			}
			set {
				this._success = value;
			}
		}
		
		/// <summary>
		/// Excluded from formatter-based serialization by NonSerialized. Serializers reach it
		/// through ExtensionData.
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
