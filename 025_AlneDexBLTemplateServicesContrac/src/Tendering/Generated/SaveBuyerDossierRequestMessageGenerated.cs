namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using Fenlalio.CommonLibrary.Common;
	using AlneDex.Services.Marketplace.Contracts.References;
	using AlneDex.Services.Community.Contracts.Common;

	using System.Runtime.Serialization;
	using System;
	using System.ServiceModel;


	/// <summary>
	/// Request for saving a buyer dossier. OriginalTeamId is nullable, so null stands apart from
	/// any team id. Both lists are optional and may arrive null.
	/// </summary>
	[MessageContract]
    public class SaveBuyerDossierRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// The private storage for property CurrentStep
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
		/// The private storage for property Dossier
		private AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract _dossier;
		/// The private storage for property OriginalTeamId
		private Nullable<long> _originalTeamId;
		/// The private storage for property SelectedCompanyRefs
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract> _selectedCompanyRefs;
		/// The private storage for property AdditionalLocationsList
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationDataContract> _additionalLocationsList;		
		/// The private storage field for extension data
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;


		/// Constructor for the SaveBuyerDossierRequestMessage message used for serializability (WINDOWS!)
		protected SaveBuyerDossierRequestMessageGenerated () : 
				base()
		{
		}
		
		/// Constructor for the SaveBuyerDossierRequestMessage message
		public SaveBuyerDossierRequestMessageGenerated (IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		/// Constructor for the SaveBuyerDossierRequestMessage message
		public SaveBuyerDossierRequestMessageGenerated (RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		/// Property CurrentStep getter and setter
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
		{
			get
			{
				return this._currentStep;
			}
			set
			{
				this._currentStep = value;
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
		/// Property OriginalTeamId getter and setter
		[MessageBodyMember]
		public Nullable<long> OriginalTeamId
		{
			// Reading .Value while OriginalTeamId is null throws InvalidOperationException.
			get
			{
				return this._originalTeamId;
			}
			set
			{
				this._originalTeamId = value;
			}
		}
		/// Property SelectedCompanyRefs getter and setter
		[MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract> SelectedCompanyRefs
		{
			get
			{
				return this._selectedCompanyRefs;
			}
			set
			{
				this._selectedCompanyRefs = value;
			}
		}
		/// Property AdditionalLocationsList getter and setter
		[MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationDataContract> AdditionalLocationsList
		{
			// AdditionalLocationsList uses a contract type from the Community namespace, so
			// changing that type changes this message's wire shape.
			get
			{
				return this._additionalLocationsList;
			}
			set
			{
				this._additionalLocationsList = value;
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
