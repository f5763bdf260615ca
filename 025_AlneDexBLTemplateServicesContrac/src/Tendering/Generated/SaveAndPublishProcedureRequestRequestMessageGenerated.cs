namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using AlneDex.Services.Marketplace.Contracts.Eauctions;

	using System.Runtime.Serialization;
	using System;
	using System.ServiceModel;


	/// <summary>
	/// Request for saving and publishing a procedure. The three Nullable&lt;bool&gt; flags have
	/// three states: null means the caller did not say, which is not the same as false. Code
	/// reading them must handle all three, not just use their value.
	/// </summary>
	[MessageContract]
    public class SaveAndPublishProcedureRequestRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// The private storage for property CurrentStep
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
		/// The private storage for property Request
		private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract _request;
		/// The private storage for property DocumentList
		private AlneDex.Services.Marketplace.Contracts.Tendering.ContractDocListDataContract _documentList;
		/// The private storage for property Dossier
		private AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract _dossier;
		/// The private storage for property Auction
		private    AlneDex.Services.Marketplace.Contracts.Eauctions.AuctionDataContract
  _auction;
		/// The private storage for property ShowsEstimatedTotalValue
		private Nullable<bool> _showsEstimatedTotalValue;
		/// The private storage for property ShowsMenorCuantia
		private Nullable<bool> _showsMenorCuantia;
		/// The private storage for property ShowsMinimaCuantia
		private Nullable<bool> _showsMinimaCuantia;		
		/// The private storage field for extension data
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;


		/// Constructor for the SaveAndPublishProcedureRequestRequestMessage message used for serializability (WINDOWS!)
		protected SaveAndPublishProcedureRequestRequestMessageGenerated () : 
				base()
		{
		}
		
		/// Constructor for the SaveAndPublishProcedureRequestRequestMessage message
		public SaveAndPublishProcedureRequestRequestMessageGenerated (IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		/// Constructor for the SaveAndPublishProcedureRequestRequestMessage message
		public SaveAndPublishProcedureRequestRequestMessageGenerated (RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		/// Property CurrentStep getter and setter
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
		{
			// CurrentStep is held by reference and never copied. A caller that changes the object
			// after assigning it changes what is sent.
			get
			{
				return this._currentStep;
			}
			set
			{
				this._currentStep = value;
			}
		}
		/// Property Request getter and setter
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract Request
		{
			get
			{
				return this._request;
			}
			set
			{
				this._request = value;
			}
		}
		/// Property DocumentList getter and setter
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.ContractDocListDataContract DocumentList
		{
			get
			{
				return this._documentList;
			}
			set
			{
				this._documentList = value;
			}
		}
		/// Property Dossier getter and setter
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract Dossier
		{
			get
			{
				return this._dossier;
			}
			set
			{
				this._dossier = value;
			}
		}
		/// Property Auction getter and setter
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Eauctions.AuctionDataContract Auction
		{
			get
			{
				return this._auction;
			}
			set
			{
				this._auction = value;
			}
		}
		/// Property ShowsEstimatedTotalValue getter and setter
		[MessageBodyMember]
		public Nullable<bool> ShowsEstimatedTotalValue
		{
			// ShowsEstimatedTotalValue is nullable. Reading .Value while it is null throws
			// InvalidOperationException.
			get
			{
				return this._showsEstimatedTotalValue;
			}
			set
			{
				this._showsEstimatedTotalValue = value;
			}
		}
		/// Property ShowsMenorCuantia getter and setter
		[MessageBodyMember]
		public Nullable<bool> ShowsMenorCuantia
		{
			get
			{
				return this._showsMenorCuantia;
			}
			set
			{
				this._showsMenorCuantia = value;
			}
		}
		/// Property ShowsMinimaCuantia getter and setter
		[MessageBodyMember]
		public Nullable<bool> ShowsMinimaCuantia
		{
			get
			{
				return this._showsMinimaCuantia;
			}
			set
			{
				this._showsMinimaCuantia = value;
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
			// Extension data is kept only on this instance and is excluded from binary
			// serialization by the NonSerialized field.
			set
			{
				_extensionDataField = value;
			}
		}
    }

}
