using System;
using System.ServiceModel;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
	/// <summary>
	/// ContractDocumentsChangeBooleanValue Request Message
	/// </summary>
	[MessageContract()]
	public partial class ContractDocumentsChangeBooleanValueRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject {
		
		/// <summary>
		/// Plain string with no validation here; null and empty are both accepted as they stand.
		/// </summary>
		private string _procedureRequestUniqueIdentifier;
		
		/// <summary>
		/// Sent together with IsAmendment; this class does not check that the two agree.
		/// </summary>
		private string _requestAmendmentUniqueIdentifier;
		
		/// <summary>
		/// Plain bool, so omitting it reads as false, not as unknown.
		/// </summary>
		private bool _isAmendment;
		
		/// <summary>
		/// Nullable, so "no document chosen" (null) is distinct from an id of 0.
		/// </summary>
		private Nullable<long> _contractDocumentId;
		
		/// <summary>
		/// Nullable, so a request can leave out the change type entirely; handlers must test
		/// HasValue before reading Value.
		/// </summary>
		private Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ContractDocumentBooleanChangeTypeDataContract> _changeType;
		
		/// <summary>
		/// Three states: null means not supplied, which differs from an explicit false.
		/// </summary>
		private Nullable<bool> _documentListIsPaid;
		
		/// <summary>
		/// The field is skipped by formatters that honour NonSerialized; WCF keeps unknown members
		/// through ExtensionData.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected ContractDocumentsChangeBooleanValueRequestMessageGenerated() {
		}
		
		/// <summary>
		/// Constructor for code generation.
		/// </summary>
		public ContractDocumentsChangeBooleanValueRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		/// <summary>
		/// Constructor for code generation; it uses the RequestMessageInfo to initialize its contents.
		/// </summary>
		/// <param name="reqInfo">Reference to RequestMessageInfo instance.</param>
		public ContractDocumentsChangeBooleanValueRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
		
		/// <summary>
		/// Gets or sets the ProcedureRequestUniqueIdentifier.
		/// <value><![CDATA[The ProcedureRequestUniqueIdentifier.]]></value>
		/// </summary>
		[MessageBodyMember()]
		public string ProcedureRequestUniqueIdentifier {
			get {
				return this._procedureRequestUniqueIdentifier;
			}
			set {
				this._procedureRequestUniqueIdentifier = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the RequestAmendmentUniqueIdentifier.
		/// <value><![CDATA[The RequestAmendmentUniqueIdentifier.]]></value>
		/// </summary>
		[MessageBodyMember()]
		public string RequestAmendmentUniqueIdentifier {
			get {
				return this._requestAmendmentUniqueIdentifier;
			}
			set {
				this._requestAmendmentUniqueIdentifier = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the IsAmendment.
		/// <value><![CDATA[The IsAmendment.]]></value>
		/// </summary>
		[MessageBodyMember()]
		public bool IsAmendment {
			get {
				return this._isAmendment;
			}
			set {
				this._isAmendment = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the ContractDocumentId.
		/// <value><![CDATA[The ContractDocumentId.]]></value>
		/// </summary>
		[MessageBodyMember()]
		public Nullable<long> ContractDocumentId {
			get {
				return this._contractDocumentId;
			}
			set {
				this._contractDocumentId = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the ChangeType.
		/// <value><![CDATA[The ChangeType.]]></value>
		/// </summary>
		[MessageBodyMember()]
		public Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ContractDocumentBooleanChangeTypeDataContract> ChangeType {
			get {
				return this._changeType;
			}
			set {
				this._changeType = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the DocumentListIsPaid.
		/// <value><![CDATA[The DocumentListIsPaid.]]></value>
		/// </summary>
		[MessageBodyMember()]
		public Nullable<bool> DocumentListIsPaid {
			get {
				return this._documentListIsPaid;
			}
			set {
				this._documentListIsPaid = value;
			}
		}
		
		/// <summary>
		/// Extension object for WCF service.
		/// </summary>
		public ExtensionDataObject ExtensionData {
			// Implements IExtensibleDataObject so members added to the contract later survive a
			// round trip through this type.
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}
