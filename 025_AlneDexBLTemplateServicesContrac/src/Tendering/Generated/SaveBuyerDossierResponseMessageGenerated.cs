namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
	using AlneDex.Services.Marketplace.Contracts.Tendering;

	using System.Runtime.Serialization;
	using System;
	using System.ServiceModel;


	/// <summary>
	/// Response for saving a buyer dossier. It is the only response here with ErrorMessageCode next
	/// to ErrorMessage. Both strings may be null, independently of each other.
	/// NeedsRedirectToDorviFen defaults to false.
	/// </summary>
	[MessageContract]
    public class SaveBuyerDossierResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// The private storage for property DorviFen
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
		/// The private storage for property NeedsRedirectToDorviFen
		private bool _needsRedirectToDorviFen;
		/// The private storage for property ErrorMessage
		private string _errorMessage;
		/// The private storage for property ErrorMessageCode
		private string _errorMessageCode;
		/// The private storage for property SavedDossier
		private AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract _savedDossier;		
		/// The private storage field for extension data
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;


		/// Constructor for the SaveBuyerDossierResponseMessage message
		public SaveBuyerDossierResponseMessageGenerated () : 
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
		/// Property ErrorMessageCode getter and setter
		[MessageBodyMember]
		public string ErrorMessageCode
		{
			// ErrorMessageCode is a separate member, so a client may get a code without a text or
			// a text without a code.
			get
			{
				return this._errorMessageCode;
			}
			set
			{
				this._errorMessageCode = value;
			}
		}
		/// Property SavedDossier getter and setter
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract SavedDossier
		{
			get
			{
				return this._savedDossier;
			}
			set
			{
				this._savedDossier = value;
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
