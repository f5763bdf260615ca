/*
 * Shapes the request for the active offer search: a message contract whose body carries one
 * OfferSearchByCompanyCodeQueryParametersDataContract. It is built from either an IRequestCaller
 * or a RequestMessageInfo, which is passed unchanged to RequestMessageDataContract.
 * ZalvaRoActiveOfferSearchRequestMessage derives from it and is the type
 * IStoreService.ZalvaRoActiveOfferSearch takes.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Catalogs;

namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
	#region class ZalvaRoActiveOfferSearchRequestMessageGenerated

    [MessageContract]
    public class ZalvaRoActiveOfferSearchRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        private OfferSearchByCompanyCodeQueryParametersDataContract _queryParameters;

        [NonSerialized]
		private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code cannot create a request without caller or request info, but
        /// subclasses can chain to it with no arguments.
        /// </summary>
        protected ZalvaRoActiveOfferSearchRequestMessageGenerated()
        {
        }

        public ZalvaRoActiveOfferSearchRequestMessageGenerated(IRequestCaller reqCaller)
	        : base (reqCaller)
        {
        }

        public ZalvaRoActiveOfferSearchRequestMessageGenerated(RequestMessageInfo reqInfo)
	        : base (reqInfo)
        {
        }

        [MessageBodyMember]
		public OfferSearchByCompanyCodeQueryParametersDataContract QueryParameters
        {
            get {	return this._queryParameters;	}
            set	{ 	this._queryParameters = value; 	}
        }

		/// <summary>
		/// It has no MessageBodyMember attribute, so it is not written into the message body.
		/// </summary>
		public ExtensionDataObject ExtensionData
        {
            get	{ 	return _extensionDataField; }
            set	{ 	_extensionDataField = value; }
        }
    }

    #endregion
}
