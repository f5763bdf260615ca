/*
 * Defines a response message contract carrying one bool answer, IsActive, and the ExtensionData
 * slot for unknown serialized content.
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
	public partial class CompanyCheckIsActiveResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		/// <summary>
		/// A plain bool that defaults to false, so a response built without setting it reports
		/// false.
		/// </summary>
		private bool _isActive;
		
		[System.ServiceModel.MessageBodyMember()]
		public bool IsActive {
			get {
				return this._isActive;
			}
			set {
				this._isActive = value;
			}
		}
		
		/// <summary>
		/// NonSerialized keeps this out of formatter-based serialization. Serializers reach it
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
