/*
 * Defines the request for e-auction requests in a workspace detail view as a WCF message contract.
 * It has the same three body parts as the buyer work area request: request unique identifier, PPI
 * and result count. Caller context goes to the RequestMessageDataContract base through the
 * constructors. The type is separate, so the two requests cannot stand in for each other.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated
{
    /// <summary>
    /// Request message parameter for the GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailService operation.
    /// </summary>
    [MessageContract]
    public class GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Constructors
        /// <summary>
        /// Protected, so a bare instance with no caller or request info can only come from a
        /// derived type.
        /// </summary>
        protected GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailRequestMessageGenerated() : base() { }
        /// <summary>
        /// Gives the caller to the base. The identifier, PPI and count still start as null, null
        /// and 0.
        /// </summary>
        public GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        /// <summary>
        /// An alternative to the caller overload that passes request info to the base instead.
        /// </summary>
        public GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
        #endregion //Constructors
        #region Message Parts Definitions
        /// <summary>
        /// Null until set and not checked for being empty.
        /// </summary>
        private string _requestUniqueIdentifier;
        private string _pPI;
        /// <summary>
        /// Has no range check, so 0, negative or very large counts go out as given.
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
        /// NonSerialized keeps this out of formatter serialization, and ExtensionData is its only
        /// accessor.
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
