/*
 * Holds the reply to a restart request as a WCF message contract whose one body member is the
 * error message; unlike the remove reply, it has no success flag.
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
    public class RestartEAuctionRequestResponseMessageGenerated : ResponseMessageDataContract,
        IExtensibleDataObject
    {
        /// <summary>
        /// Null unless set, and it is the only body member this reply carries.
        /// </summary>
        private string _errorMessage;

        /// <summary>
        /// Left out of the message body because it has no MessageBodyMember.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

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
