/*
 * Defines the buyer catalog creation response, whose only body member is CatalogToRefresh, a
 * BuyerCatalogDataContract. No constructor is declared, so C# provides a public parameterless one
 * that calls the ResponseMessageDataContract constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using CD = Fenlalio.CommonLibrary.SOA;


    [System.ServiceModel.MessageContract()]
    public class CreateBuyerCatalogResponseMessageGenerated : CD.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Skipped by serializers that honor NonSerialized, and read and written only through
        /// ExtensionData.
        /// </summary>
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        private global::AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogDataContract _catalogToRefreshField;

        /// <summary>
        /// Has the same BuyerCatalogDataContract type as the request's BuyerCatalogToCreate, and is
        /// null until it is set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogDataContract CatalogToRefresh
        {
            get
            {
                return this._catalogToRefreshField;
            }
            set
            {
                this._catalogToRefreshField = value;
            }
        }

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
