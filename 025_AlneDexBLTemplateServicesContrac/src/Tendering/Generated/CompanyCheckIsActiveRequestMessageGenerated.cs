/*
 * Defines a request message contract whose single body member is a company code string, exposed
 * through an unchecked get/set property. Constructors forward a caller or a RequestMessageInfo to
 * RequestMessageDataContract. The protected parameterless constructor serves derived types such as
 * CompanyCheckIsActiveRequestMessage.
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
	public partial class CompanyCheckIsActiveRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		/// <summary>
		/// Null unless set; a null or empty code is passed on unchanged.
		/// </summary>
		private string _companyCode;
		
		protected CompanyCheckIsActiveRequestMessageGenerated() {
		}
		
		public CompanyCheckIsActiveRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		public CompanyCheckIsActiveRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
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
		
		/// <summary>
		/// Excluded from formatter-based serialization by NonSerialized. It is filled through
		/// ExtensionData with unrecognized content.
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
