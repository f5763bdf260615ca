/*
 * Carries the reply for the buyer's messages widget: the current buyer dossier, a request
 * identifier, a create permission flag, three message lists and a recipients-group flag. Each
 * property reads and writes only its own field. InitWidgetMessagesForBuyerModelResponseMessage
 * derives from it unchanged.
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
	public partial class InitWidgetMessagesForBuyerModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{

		/// <summary>
		/// A whole BuyerDossierDataContract rather than an identifier, so the reply carries the
		/// dossier object itself; it is null unless the service sets it.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract _currentDossier;
		
		private string _requestUniqueIdentifier;
		
		/// <summary>
		/// Null means the permission was not decided; callers should not read null as either
		/// allowed or refused without choosing a default.
		/// </summary>
		private System.Nullable<bool> _canCreateMessage;
		
		/// <summary>
		/// This list and the two below share one element type but are separate fields; setting
		/// GeneralMessages does not fill GeneralMessagesToPrint or GeneralMessagesToDisplay, so
		/// each must be assigned on its own.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressQueryResultSetDataContract> _generalMessages;
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressQueryResultSetDataContract> _generalMessagesToPrint;
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressQueryResultSetDataContract> _generalMessagesToDisplay;
		
		/// <summary>
		/// A plain bool, so a reply that never sets it is sent as false; unlike the nullable flags,
		/// it cannot express an unset state.
		/// </summary>
		private bool _sendMessageRecipientsGroupPublic;
		
		[global::System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract CurrentDossier
		{
			get { return this._currentDossier; }
			set { this._currentDossier = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string RequestUniqueIdentifier
		{
			get { return this._requestUniqueIdentifier; }
			set { this._requestUniqueIdentifier = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> CanCreateMessage
		{
			get { return this._canCreateMessage; }
			set { this._canCreateMessage = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressQueryResultSetDataContract> GeneralMessages
		{
			get { return this._generalMessages; }
			set { this._generalMessages = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressQueryResultSetDataContract> GeneralMessagesToPrint
		{
			get { return this._generalMessagesToPrint; }
			set { this._generalMessagesToPrint = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressQueryResultSetDataContract> GeneralMessagesToDisplay
		{
			get { return this._generalMessagesToDisplay; }
			set { this._generalMessagesToDisplay = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public bool SendMessageRecipientsGroupPublic
		{
			get { return this._sendMessageRecipientsGroupPublic; }
			set { this._sendMessageRecipientsGroupPublic = value; }
		}
		
		/// <summary>
		/// Extension data for IExtensibleDataObject round trips; not a body member.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}
		
	}
}
