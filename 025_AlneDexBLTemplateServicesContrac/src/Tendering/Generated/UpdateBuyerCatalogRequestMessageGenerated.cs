/*
 * Carries a buyer catalog and a request division object to a catalog update as two body members of
 * a WCF message contract. A request is built through one of the public constructors, which pass a
 * caller or request info to the base request type, and then the two properties are filled. The
 * accessors neither copy nor check anything, so null values are sent as they are.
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
    public class UpdateBuyerCatalogRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Protected, so only derived classes, such as the request message in the parent namespace,
        /// can create an instance without a caller or request info.
        /// </summary>
        protected UpdateBuyerCatalogRequestMessageGenerated() : base() {}
         
        public UpdateBuyerCatalogRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}
         
        public UpdateBuyerCatalogRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}
        private AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogDataContract _buyerCatalogToUpdate;
        /// <summary>
        /// Set independently of the catalog field above: either one can be null without the other.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerDataContract _requestDivisionToUpdate;
        
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogDataContract BuyerCatalogToUpdate
        {
            get
            {
                return this._buyerCatalogToUpdate;
            }
            set
            {
                this._buyerCatalogToUpdate = value;
            }
        }
        
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerDataContract RequestDivisionToUpdate
        {
            get
            {
                return this._requestDivisionToUpdate;
            }
            set
            {
                this._requestDivisionToUpdate = value;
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
    }
}
