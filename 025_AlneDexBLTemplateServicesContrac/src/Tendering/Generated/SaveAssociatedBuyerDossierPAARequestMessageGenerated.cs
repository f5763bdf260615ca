namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using Fenlalio.CommonLibrary.SOA;

	using System.Runtime.Serialization;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using System;
	using System.ServiceModel;


	/// <summary>
	/// Request linking a buyer dossier to an annual purchasing plan. Both ids are non-nullable
	/// longs, so an id left unset is sent as 0 rather than omitted. Date is a non-nullable
	/// DateTime, so if left unset it is sent as DateTime.MinValue.
	/// </summary>
	[MessageContract]
    public class SaveAssociatedBuyerDossierPAARequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// The private storage for property CurrentBuyerDossierId
		private long _currentBuyerDossierId;
		/// The private storage for property CurrentAnnualPurchasingPlanId
		private long _currentAnnualPurchasingPlanId;
		/// The private storage for property ReasonDescription
		private string _reasonDescription;
		/// The private storage for property ReasonType
		private AlneDex.Services.Marketplace.Contracts.Tendering.ReasonTypeEnumDataContract _reasonType;
		/// The private storage for property Date
		private DateTime _date;
		/// The private storage for property User
		private string _user;		
		/// The private storage field for extension data
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;


		/// Constructor for the SaveAssociatedBuyerDossierPAARequestMessage message used for serializability (WINDOWS!)
		protected SaveAssociatedBuyerDossierPAARequestMessageGenerated () : 
				base()
		{
		}
		
		/// Constructor for the SaveAssociatedBuyerDossierPAARequestMessage message
		public SaveAssociatedBuyerDossierPAARequestMessageGenerated (IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		/// Constructor for the SaveAssociatedBuyerDossierPAARequestMessage message
		public SaveAssociatedBuyerDossierPAARequestMessageGenerated (RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		/// Property CurrentBuyerDossierId getter and setter
		[MessageBodyMember]
		public long CurrentBuyerDossierId
		{
			// A value of 0 is indistinguishable from an id that was never set, because the type
			// cannot hold null.
			get
			{
				return this._currentBuyerDossierId;
			}
			set
			{
				this._currentBuyerDossierId = value;
			}
		}
		/// Property CurrentAnnualPurchasingPlanId getter and setter
		[MessageBodyMember]
		public long CurrentAnnualPurchasingPlanId
		{
			get
			{
				return this._currentAnnualPurchasingPlanId;
			}
			set
			{
				this._currentAnnualPurchasingPlanId = value;
			}
		}
		/// Property ReasonDescription getter and setter
		[MessageBodyMember]
		public string ReasonDescription
		{
			get
			{
				return this._reasonDescription;
			}
			set
			{
				this._reasonDescription = value;
			}
		}
		/// Property ReasonType getter and setter
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.ReasonTypeEnumDataContract ReasonType
		{
			get
			{
				return this._reasonType;
			}
			set
			{
				this._reasonType = value;
			}
		}
		/// Property Date getter and setter
		[MessageBodyMember]
		public DateTime Date
		{
			// Date carries no time zone conversion here. Its DateTimeKind is whatever the caller
			// set, and the serializer writes it accordingly.
			get
			{
				return this._date;
			}
			set
			{
				this._date = value;
			}
		}
		/// Property User getter and setter
		[MessageBodyMember]
		public string User
		{
			get
			{
				return this._user;
			}
			set
			{
				this._user = value;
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
