/*
 * Defines the request for e-auction request data looked up by a numeric id, as a WCF message
 * contract. It has one body part, and caller context is passed to the RequestMessageDataContract
 * base.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated
{
    /// <summary>
    /// Request message parameter for the GetEAuctionRequestDataByEAuctionRequestIdService operation.
    /// </summary>
    [MessageContract]
    public class GetEAuctionRequestDataByEAuctionRequestIdRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Constructors
        /// <summary>
        /// Protected, so creation without caller or request info is left to derived types.
        /// </summary>
        protected GetEAuctionRequestDataByEAuctionRequestIdRequestMessageGenerated() : base() { }
        public GetEAuctionRequestDataByEAuctionRequestIdRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public GetEAuctionRequestDataByEAuctionRequestIdRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
        #endregion //Constructors
        #region Message Parts Definitions
        /// <summary>
        /// A 64-bit id that is 0 until set. The class does not reject 0 or negative values.
        /// </summary>
        private long _eAuctionRequestId;

        /// <summary>
        /// EAuctionRequestId
        /// </summary>
		[MessageBodyMember]
        public long EAuctionRequestId
        {
            get { return _eAuctionRequestId; }
            set { _eAuctionRequestId = value; }
        }
        #endregion
        #region IExtensibleDataObject
        /// <summary>
        /// Kept out of formatter serialization by NonSerialized and exposed only through
        /// ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
        #endregion
    }
}
