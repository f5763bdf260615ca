/*
 * Carries the reply for the negotiation notices widget: the buyer dossier identifier, two lists of
 * negotiation round notices, a has-notice flag and a PPI identifier. Each property only reads or
 * writes its field. InitWidgetNegotiationNoticesModelResponseMessage derives from it without
 * adding members.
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
	public partial class InitWidgetNegotiationNoticesModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{

		private string _buyerDossierUniqueIdentifier;
		
		/// <summary>
		/// This list and NegotiationNoticesListFull share one element type but are separate fields;
		/// nothing here derives one from the other, so both must be set.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetDataContract> _negotiationNoticesList;
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetDataContract> _negotiationNoticesListFull;
		
		/// <summary>
		/// Stored on its own rather than computed from the lists, so a reply could say true while
		/// both lists are null or empty; the sender keeps them in agreement.
		/// </summary>
		private System.Nullable<bool> _hasNegotiationNotice;
		
		/// <summary>
		/// Returned although the matching request sends only the buyer dossier identifier and
		/// action name.
		/// </summary>
		private string _pPIUniqueIdentifier;
		
		[global::System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string BuyerDossierUniqueIdentifier
		{
			get { return this._buyerDossierUniqueIdentifier; }
			set { this._buyerDossierUniqueIdentifier = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetDataContract> NegotiationNoticesList
		{
			get { return this._negotiationNoticesList; }
			set { this._negotiationNoticesList = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetDataContract> NegotiationNoticesListFull
		{
			get { return this._negotiationNoticesListFull; }
			set { this._negotiationNoticesListFull = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> HasNegotiationNotice
		{
			get { return this._hasNegotiationNotice; }
			set { this._hasNegotiationNotice = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string PPIUniqueIdentifier
		{
			get { return this._pPIUniqueIdentifier; }
			set { this._pPIUniqueIdentifier = value; }
		}
		
		/// <summary>
		/// Extension data kept for IExtensibleDataObject round trips; not a body part.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}
		
	}
}
