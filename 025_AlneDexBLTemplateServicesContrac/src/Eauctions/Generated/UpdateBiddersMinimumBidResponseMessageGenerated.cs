/*
 * Holds the reply to a minimum bid update as a WCF message contract whose only body member is a
 * success flag. There is no error message, so a failure reaches the caller only as false.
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
    public class UpdateBiddersMinimumBidResponseMessageGenerated : ResponseMessageDataContract,
        IExtensibleDataObject
    {
        /// <summary>
        /// False until set, so a reply the service never fills reads as a failed update.
        /// </summary>
        private bool _success;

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
        ///     The extension data generated backing field
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }

            set { this._extensionDataField = value; }
        }
    }
}
