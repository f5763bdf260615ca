/*
 * Response message contract with the same offer, pack list, billing rows, file names and documents
 * as the marketplace offer detail reply, plus an optional item count. The two classes share
 * nothing above the response base type, so a member added to one does not appear in the other. All
 * members are unchecked get/set pairs that the serializer fills on receipt.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
	[System.ServiceModel.MessageContract()]
	public partial class InitOfferDetailModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{

		private AlneDex.Services.Marketplace.Contracts.Catalogs.OfferDataContract _offerToDisplay;

		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.OfferDataContract> _offerPackItems;

		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.GetOfferBillingItemsQueryResultSetDataContract> _billingItems;

		/// <summary>
		/// Nullable, so a reply can leave the count with no value, which is different from sending
		/// 0.
		/// </summary>
		private System.Nullable<int> _itemsCount;

		private string _fileToDisplayHashName;

		private string _fileToDisplayName;

		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _contractAttachments;

		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// The alphabetical body order here is BillingItems, ContractAttachments,
		/// FileToDisplayHashName, FileToDisplayName, ItemsCount, OfferPackItems, OfferToDisplay, so
		/// ItemsCount falls between the file names and the offer members.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Catalogs.OfferDataContract OfferToDisplay
		{
			get
			{
				return this._offerToDisplay;
			}
			set
			{
				this._offerToDisplay = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.OfferDataContract> OfferPackItems
		{
			get
			{
				return this._offerPackItems;
			}
			set
			{
				this._offerPackItems = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.GetOfferBillingItemsQueryResultSetDataContract> BillingItems
		{
			get
			{
				return this._billingItems;
			}
			set
			{
				this._billingItems = value;
			}
		}

		/// <summary>
		/// The setter accepts null or any int, negative values included, with no range check; Value
		/// throws when HasValue is false.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<int> ItemsCount
		{
			get
			{
				return this._itemsCount;
			}
			set
			{
				this._itemsCount = value;
			}
		}

		[System.ServiceModel.MessageBodyMember()]
		public string FileToDisplayHashName
		{
			get
			{
				return this._fileToDisplayHashName;
			}
			set
			{
				this._fileToDisplayHashName = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public string FileToDisplayName
		{
			get
			{
				return this._fileToDisplayName;
			}
			set
			{
				this._fileToDisplayName = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> ContractAttachments
		{
			get
			{
				return this._contractAttachments;
			}
			set
			{
				this._contractAttachments = value;
			}
		}

		/// <summary>
		/// Holds unknown data kept during deserialization; the NonSerialized field behind it is
		/// skipped by formatters that honor that attribute.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}
