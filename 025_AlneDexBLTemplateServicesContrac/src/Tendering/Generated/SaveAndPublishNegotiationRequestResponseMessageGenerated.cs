namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using Fenlalio.CommonLibrary.Common;
	using AlneDex.Services.Marketplace.Contracts.Eauctions;

	using System.Runtime.Serialization;
	using System;
	using System.ServiceModel;


	/// <summary>
	/// Response for saving and publishing a negotiation. Each property is a separate SOAP body
	/// member, so renaming one changes the wire contract for every client. NeedsRedirectToDorviFen
	/// is a plain bool and so defaults to false when the service never sets it; DorviFen,
	/// ErrorMessage, SavedRequest, SavedParties and SavedAuction stay null unless the handler fills
	/// them.
	/// </summary>
	[MessageContract]
    public class SaveAndPublishNegotiationRequestResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// The private storage for property DorviFen
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
		/// The private storage for property NeedsRedirectToDorviFen
		private bool _needsRedirectToDorviFen;
		/// The private storage for property ErrorMessage
		private string _errorMessage;
		/// The private storage for property SavedRequest
		private AlneDex.Services.Marketplace.Contracts.Tendering.NegotiationRequestDataContract _savedRequest;
		/// The private storage for property SavedParties
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.PartyDataContract> _savedParties;
		/// The private storage for property SavedAuction
		private AlneDex.Services.Marketplace.Contracts.Eauctions.AuctionDataContract _savedAuction;		
		/// The private storage field for extension data
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;


		/// Constructor for the SaveAndPublishNegotiationRequestResponseMessage message
		public SaveAndPublishNegotiationRequestResponseMessageGenerated () : 
				base()
		{
		}
		
		/// Property DorviFen getter and setter
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract DorviFen
		{
			// DorviFen is returned exactly as assigned, including null, so callers must check it
			// before following a redirect.
			get
			{
				return this._dorviFen;
			}
			set
			{
				this._dorviFen = value;
			}
		}
		/// Property NeedsRedirectToDorviFen getter and setter
		[MessageBodyMember]
		public bool NeedsRedirectToDorviFen
		{
			get
			{
				return this._needsRedirectToDorviFen;
			}
			set
			{
				this._needsRedirectToDorviFen = value;
			}
		}
		/// Property ErrorMessage getter and setter
		[MessageBodyMember]
		public string ErrorMessage
		{
			get
			{
				return this._errorMessage;
			}
			set
			{
				this._errorMessage = value;
			}
		}
		/// Property SavedRequest getter and setter
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.NegotiationRequestDataContract SavedRequest
		{
			get
			{
				return this._savedRequest;
			}
			set
			{
				this._savedRequest = value;
			}
		}
		/// Property SavedParties getter and setter
		[MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.PartyDataContract> SavedParties
		{
			get
			{
				return this._savedParties;
			}
			set
			{
				this._savedParties = value;
			}
		}
		/// Property SavedAuction getter and setter
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Eauctions.AuctionDataContract SavedAuction
		{
			get
			{
				return this._savedAuction;
			}
			set
			{
				this._savedAuction = value;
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
			// Extension data is only round-tripped when the serializer fills this property. It is
			// marked NonSerialized, so binary serialization drops it.
			set
			{
				_extensionDataField = value;
			}
		}
    }

}
