/*
 * Carries the reply for the events widget: the dossier and PPI identifiers, the selected request
 * identifier, a buyer-side flag and a list of business events for the grid. Every property is a
 * direct pass-through to its field. The derived InitWidgetEventsModelResponseMessage adds nothing,
 * so this class defines the whole body.
 */
using System;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// <para> Generated WCF message contract helper class used for input message. </para>
	/// <para> Do not modify this code in order not to loose code re-generation! </para>
	/// <para> Implement on your static partial class. </para>
	/// </summary>	
	[System.ServiceModel.MessageContract()]
	public partial class InitWidgetEventsModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{

		private string _dossierUniqueIdentifier;
		
		private string _pPIUniqueIdentifier;
		
		/// <summary>
		/// Null until assigned; an empty list and a missing list are different states, and callers
		/// should check for both.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.BusinessEventDataContract> _eventsGrid;
		
		/// <summary>
		/// Nullable here although the matching request uses a plain bool, so copying it back into a
		/// request needs a rule for null, for example GetValueOrDefault giving false.
		/// </summary>
		private System.Nullable<bool> _isBuyerSide;
		
		private string _selectedRequestUniqueIdentifier;
		
		[global::System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string DossierUniqueIdentifier
		{
			get { return this._dossierUniqueIdentifier; }
			set { this._dossierUniqueIdentifier = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string PPIUniqueIdentifier
		{
			get { return this._pPIUniqueIdentifier; }
			set { this._pPIUniqueIdentifier = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.BusinessEventDataContract> EventsGrid
		{
			get { return this._eventsGrid; }
			set { this._eventsGrid = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> IsBuyerSide
		{
			get { return this._isBuyerSide; }
			set { this._isBuyerSide = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string SelectedRequestUniqueIdentifier
		{
			get { return this._selectedRequestUniqueIdentifier; }
			set { this._selectedRequestUniqueIdentifier = value; }
		}
		
		/// <summary>
		/// Extension data for IExtensibleDataObject; it is kept out of the message body because it
		/// has no body attribute.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}
		
	}
}
