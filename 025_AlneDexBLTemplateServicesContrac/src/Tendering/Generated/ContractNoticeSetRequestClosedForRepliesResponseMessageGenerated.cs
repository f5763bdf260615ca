using System;
using System.ServiceModel;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
	/// <summary>
	/// ContractNoticeSetRequestClosedForReplies Response Message
	/// </summary>
	[MessageContract()]
	public partial class ContractNoticeSetRequestClosedForRepliesResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject {
		
		/// <summary>
		/// Defaults to false; read ErrorMessage only as a hint, since the two are set
		/// independently.
		/// </summary>
		private bool _success;
		
		/// <summary>
		/// Null unless a handler assigns it.
		/// </summary>
		private string _errorMessage;
		
		/// <summary>
		/// Null when there is no next step to move to.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
		
		/// <summary>
		/// Nullable here, unlike the bool of the same name in the ConfirmAward response, so null
		/// means the handler did not decide.
		/// </summary>
		private Nullable<bool> _needsRedirectToDorviFen;
		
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
		/// Gets or sets the ErrorMessage.
		/// <value><![CDATA[The ErrorMessage.]]></value>
		/// </summary>
		[MessageBodyMember()]
		public string ErrorMessage {
			get {
				return this._errorMessage;
			}
			set {
				this._errorMessage = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the DorviFen.
		/// <value><![CDATA[The DorviFen.]]></value>
		/// </summary>
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract DorviFen {
			get {
				return this._dorviFen;
			}
			set {
				this._dorviFen = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the NeedsRedirectToDorviFen.
		/// <value><![CDATA[The NeedsRedirectToDorviFen.]]></value>
		/// </summary>
		[MessageBodyMember()]
		public Nullable<bool> NeedsRedirectToDorviFen {
			get {
				return this._needsRedirectToDorviFen;
			}
			set {
				this._needsRedirectToDorviFen = value;
			}
		}
		
		/// <summary>
		/// Extension object for WCF service.
		/// </summary>
		public ExtensionDataObject ExtensionData {
			// Implements IExtensibleDataObject for round-tripping unknown members.
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}
