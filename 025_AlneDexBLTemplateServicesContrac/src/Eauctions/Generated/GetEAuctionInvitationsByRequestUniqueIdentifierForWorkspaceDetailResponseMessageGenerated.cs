/*
 * Carries the reply of the workspace detail invitation lookup as a WCF message contract. A list of
 * invitation result rows and a total count are separate body parts, and an ExtensionData slot
 * keeps unrecognised content. Its shape matches the opportunity work area reply, but the list
 * element type differs, so the two replies cannot be used in place of each other.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated
{
    /// <summary>
    /// Response message provided as the output of the GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailService operation.
    /// </summary>
    [MessageContract]
    public class GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Message Parts Definitions
        /// <summary>
        /// Null until the service assigns it, so consumers should expect null when nothing was set.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Eauctions.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> _eAuctionInvitations;
        /// <summary>
        /// Nothing here ties this to the list's count, so a total of 25 stored with 10 rows is kept
        /// exactly as given.
        /// </summary>
        private int _eAuctionsTotal;

        /// <summary>
        /// EAuctionInvitations
        /// </summary>
		[MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Eauctions.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> EAuctionInvitations
        {
            get { return _eAuctionInvitations; }
            set { _eAuctionInvitations = value; }
        }

        /// <summary>
        /// EAuctionsTotal
        /// </summary>
		[MessageBodyMember]
        public int EAuctionsTotal
        {
            get { return _eAuctionsTotal; }
            set { _eAuctionsTotal = value; }
        }
        #endregion
        #region IExtensibleDataObject
        /// <summary>
        /// NonSerialized keeps this out of formatter serialization, and ExtensionData is the only
        /// way in or out.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Lets a DataContractSerializer hold elements it does not recognise so that they are
        /// written back out.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
        #endregion
    }
}
