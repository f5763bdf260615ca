using System;
using System.ServiceModel;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
	/// <summary>
	/// CopyContractExecutionPlanToContractDetail Response Message
	/// </summary>
	[MessageContract()]
	public partial class CopyContractExecutionPlanToContractDetailResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject {
		
		/// <summary>
		/// Defaults to false when not set.
		/// </summary>
		private bool _success;
		
		/// <summary>
		/// The field is skipped by formatters that honour NonSerialized; WCF uses ExtensionData.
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
