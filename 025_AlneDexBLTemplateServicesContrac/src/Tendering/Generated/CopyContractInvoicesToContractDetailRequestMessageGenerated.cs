using System;
using System.ServiceModel;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
	/// <summary>
	/// CopyContractInvoicesToContractDetail Request Message
	/// </summary>
	[MessageContract()]
	public partial class CopyContractInvoicesToContractDetailRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject {
		
		/// <summary>
		/// A single invoice, despite the plural in the operation name; it is stored by reference
		/// and may be null.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract _buyerInvoice;
		
		/// <summary>
		/// The field is skipped by formatters that honour NonSerialized; WCF still round-trips
		/// unknown members through ExtensionData.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected CopyContractInvoicesToContractDetailRequestMessageGenerated() {
		}
		
		/// <summary>
		/// Constructor for code generation.
		/// </summary>
		public CopyContractInvoicesToContractDetailRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		/// <summary>
		/// Constructor for code generation; it uses the RequestMessageInfo to initialize its contents.
		/// </summary>
		/// <param name="reqInfo">Reference to RequestMessageInfo instance.</param>
		public CopyContractInvoicesToContractDetailRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
		
		/// <summary>
		/// Gets or sets the BuyerInvoice.
		/// <value><![CDATA[The BuyerInvoice.]]></value>
		/// </summary>
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract BuyerInvoice {
			get {
				return this._buyerInvoice;
			}
			set {
				this._buyerInvoice = value;
			}
		}
		
		/// <summary>
		/// Extension object for WCF service.
		/// </summary>
		public ExtensionDataObject ExtensionData {
			// Required by IExtensibleDataObject so members unknown to this contract are preserved.
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}
