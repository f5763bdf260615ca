using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Generated message contract without extensions for ResponseMessage of element RemoveSuppliersFromBuyerCatalog.
    /// </summary>
    [MessageContract]
    public class RemoveSuppliersFromBuyerCatalogResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Starts false, so a reply the service never fills reads as a failure.
        /// </summary>
        private bool _success;
        /// <summary>
        /// May be null, for example when Success is false; check before use.
        /// </summary>
        private BuyerCatalogDataContract _buyerCatalog;
        /// <summary>
        /// Not a body member; it only carries unknown data between deserialization and
        /// serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        // Gets or sets the value of _success.
        /// </summary>
        [MessageBodyMember]
        public bool Success
        {
            get { return this._success; }
            set { this._success = value; }
        }

        /// <summary>
        // Gets or sets the value of _buyerCatalog.
        /// </summary>
        [MessageBodyMember]
        public BuyerCatalogDataContract BuyerCatalog
        {
            get { return this._buyerCatalog; }
            set { this._buyerCatalog = value; }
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
