using System;
using System.ServiceModel;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
	/// <summary>
	/// ContractNoticeSetRequestClosedForReplies Request Message
	/// </summary>
	[MessageContract()]
	public partial class ContractNoticeSetRequestClosedForRepliesRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject {
		
		/// <summary>
		/// Reference to the step metadata as given; the setter makes no copy, so later changes to
		/// the object are seen here.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
		
		/// <summary>
		/// Assigned by reference like CurrentStep; null is accepted by the setter.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract _currentDocument;
		
		/// <summary>
		/// The field is skipped by formatters that honour NonSerialized; WCF still round-trips
		/// unknown members through ExtensionData.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected ContractNoticeSetRequestClosedForRepliesRequestMessageGenerated() {
		}
		
		/// <summary>
		/// Constructor for code generation.
		/// </summary>
		public ContractNoticeSetRequestClosedForRepliesRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		/// <summary>
		/// Constructor for code generation; it uses the RequestMessageInfo to initialize its contents.
		/// </summary>
		/// <param name="reqInfo">Reference to RequestMessageInfo instance.</param>
		public ContractNoticeSetRequestClosedForRepliesRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
		
		/// <summary>
		/// Gets or sets the CurrentStep.
		/// <value><![CDATA[The CurrentStep.]]></value>
		/// </summary>
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep {
			get {
				return this._currentStep;
			}
			set {
				this._currentStep = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the CurrentDocument.
		/// <value><![CDATA[The CurrentDocument.]]></value>
		/// </summary>
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract CurrentDocument {
			get {
				return this._currentDocument;
			}
			set {
				this._currentDocument = value;
			}
		}
		
		/// <summary>
		/// Extension object for WCF service.
		/// </summary>
		public ExtensionDataObject ExtensionData {
			// Required by IExtensibleDataObject so members this version does not know are carried
			// through unchanged.
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}
