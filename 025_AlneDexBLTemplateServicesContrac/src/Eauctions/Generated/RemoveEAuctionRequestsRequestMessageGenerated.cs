/*
 * Carries a request to remove eauction requests as a WCF message contract. Caller context reaches
 * RequestMessageDataContract through a constructor, and EAuctionRequestUniqueIdentifiers is the
 * only body member, so every removal target must be put in that list after construction.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated
{
    [MessageContract]
    public class RemoveEAuctionRequestsRequestMessageGenerated : RequestMessageDataContract,
        IExtensibleDataObject
    {
        /// <summary>
        /// Null after every constructor; nothing in this class checks for a null or empty list or
        /// for repeated identifiers.
        /// </summary>
        private CustomListDataContract<string> _eAuctionRequestUniqueIdentifiers;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived types can build the message without a caller or request info.
        /// </summary>
        protected RemoveEAuctionRequestsRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Passes the caller to the base class and sets no body member, like the RequestMessageInfo
        /// constructor below.
        /// </summary>
        public RemoveEAuctionRequestsRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public RemoveEAuctionRequestsRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        /// <summary>
        ///     The EAuctionRequestUniqueIdentifiers generated backing field
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<string> EAuctionRequestUniqueIdentifiers
        {
            get { return this._eAuctionRequestUniqueIdentifiers; }

            set { this._eAuctionRequestUniqueIdentifiers = value; }
        }

        /// <summary>
        ///     The extension data generated backing field
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }

            set { this._extensionDataField = value; }
        }
    }
}
