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
	/// Response for saving and publishing a procedure. Unlike the negotiation response, it returns
	/// the saved document list instead of parties. NeedsRedirectToDorviFen defaults to false unless
	/// the handler sets it, and every reference member may come back null.
	/// </summary>
	[MessageContract]
    public class SaveAndPublishProcedureRequestResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// The private storage for property DorviFen
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
		/// The private storage for property NeedsRedirectToDorviFen
		private bool _needsRedirectToDorviFen;
		/// The private storage for property ErrorMessage
		private string _errorMessage;
		/// The private storage for property SavedAuction
		private AlneDex.Services.Marketplace.Contracts.Eauctions.AuctionDataContract _savedAuction;
		/// The private storage for property SavedRequest
		private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract _savedRequest;
		/// The private storage for property SavedDocumentList
		private AlneDex.Services.Marketplace.Contracts.Tendering.ContractDocListDataContract _savedDocumentList;		
		/// The private storage field for extension data
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;


		/// Constructor for the SaveAndPublishProcedureRequestResponseMessage message
		public SaveAndPublishProcedureRequestResponseMessageGenerated () : 
				base()
		{
		}
		
		/// Property DorviFen getter and setter
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract DorviFen
		{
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
		/// Property SavedAuction getter and setter
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Eauctions.AuctionDataContract SavedAuction
		{
			// SavedAuction may be null when the procedure has no auction; callers must not assume
			// one is present.
			get
			{
				return this._savedAuction;
			}
			set
			{
				this._savedAuction = value;
			}
		}
		/// Property SavedRequest getter and setter
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract SavedRequest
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
		/// Property SavedDocumentList getter and setter
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.ContractDocListDataContract SavedDocumentList
		{
			get
			{
				return this._savedDocumentList;
			}
			set
			{
				this._savedDocumentList = value;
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
			// The setter stores whatever the serializer supplies, and null is allowed.
			set
			{
				_extensionDataField = value;
			}
		}
    }

}
