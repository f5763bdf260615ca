/*
 * Returns a buyer catalog and a request division object after a catalog update, as two body
 * members of a WCF message contract. The service sets them and the client reads them, with no
 * logic in between.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class UpdateBuyerCatalogResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Null unless the service assigns it, so a client reading the response should allow for
        /// that case.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogDataContract _catalogToRefresh;
        /// <summary>
        /// Set independently of the catalog, so either one can be present without the other.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerDataContract _requestDivisionToRefresh;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogDataContract CatalogToRefresh
        {
            get
            {
                return this._catalogToRefresh;
            }
            set
            {
                this._catalogToRefresh = value;
            }
        }

        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerDataContract RequestDivisionToRefresh
        {
            get
            {
                return this._requestDivisionToRefresh;
            }
            set
            {
                this._requestDivisionToRefresh = value;
            }
        }

        public ExtensionDataObject ExtensionData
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

        /// <summary>
        /// Public, so a response can be built without a caller or request info.
        /// </summary>
        public UpdateBuyerCatalogResponseMessageGenerated() : base() {}
    }
}
