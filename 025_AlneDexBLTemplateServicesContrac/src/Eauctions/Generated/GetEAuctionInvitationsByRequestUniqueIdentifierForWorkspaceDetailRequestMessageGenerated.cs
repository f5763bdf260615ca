/*
 * Defines the request for e-auction invitations shown in a workspace detail view as a WCF message
 * contract. An opportunity dossier identifier and a result count travel as body parts, and caller
 * context reaches the RequestMessageDataContract base through the constructors. Neither value is
 * checked here, so callers must fill both before sending.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated
{
    /// <summary>
    /// Request message parameter for the GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailService operation.
    /// </summary>
    [MessageContract]
    public class GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Constructors
        /// <summary>
        /// Protected, so only derived types can build an instance with no caller or request info.
        /// </summary>
        protected GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailRequestMessageGenerated() : base() { }
        /// <summary>
        /// Hands the caller to the base class. The body members still start at null and 0.
        /// </summary>
        public GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        /// <summary>
        /// Takes request info instead of a caller and passes it unchanged to the base.
        /// </summary>
        public GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
        #endregion //Constructors
        #region Message Parts Definitions
        /// <summary>
        /// Null until set, and a null or empty identifier is passed on unchanged.
        /// </summary>
        private string _opportunityDossierUniqueIdentifier;
        /// <summary>
        /// Defaults to 0 when never assigned. Negative values are accepted as they are, so any
        /// limit is up to the service.
        /// </summary>
        private int _numberOfResultsToShow;

        /// <summary>
        /// OpportunityDossierUniqueIdentifier
        /// </summary>
		[MessageBodyMember]
        public string OpportunityDossierUniqueIdentifier
        {
            get { return _opportunityDossierUniqueIdentifier; }
            set { _opportunityDossierUniqueIdentifier = value; }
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
        /// NonSerialized excludes this field from formatter serialization. Unknown elements are
        /// reached only through ExtensionData.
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
