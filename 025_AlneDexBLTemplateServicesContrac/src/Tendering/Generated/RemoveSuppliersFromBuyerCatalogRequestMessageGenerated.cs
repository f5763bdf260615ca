using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Generated message contract without extensions for RequestMessage of element RemoveSuppliersFromBuyerCatalog.
    /// </summary>
	[MessageContract]
	public class RemoveSuppliersFromBuyerCatalogRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
        /// <summary>
        /// Null or empty lists pass through the contract unchecked, and repeated ids are not merged
        /// here.
        /// </summary>
        private CustomListDataContract<long> _supplierIdList;
        /// <summary>
        /// Defaults to 0 when unset; the catalogue id is a plain long, so 0 is sent rather than
        /// omitted.
        /// </summary>
        private long _buyerCatalogId;
        /// <summary>
        /// Excluded from binary serialization; it only keeps members this version does not know, so
        /// a round trip keeps them.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        //  Constructor for deserializer purposes.
        /// </summary>
        protected RemoveSuppliersFromBuyerCatalogRequestMessageGenerated() : base() { }

        /// <summary>
        //  Public constructor to be used for client.
        /// </summary>
        /// <param name="reqCaller"> Username and IP address of the request caller. If null, the built-in WCF context data will be used. </param>
        public RemoveSuppliersFromBuyerCatalogRequestMessageGenerated(IRequestCaller reqCaller) : base (reqCaller) {}

        /// <summary>
        //  Public constructor to be used on the server side, when we already get the RequestMessageInfo object.
        /// </summary>
        /// <param name="reqInfo"> The RequestMessageInfo object. </param>
        public RemoveSuppliersFromBuyerCatalogRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}

		/// <summary>
		// Gets or sets the value of _supplierIdList.
		/// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> SupplierIdList
		{
			get { return this._supplierIdList; }
			set { this._supplierIdList = value; }
		}

		/// <summary>
		// Gets or sets the value of _buyerCatalogId.
		/// </summary>
        [MessageBodyMember]
        public long BuyerCatalogId
		{
			get { return this._buyerCatalogId; }
			set { this._buyerCatalogId = value; }
		}

        /// <summary>
		// Gets or sets the value of _extensionDataField.
		/// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

	}
}
