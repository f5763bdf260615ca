using System;
using System.ServiceModel;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
	/// <summary>
	/// ContractNoticeUpdateState Request Message
	/// </summary>
	[MessageContract()]
	public partial class ContractNoticeUpdateStateRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject {
		
		/// <summary>
		/// Identifies the request whose state is changed; not checked for null or empty here.
		/// </summary>
		private string _requestUniqueIdentifier;
		
		/// <summary>
		/// Taken from the shared common contracts rather than the tendering namespace, so both
		/// sides must share that library's definition.
		/// </summary>
		private Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract _state;
		
		/// <summary>
		/// The field is skipped by formatters that honour NonSerialized; WCF still round-trips
		/// unknown members through ExtensionData.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected ContractNoticeUpdateStateRequestMessageGenerated() {
		}
		
		/// <summary>
		/// Constructor for code generation.
		/// </summary>
		public ContractNoticeUpdateStateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		/// <summary>
		/// Constructor for code generation; it uses the RequestMessageInfo to initialize its contents.
		/// </summary>
		/// <param name="reqInfo">Reference to RequestMessageInfo instance.</param>
		public ContractNoticeUpdateStateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
		
		/// <summary>
		/// Gets or sets the RequestUniqueIdentifier.
		/// <value><![CDATA[The RequestUniqueIdentifier.]]></value>
		/// </summary>
		[MessageBodyMember()]
		public string RequestUniqueIdentifier {
			get {
				return this._requestUniqueIdentifier;
			}
			set {
				this._requestUniqueIdentifier = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the State.
		/// <value><![CDATA[The State.]]></value>
		/// </summary>
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract State {
			get {
				return this._state;
			}
			set {
				this._state = value;
			}
		}
		
		/// <summary>
		/// Extension object for WCF service.
		/// </summary>
		public ExtensionDataObject ExtensionData {
			// Required by IExtensibleDataObject so extra members survive the round trip.
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}
