namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Services.Marketplace.Contracts.Tendering;

	using System.Runtime.Serialization;
	using System;
	using System.ServiceModel;


	/// <summary>
	/// Response for the dossier-to-plan link. Success is a plain bool that defaults to false, so a
	/// handler that never sets it reports failure. The saved link and reason records may be null.
	/// </summary>
	[MessageContract]
    public class SaveAssociatedBuyerDossierPAAResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// The private storage for property Success
		private bool _success;
		/// The private storage for property SavedAssociatedBuyerDossierPAA
		private AlneDex.Services.Marketplace.Contracts.Tendering.AssociatedBuyerDossierPAADataContract _savedAssociatedBuyerDossierPAA;
		/// The private storage for property SavedAssociatedBuyerDossierPAAReason
		private AlneDex.Services.Marketplace.Contracts.Tendering.AssociatedBuyerDossierPAAReasonDataContract _savedAssociatedBuyerDossierPAAReason;		
		/// The private storage field for extension data
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;


		/// Constructor for the SaveAssociatedBuyerDossierPAAResponseMessage message
		public SaveAssociatedBuyerDossierPAAResponseMessageGenerated () : 
				base()
		{
		}
		
		/// Property Success getter and setter
		[MessageBodyMember]
		public bool Success
		{
			// Check Success before reading the saved records.
			get
			{
				return this._success;
			}
			set
			{
				this._success = value;
			}
		}
		/// Property SavedAssociatedBuyerDossierPAA getter and setter
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.AssociatedBuyerDossierPAADataContract SavedAssociatedBuyerDossierPAA
		{
			get
			{
				return this._savedAssociatedBuyerDossierPAA;
			}
			set
			{
				this._savedAssociatedBuyerDossierPAA = value;
			}
		}
		/// Property SavedAssociatedBuyerDossierPAAReason getter and setter
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.AssociatedBuyerDossierPAAReasonDataContract SavedAssociatedBuyerDossierPAAReason
		{
			get
			{
				return this._savedAssociatedBuyerDossierPAAReason;
			}
			set
			{
				this._savedAssociatedBuyerDossierPAAReason = value;
			}
		}
		/// The IExtensibleDataObject interface allows DataContract classes to round-trip extra
		/// data that is sent by an endpoint even if the current definition of the data contract
		/// doesn't include the fields.
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
    }

}
