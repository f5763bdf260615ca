/*
 * Response body for a timeline: a single process timeline data contract followed by a list of
 * holiday query result rows, both unwrapped body parts, with ExtensionData for unknown elements.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System.Runtime.Serialization;
	using System;
	
	using System.ServiceModel;
	
	
	/// <summary>
	///GetTimeline Response
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class GetTimelineResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private AlneDex.CommonBusiness.Services.Contracts.Timeline.ProcessTimelineDataContract _timeline;
		/// <summary>
		/// Holidays is a separate list beside the timeline. Nothing in this class links its rows to
		/// timeline entries, and it stays null unless set.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.HolidayGetByCountryDivisionCodesAndYearQueryResultSetDataContract> _holidays;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Timeline is Order 0 and Holidays is Order 1 in the body.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
		public AlneDex.CommonBusiness.Services.Contracts.Timeline.ProcessTimelineDataContract Timeline
		{
			get
			{
				return this._timeline;
			}
			set
			{
				this._timeline = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.HolidayGetByCountryDivisionCodesAndYearQueryResultSetDataContract> Holidays
		{
			get
			{
				return this._holidays;
			}
			set
			{
				this._holidays = value;
			}
		}
		
		/// <summary>
		/// ExtensionData keeps unrecognised elements for round trips.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}
