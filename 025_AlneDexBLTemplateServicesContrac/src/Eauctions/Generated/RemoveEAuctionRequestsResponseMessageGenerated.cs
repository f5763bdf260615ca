/*
 * Holds the reply to a remove request as a WCF message contract, with two body members, a success
 * flag and an error message, on top of the shared response base class.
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
    public class RemoveEAuctionRequestsResponseMessageGenerated : ResponseMessageDataContract,
        IExtensibleDataObject
    {
        /// <summary>
        /// False until set, so a reply that never assigns it reads as unsuccessful.
        /// </summary>
        private bool _success;

        /// <summary>
        /// Null unless set; nothing here links it to Success.
        /// </summary>
        private string _errorMessage;

        /// <summary>
        /// Has no MessageBodyMember, so it is not sent as part of the message body.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        ///     The success generated backing field
        /// </summary>
        [MessageBodyMember]
        public bool Success
        {
            get { return this._success; }

            set { this._success = value; }
        }

        /// <summary>
        ///     The errorMessage generated backing field
        /// </summary>
        [MessageBodyMember]
        public string ErrorMessage
        {
            get { return this._errorMessage; }

            set { this._errorMessage = value; }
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
