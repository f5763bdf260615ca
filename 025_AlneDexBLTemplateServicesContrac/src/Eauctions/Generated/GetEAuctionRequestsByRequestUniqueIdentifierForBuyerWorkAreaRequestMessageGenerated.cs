/*
 * Defines the request for e-auction requests in a buyer work area as a WCF message contract. A
 * request unique identifier, a PPI string and a result count are each a body part, and caller
 * context is given to the RequestMessageDataContract base. None of the three is validated here, so
 * a request built without setting them sends null, null and 0.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated
{
    /// <summary>
    /// Request message parameter for the GetEAuctionRequestsByRequestUniqueIdentifierForBuyerWorkAreaService operation.
    /// </summary>
    [MessageContract]
    public class GetEAuctionRequestsByRequestUniqueIdentifierForBuyerWorkAreaRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Constructors
        /// <summary>
        /// Protected, so only derived types can create an instance without caller or request info.
        /// </summary>
        protected GetEAuctionRequestsByRequestUniqueIdentifierForBuyerWorkAreaRequestMessageGenerated() : base() { }
        /// <summary>
        /// Passes the caller to the base. The three body values still need to be set afterwards.
        /// </summary>
        public GetEAuctionRequestsByRequestUniqueIdentifierForBuyerWorkAreaRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        /// <summary>
        /// Passes request info to the base instead of a caller.
        /// </summary>
        public GetEAuctionRequestsByRequestUniqueIdentifierForBuyerWorkAreaRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
        #endregion //Constructors
        #region Message Parts Definitions
        /// <summary>
        /// Null until set and not checked for being empty.
        /// </summary>
        private string _requestUniqueIdentifier;
        /// <summary>
        /// Kept as a plain string with no format check.
        /// </summary>
        private string _pPI;
        /// <summary>
        /// Is 0 when never set, so any cap or default count is left to the service.
        /// </summary>
        private int _numberOfResultsToShow;

        /// <summary>
        /// RequestUniqueIdentifier
        /// </summary>
		[MessageBodyMember]
        public string RequestUniqueIdentifier
        {
            get { return _requestUniqueIdentifier; }
            set { _requestUniqueIdentifier = value; }
        }

        /// <summary>
        /// PPI
        /// </summary>
		[MessageBodyMember]
        public string PPI
        {
            get { return _pPI; }
            set { _pPI = value; }
        }

        /// <summary>
        /// NumberOfResultsToShow
        /// </summary>
		[MessageBodyMember]
        public int NumberOfResultsToShow
        {
            get { return _numberOfResultsToShow; }
            set { _numberOfResultsToShow = value; }
        }
        #endregion
        #region IExtensibleDataObject
        /// <summary>
        /// NonSerialized keeps this out of formatter serialization, and ExtensionData reads and
        /// writes it.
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
