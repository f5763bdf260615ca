/*
 * Carries a restart request as a WCF message contract whose one body member,
 * EAuctionRequestExternalID, names the eauction request as a string; caller context reaches
 * RequestMessageDataContract through a constructor.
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
    public class RestartEAuctionRequestRequestMessageGenerated : RequestMessageDataContract,
        IExtensibleDataObject
    {
        /// <summary>
        /// Null after every constructor; nothing here rejects a null or empty id.
        /// </summary>
        private string _eAuctionRequestExternalID;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived types can build the message without a caller or request info.
        /// </summary>
        protected RestartEAuctionRequestRequestMessageGenerated()
        {
        }

        /// <summary>
        /// This constructor and the RequestMessageInfo one hand their argument to the base class
        /// and leave the id unset.
        /// </summary>
        public RestartEAuctionRequestRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public RestartEAuctionRequestRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        /// <summary>
        ///     The EAuctionRequestExternalID generated backing field
        /// </summary>
        [MessageBodyMember]
        public string EAuctionRequestExternalID
        {
            get { return this._eAuctionRequestExternalID; }

            set { this._eAuctionRequestExternalID = value; }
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
