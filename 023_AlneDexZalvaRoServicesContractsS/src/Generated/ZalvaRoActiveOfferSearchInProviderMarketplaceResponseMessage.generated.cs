/*
 * Gives the provider-marketplace active offer search its response shape: one body member,
 * QueryResult, holding a list of string value pairs, plus an ExtensionData slot for
 * IExtensibleDataObject. IStoreService returns it through the empty subclass
 * ZalvaRoActiveOfferSearchInProviderMarketplaceResponseMessage.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
	#region class ZalvaRoActiveOfferSearchInProviderMarketplaceResponseMessageGenerated

    [MessageContract]
    public class ZalvaRoActiveOfferSearchInProviderMarketplaceResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Nothing initializes this field, so QueryResult reads null until the service sets it.
        /// </summary>
        private CustomListDataContract<StringValuePairDataContract> _queryResult;

        [NonSerialized]
		private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
		public CustomListDataContract<StringValuePairDataContract> QueryResult
        {
            get {	return this._queryResult;	}
            set	{ 	this._queryResult = value; 	}
        }

		public ExtensionDataObject ExtensionData
        {
            get	{ 	return _extensionDataField; }
            set	{ 	_extensionDataField = value; }
        }
    }

    #endregion
}
