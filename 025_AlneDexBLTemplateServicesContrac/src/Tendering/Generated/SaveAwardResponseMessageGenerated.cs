namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
	using AlneDex.Services.Marketplace.Contracts.Tendering;

	using System.Runtime.Serialization;
	using System;
	using System.ServiceModel;


	/// <summary>
	/// Response for saving an award. It carries the next workflow step, a redirect flag that
	/// defaults to false, an error text, and the saved award, which may be null when ErrorMessage
	/// is set.
	/// </summary>
	[MessageContract]
    public class SaveAwardResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// The private storage for property DorviFen
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
		/// The private storage for property NeedsRedirectToDorviFen
		private bool _needsRedirectToDorviFen;
		/// The private storage for property ErrorMessage
		private string _errorMessage;
		/// The private storage for property SavedAward
		private AlneDex.Services.Marketplace.Contracts.Tendering.AwardDataContract _savedAward;		
		/// The private storage field for extension data
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;


		/// Constructor for the SaveAwardResponseMessage message
		public SaveAwardResponseMessageGenerated () : 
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
		/// Property SavedAward getter and setter
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.AwardDataContract SavedAward
		{
			// SavedAward is returned as stored, without a copy, and may be null.
			get
			{
				return this._savedAward;
			}
			set
			{
				this._savedAward = value;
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
