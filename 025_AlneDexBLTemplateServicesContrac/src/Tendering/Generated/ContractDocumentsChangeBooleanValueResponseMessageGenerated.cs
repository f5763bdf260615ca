using System;
using System.ServiceModel;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
	/// <summary>
	/// ContractDocumentsChangeBooleanValue Response Message
	/// </summary>
	[MessageContract()]
	public partial class ContractDocumentsChangeBooleanValueResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject {
		
		/// <summary>
		/// Defaults to false, so a response nobody fills reads as a failure.
		/// </summary>
		private bool _success;
		
		/// <summary>
		/// Plain int, defaults to 0 when unset; 0 cannot be told apart from a real version number
		/// of 0.
		/// </summary>
		private int _contractDocListVersionNumber;
		
		/// <summary>
		/// May be null; consumers should treat null and empty as different until the handler's
		/// convention is known.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ContractDocumentDataContract> _contractDocumentsToUpdate;
		
		/// <summary>
		/// The field is skipped by formatters that honour NonSerialized; WCF still round-trips
		/// unknown members through ExtensionData.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Gets or sets the Success.
		/// <value><![CDATA[The Success.]]></value>
		/// </summary>
		[MessageBodyMember()]
		public bool Success {
			get {
				return this._success;
			}
			set {
				this._success = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the ContractDocListVersionNumber.
		/// <value><![CDATA[The ContractDocListVersionNumber.]]></value>
		/// </summary>
		[MessageBodyMember()]
		public int ContractDocListVersionNumber {
			get {
				return this._contractDocListVersionNumber;
			}
			set {
				this._contractDocListVersionNumber = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the ContractDocumentsToUpdate.
		/// <value><![CDATA[The ContractDocumentsToUpdate.]]></value>
		/// </summary>
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ContractDocumentDataContract> ContractDocumentsToUpdate {
			get {
				return this._contractDocumentsToUpdate;
			}
			set {
				this._contractDocumentsToUpdate = value;
			}
		}
		
		/// <summary>
		/// Extension object for WCF service.
		/// </summary>
		public ExtensionDataObject ExtensionData {
			// Required by IExtensibleDataObject for forward-compatible round-tripping of unknown
			// members.
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}
