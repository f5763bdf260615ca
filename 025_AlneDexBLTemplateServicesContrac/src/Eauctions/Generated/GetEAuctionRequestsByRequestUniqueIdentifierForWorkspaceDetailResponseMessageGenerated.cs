/*
 * Carries the reply of the workspace detail e-auction request lookup as a WCF message contract. A
 * list of request result rows and a separate total count are body parts, and an ExtensionData slot
 * keeps content the serializer does not recognise.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated
{
    /// <summary>
    /// Response message provided as the output of the GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailService operation.
    /// </summary>
    [MessageContract]
    public class GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Message Parts Definitions
        /// <summary>
        /// Null until assigned. Its element type is specific to this operation.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Eauctions.GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> _eAuctionRequests;
        /// <summary>
        /// Stored independently of the list, so the class never checks that it matches the number
        /// of rows.
        /// </summary>
        private int _eAuctionsTotal;

        /// <summary>
        /// EAuctionRequests
        /// </summary>
		[MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Eauctions.GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> EAuctionRequests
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
        /// NonSerialized keeps this out of formatter serialization. Use ExtensionData to reach it.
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
