/*
 * Response message contract that bundles the data for one offer view: an OfferDataContract value,
 * a list of OfferDataContract pack items, billing rows, a file hash name and display name, and a
 * list of documents. Each member is a plain get/set pair over its field. The service that builds
 * the reply fills each one, and the client reads them back after deserialization. Nothing here
 * checks that the members agree with each other.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
	[System.ServiceModel.MessageContract()]
	public partial class InitMarketplaceOfferDetailResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{

		/// <summary>
		/// A single offer, kept apart from the pack list below even though that list uses the same
		/// OfferDataContract type.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Catalogs.OfferDataContract _offerToDisplay;

		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.OfferDataContract> _offerPackItems;

		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.GetOfferBillingItemsQueryResultSetDataContract> _billingItems;

		/// <summary>
		/// Two independent strings: setting one leaves the other untouched, and either may be null.
		/// </summary>
		private string _fileToDisplayHashName;

		private string _fileToDisplayName;

		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _contractAttachments;

		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Body members with no Order go out alphabetically: BillingItems, ContractAttachments,
		/// FileToDisplayHashName, FileToDisplayName, OfferPackItems, OfferToDisplay.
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
		/// The same extension slot as on the other contracts; it is not a body member.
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
