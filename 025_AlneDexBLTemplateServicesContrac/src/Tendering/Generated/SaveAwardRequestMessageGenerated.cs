namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using Fenlalio.CommonLibrary.Common;

	using System.Runtime.Serialization;
	using System;
	using System.ServiceModel;


	/// <summary>
	/// Request for saving an award. PreviousGeneratedReportToRemove is nullable: null means no
	/// earlier report is to be removed. LotIdentifiers and AwardQualificationItems may be null, and
	/// null is not the same as an empty list.
	/// </summary>
	[MessageContract]
    public class SaveAwardRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// The private storage for property CurrentStep
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
		/// The private storage for property Award
		private AlneDex.Services.Marketplace.Contracts.Tendering.AwardDataContract _award;
		/// The private storage for property LotIdentifiers
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _lotIdentifiers;
		/// The private storage for property PCICode
		private string _pCICode;
		/// The private storage for property PreviousGeneratedReportToRemove
		private Nullable<long> _previousGeneratedReportToRemove;
		/// The private storage for property AwardQualificationItems
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetDataContract> _awardQualificationItems;		
		/// The private storage field for extension data
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;


		/// Constructor for the SaveAwardRequestMessage message used for serializability (WINDOWS!)
		protected SaveAwardRequestMessageGenerated () : 
				base()
		{
		}
		
		/// Constructor for the SaveAwardRequestMessage message
		public SaveAwardRequestMessageGenerated (IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		/// Constructor for the SaveAwardRequestMessage message
		public SaveAwardRequestMessageGenerated (RequestMessageInfo reqInfo) : 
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
		/// Property Award getter and setter
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.AwardDataContract Award
		{
			get
			{
				return this._award;
			}
			set
			{
				this._award = value;
			}
		}
		/// Property LotIdentifiers getter and setter
		[MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> LotIdentifiers
		{
			// LotIdentifiers may be null or empty; readers should handle both before iterating.
			get
			{
				return this._lotIdentifiers;
			}
			set
			{
				this._lotIdentifiers = value;
			}
		}
		/// Property PCICode getter and setter
		[MessageBodyMember]
		public string PCICode
		{
			get
			{
				return this._pCICode;
			}
			set
			{
				this._pCICode = value;
			}
		}
		/// Property PreviousGeneratedReportToRemove getter and setter
		[MessageBodyMember]
		public Nullable<long> PreviousGeneratedReportToRemove
		{
			// Reading .Value while this is null throws InvalidOperationException, so test HasValue
			// first.
			get
			{
				return this._previousGeneratedReportToRemove;
			}
			set
			{
				this._previousGeneratedReportToRemove = value;
			}
		}
		/// Property AwardQualificationItems getter and setter
		[MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetDataContract> AwardQualificationItems
		{
			get
			{
				return this._awardQualificationItems;
			}
			set
			{
				this._awardQualificationItems = value;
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
