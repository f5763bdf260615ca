namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Services.Marketplace.Contracts.Catalogs;
    
    /// <summary>
    /// This is used as response parameter. PLEASE DO NOT EVER MODIFY THIS CLASS.
    /// Any changes to the structure must only be done by modifying in the ServiceFactory tool.
    /// Remember that the MessageBodyMembers are serialized in the order they appear here; so do not change this
    /// or change the SortOrder on the properties in the tool.
    /// </summary>
    [MessageContractAttribute()]
    public class CallZalvaRoOfferSearchResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// This field is excluded from binary serialization. It only holds unknown members kept by
        /// the data contract round trip.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// None of the four lists is created here. Any of them is null unless the service fills it.
        /// </summary>
        private CustomListDataContract<PriceListItemDataContract> _priceListItems;
        
        private CustomListDataContract<ZalvaRoOfferSearchQueryResultSetDataContract> _queryResult;        
        
        private CustomListDataContract<GetOffersBillingItemsQueryResultSetDataContract> _billingItems;
        
        /// <summary>
        /// The inactive offers are sent as plain strings, separate from the result rows.
        /// </summary>
        private CustomListDataContract<System.String> _inactiveOffers;
        
        /// <summary>
        /// The body members serialize in this order: price list items, results, billing items,
        /// inactive offers.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<PriceListItemDataContract> PriceListItems
        {
            get
            {
                return this._priceListItems;
            }
            set
            {
                this._priceListItems = value;
            }
        }
        
        /// <summary>
        /// This is the second body member on the wire.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<ZalvaRoOfferSearchQueryResultSetDataContract> QueryResult
        {
            get
            {
                return this._queryResult;
            }
            set
            {
                this._queryResult = value;
            }
        }
        
        /// <summary>
        /// This is the third body member on the wire.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<GetOffersBillingItemsQueryResultSetDataContract> BillingItems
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
        /// This is the last body member on the wire.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<System.String> InactiveOffers
        {
            get
            {
                return this._inactiveOffers;
            }
            set
            {
                this._inactiveOffers = value;
            }
        }
        
        /// <summary>
        /// This keeps elements from a newer contract version so they survive a read and rewrite.
        /// </summary>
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
        /// The public parameterless constructor is needed to build and deserialize the reply.
        /// </summary>
        public CallZalvaRoOfferSearchResponseMessageGenerated()
        {
        }
    }
}
