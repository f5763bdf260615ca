using System;
using System.ServiceModel;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
	/// <summary>
	/// CopyContractExecutionPlanToContractDetail Request Message
	/// </summary>
	[MessageContract()]
	public partial class CopyContractExecutionPlanToContractDetailRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject {
		
		/// <summary>
		/// List of ids only; null and empty lists are both accepted by the setter.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _contractExecutionPlans;
		
		/// <summary>
		/// The field is skipped by formatters that honour NonSerialized; WCF still round-trips
		/// unknown members through ExtensionData.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected CopyContractExecutionPlanToContractDetailRequestMessageGenerated() {
		}
		
		/// <summary>
		/// Constructor for code generation.
		/// </summary>
		public CopyContractExecutionPlanToContractDetailRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		/// <summary>
		/// Constructor for code generation; it uses the RequestMessageInfo to initialize its contents.
		/// </summary>
		/// <param name="reqInfo">Reference to RequestMessageInfo instance.</param>
		public CopyContractExecutionPlanToContractDetailRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
		
		/// <summary>
		/// Gets or sets the ContractExecutionPlans.
		/// <value><![CDATA[The ContractExecutionPlans.]]></value>
		/// </summary>
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> ContractExecutionPlans {
			get {
				return this._contractExecutionPlans;
			}
			set {
				this._contractExecutionPlans = value;
			}
		}
		
		/// <summary>
		/// Extension object for WCF service.
		/// </summary>
		public ExtensionDataObject ExtensionData {
			// Implements IExtensibleDataObject so unknown members survive re-serialization.
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}
