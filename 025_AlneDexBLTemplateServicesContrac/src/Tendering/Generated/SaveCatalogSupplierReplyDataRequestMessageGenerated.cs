namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

	using System.Runtime.Serialization;
	using System;
	using System.ServiceModel;


	/// <summary>
	/// Request for saving a supplier catalog reply. The class name has a "Data" segment that the
	/// file name lacks; the wire contract uses the class name. Either member may be null when sent.
	/// </summary>
	[MessageContract]
    public class SaveCatalogSupplierReplyDataRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// The private storage for property CatalogSupplierToUpdate
		private AlneDex.Services.Marketplace.Contracts.Tendering.CatalogSupplierDataDataContract _catalogSupplierToUpdate;
		/// The private storage for property ReplyDivisionToUpdate
		private AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerDataContract _replyDivisionToUpdate;		
		/// The private storage field for extension data
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;


		/// Constructor for the SaveCatalogSupplierReplyDataRequestMessage message used for serializability (WINDOWS!)
		protected SaveCatalogSupplierReplyDataRequestMessageGenerated () : 
				base()
		{
		}
		
		/// Constructor for the SaveCatalogSupplierReplyDataRequestMessage message
		public SaveCatalogSupplierReplyDataRequestMessageGenerated (IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		/// Constructor for the SaveCatalogSupplierReplyDataRequestMessage message
		public SaveCatalogSupplierReplyDataRequestMessageGenerated (RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		/// Property CatalogSupplierToUpdate getter and setter
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.CatalogSupplierDataDataContract CatalogSupplierToUpdate
		{
			get
			{
				return this._catalogSupplierToUpdate;
			}
			set
			{
				this._catalogSupplierToUpdate = value;
			}
		}
		/// Property ReplyDivisionToUpdate getter and setter
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerDataContract ReplyDivisionToUpdate
		{
			// ReplyDivisionToUpdate comes from the TenderingSupport namespace, unlike
			// CatalogSupplierToUpdate, so changes to either namespace affect this message.
			get
			{
				return this._replyDivisionToUpdate;
			}
			set
			{
				this._replyDivisionToUpdate = value;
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
