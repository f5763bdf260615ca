/*
 * Response message contract for a timeline widget. It returns a timeline script, a user runtime
 * setting, a PPI value, a dossier identifier and two nullable flags, one for the buyer side and
 * one for showing the timeline. Each value is stored in a private field and passed through
 * unchanged by a get/set property marked as a message body part. The implicit public parameterless
 * constructor is inherited by the empty InitTimelineWidgetModelResponseMessage.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
	using System;
	using System.Runtime.Serialization;
	using AlneDex.BLTemplate.Services.Contracts.Tendering;
	
	
	/// <summary>
	/// Response data contract (for the service caller).
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class InitTimelineWidgetModelResponseMessageGenerated : global::Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		private string _timelineScript;
		
		private string _userRuntimeSetting;
		
		private string _pPI;
		
		private string _dossierUniqueIdentifier;
		
		/// <summary>
		/// Both flags are nullable, so a reader must handle null apart from false, for example by
		/// calling GetValueOrDefault() before branching.
		/// </summary>
		private System.Nullable<bool> _isBuyerSide;
		
		private System.Nullable<bool> _isShowingTimeline;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string TimelineScript {
			get {
				return this._timelineScript;
			}
			set {
				this._timelineScript = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string UserRuntimeSetting {
			get {
				return this._userRuntimeSetting;
			}
			set {
				this._userRuntimeSetting = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string PPI {
			get {
				return this._pPI;
			}
			set {
				this._pPI = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string DossierUniqueIdentifier {
			get {
				return this._dossierUniqueIdentifier;
			}
			set {
				this._dossierUniqueIdentifier = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> IsBuyerSide {
			get {
				return this._isBuyerSide;
			}
			set {
				this._isBuyerSide = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> IsShowingTimeline {
			get {
				return this._isShowingTimeline;
			}
			set {
				this._isShowingTimeline = value;
			}
		}
		
		/// <summary>
		/// This has no MessageBodyMember attribute, so it carries only unmapped serializer data and
		/// is not a body part.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}
