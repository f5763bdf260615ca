using System;
using System.ServiceModel;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
	/// <summary>
	/// ContractNoticeCertificateAuthenticationValidator Response Message 
	/// </summary>
	[MessageContract()]
	public partial class ContractNoticeCertificateAuthenticationValidatorResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject {
		
		/// <summary>
		/// Defaults to false, so an unset response reads as not valid.
		/// </summary>
		private bool _isValid;
		
		/// <summary>
		/// The field is skipped by formatters that honour NonSerialized; WCF uses ExtensionData
		/// instead.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Gets or sets the IsValid.
		/// <value><![CDATA[The IsValid.]]></value>
		/// </summary>
		[MessageBodyMember()]
		public bool IsValid {
			get {
				return this._isValid;
			}
			set {
				this._isValid = value;
			}
		}
		
		/// <summary>
		/// Extension object for WCF service.
		/// </summary>
		public ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}
