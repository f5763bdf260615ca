/*
 * Carries the reply of an e-auction invitation lookup for an opportunity work area as a WCF
 * message contract. It holds a list of invitation result rows and a separate total as body parts,
 * plus an ExtensionData slot for content the serializer does not recognise. Callers set both
 * properties after construction. The class does no work of its own, so any paging or counting is
 * the job of whoever fills it.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated
{
    /// <summary>
    /// Response message provided as the output of the GetEAuctionInvitationsByRequestUniqueIdentifierForOpportunityWorkAreaService operation.
    /// </summary>
    [MessageContract]
    public class GetEAuctionInvitationsByRequestUniqueIdentifierForOpportunityWorkAreaResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Message Parts Definitions
        /// <summary>
        /// Stays null until assigned, and the getter returns the stored list reference itself.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Eauctions.GetEAuctionInvitationsByRequestUniqueIdentifierForOpportunityWorkAreaQueryResultSetDataContract> _eAuctionInvitations;
        /// <summary>
        /// Set independently of the list, so nothing here keeps it equal to the number of rows
        /// held.
        /// </summary>
        private int _eAuctionsTotal;

        /// <summary>
        /// EAuctionInvitations
        /// </summary>
		[MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Eauctions.GetEAuctionInvitationsByRequestUniqueIdentifierForOpportunityWorkAreaQueryResultSetDataContract> EAuctionInvitations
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
        /// NonSerialized keeps this field out of any formatter serialization that honours that
        /// attribute. Only the ExtensionData property exposes it.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// This is the IExtensibleDataObject slot where a DataContractSerializer can keep unknown
        /// elements so that they survive a round trip.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
        #endregion
    }
}
