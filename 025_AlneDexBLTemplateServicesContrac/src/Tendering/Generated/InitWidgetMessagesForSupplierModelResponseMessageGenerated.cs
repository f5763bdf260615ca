/*
 * Carries the reply for the supplier's messages widget: PPI, dossier and contract notice
 * identifiers, the opportunity dossier and contract notice objects, a message box id, a list of
 * message rows and a create flag. Every property passes straight through to its field with no
 * checks. InitWidgetMessagesForSupplierModelResponseMessage derives from it unchanged.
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
	public partial class InitWidgetMessagesForSupplierModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{

		private string _pPIUniqueIdentifier;
		
		private string _dossierUniqueIdentifier;
		
		/// <summary>
		/// An OpportunityDossierDataContract, where the buyer reply uses a
		/// BuyerDossierDataContract; the two replies cannot share code that reads CurrentDossier.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierDataContract _currentDossier;
		
		private string _contractNoticeUniqueIdentifier;
		
		/// <summary>
		/// Sent next to ContractNoticeUniqueIdentifier, but nothing here keeps the object and the
		/// string in agreement.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.References.ContractNoticeRefDataContract _currentContractNotice;
		
		/// <summary>
		/// Nullable long, so a reply with no message box sends null rather than zero.
		/// </summary>
		private System.Nullable<long> _opportunityDossierMsgBoxId;
		
		/// <summary>
		/// Its element type differs from the buyer reply's list, so rows from the two widgets are
		/// separate types.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetDataContract> _generalMessages;
		
		private System.Nullable<bool> _isCreateAvailable;
		
		[global::System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string PPIUniqueIdentifier
		{
			get { return this._pPIUniqueIdentifier; }
			set { this._pPIUniqueIdentifier = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string DossierUniqueIdentifier
		{
			get { return this._dossierUniqueIdentifier; }
			set { this._dossierUniqueIdentifier = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierDataContract CurrentDossier
		{
			get { return this._currentDossier; }
			set { this._currentDossier = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string ContractNoticeUniqueIdentifier
		{
			get { return this._contractNoticeUniqueIdentifier; }
			set { this._contractNoticeUniqueIdentifier = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.References.ContractNoticeRefDataContract CurrentContractNotice
		{
			get { return this._currentContractNotice; }
			set { this._currentContractNotice = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<long> OpportunityDossierMsgBoxId
		{
			get { return this._opportunityDossierMsgBoxId; }
			set { this._opportunityDossierMsgBoxId = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetDataContract> GeneralMessages
		{
			get { return this._generalMessages; }
			set { this._generalMessages = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> IsCreateAvailable
		{
			get { return this._isCreateAvailable; }
			set { this._isCreateAvailable = value; }
		}
		
		/// <summary>
		/// Extension data for IExtensibleDataObject; it has no body attribute and stays out of the
		/// message body.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}
		
	}
}
