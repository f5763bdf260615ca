using System;
using System.ServiceModel;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
	/// <summary>
	/// ContractNoticeCertificateAuthenticationValidator Request Message
	/// </summary>
	[MessageContract()]
	public partial class ContractNoticeCertificateAuthenticationValidatorRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject {
		
		/// <summary>
		/// The only input of this request; no format or null check is done here.
		/// </summary>
		private string _contractNoticeUniqueIdentifier;
		
		/// <summary>
		/// The field is skipped by formatters that honour NonSerialized; WCF still round-trips
		/// unknown members through ExtensionData.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected ContractNoticeCertificateAuthenticationValidatorRequestMessageGenerated() {
		}
		
		/// <summary>
		/// Constructor for code generation.
		/// </summary>
		public ContractNoticeCertificateAuthenticationValidatorRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		/// <summary>
		/// Constructor for code generation; it uses the RequestMessageInfo to initialize its contents.
		/// </summary>
		/// <param name="reqInfo">Reference to RequestMessageInfo instance.</param>
		public ContractNoticeCertificateAuthenticationValidatorRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
		
		/// <summary>
		/// Gets or sets the ContractNoticeUniqueIdentifier.
		/// <value><![CDATA[The ContractNoticeUniqueIdentifier.]]></value>
		/// </summary>
		[MessageBodyMember()]
		public string ContractNoticeUniqueIdentifier {
			get {
				return this._contractNoticeUniqueIdentifier;
			}
			set {
				this._contractNoticeUniqueIdentifier = value;
			}
		}
		
		/// <summary>
		/// Extension object for WCF service.
		/// </summary>
		public ExtensionDataObject ExtensionData {
			// Implements IExtensibleDataObject so unknown members are preserved when the message
			// is re-serialized.
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}
