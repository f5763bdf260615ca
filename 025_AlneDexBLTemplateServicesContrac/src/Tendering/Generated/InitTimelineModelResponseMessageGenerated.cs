/*
 * Response message contract that returns a process timeline and a list of holiday query results to
 * the caller. Both values sit in private fields behind plain get/set properties marked as message
 * body parts. Neither is filled or checked here, so either can be null when the service leaves it
 * unset. There is no explicit constructor, so the compiler supplies a public parameterless one,
 * which the empty subclass InitTimelineModelResponseMessage inherits.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
	using System;
	using System.Runtime.Serialization;
	using AlneDex.BLTemplate.Services.Contracts.Tendering;
	
	
	/// <summary>
	/// Response data contract (for the service caller).
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class InitTimelineModelResponseMessageGenerated : global::Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		private AlneDex.CommonBusiness.Services.Contracts.Timeline.ProcessTimelineDataContract _timeline;
		
		private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.HolidayGetByCountryDivisionCodesAndYearQueryResultSetDataContract> _holidays;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.CommonBusiness.Services.Contracts.Timeline.ProcessTimelineDataContract Timeline {
			get {
				return this._timeline;
			}
			set {
				this._timeline = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.HolidayGetByCountryDivisionCodesAndYearQueryResultSetDataContract> Holidays {
			get {
				return this._holidays;
			}
			set {
				this._holidays = value;
			}
		}
		
		/// <summary>
		/// This has no MessageBodyMember attribute, so it is not sent in the message body.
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
