/*
 * Carries the reply of the e-auction request data lookup as a WCF message contract with two body
 * parts. One is the request data itself and the other is a container of its divisions from the
 * tendering support contracts. The two are set separately and either may be null on its own. An
 * ExtensionData slot keeps content the serializer does not recognise.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated
{
    /// <summary>
    /// Response message provided as the output of the GetEAuctionRequestDataByEAuctionRequestIdService operation.
    /// </summary>
    [MessageContract]
    public class GetEAuctionRequestDataByEAuctionRequestIdResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Message Parts Definitions
        /// <summary>
        /// Null until assigned. It holds the main request data record as given.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestDataDataContract _eAuctionRequestData;
        /// <summary>
        /// The divisions are a separate body part, so a reply can carry data without divisions or
        /// divisions without data. Nothing here links the two.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerDataContract _eAuctionRequestDataDivisions;

        /// <summary>
        /// EAuctionRequestData
        /// </summary>
		[MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestDataDataContract EAuctionRequestData
        {
            get { return _eAuctionRequestData; }
            set { _eAuctionRequestData = value; }
        }

        /// <summary>
        /// EAuctionRequestDataDivisions
        /// </summary>
		[MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerDataContract EAuctionRequestDataDivisions
        {
            get { return _eAuctionRequestDataDivisions; }
            set { _eAuctionRequestDataDivisions = value; }
        }
        #endregion
        #region IExtensibleDataObject
        /// <summary>
        /// NonSerialized excludes this from formatter serialization, and ExtensionData exposes it.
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
