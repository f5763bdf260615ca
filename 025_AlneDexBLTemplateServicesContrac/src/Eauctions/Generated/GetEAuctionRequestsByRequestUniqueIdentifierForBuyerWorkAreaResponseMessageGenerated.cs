/*
 * Carries the reply of the buyer work area e-auction request lookup as a WCF message contract. A
 * list of request result rows and a total count are separate body parts, and an ExtensionData slot
 * keeps unrecognised content.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated
{
    /// <summary>
    /// Response message provided as the output of the GetEAuctionRequestsByRequestUniqueIdentifierForBuyerWorkAreaService operation.
    /// </summary>
    [MessageContract]
    public class GetEAuctionRequestsByRequestUniqueIdentifierForBuyerWorkAreaResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Message Parts Definitions
        /// <summary>
        /// Null until assigned, and the getter hands back the stored list reference itself.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Eauctions.GetEAuctionRequestsByRequestUniqueIdentifierForBuyerWorkAreaQueryResultSetDataContract> _eAuctionRequests;
        /// <summary>
        /// Set independently of the list, and nothing here keeps it equal to the list's count. For
        /// example, 3 rows with a total of 40 is stored as given.
        /// </summary>
        private int _eAuctionsTotal;

        /// <summary>
        /// EAuctionRequests
        /// </summary>
		[MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Eauctions.GetEAuctionRequestsByRequestUniqueIdentifierForBuyerWorkAreaQueryResultSetDataContract> EAuctionRequests
        {
            get { return _eAuctionRequests; }
            set { _eAuctionRequests = value; }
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
        /// Excluded from formatter serialization by NonSerialized. Only ExtensionData exposes it.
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
