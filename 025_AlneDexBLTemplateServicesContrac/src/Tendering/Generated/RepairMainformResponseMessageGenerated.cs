using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Generated message contract without extensions for ResponseMessage of element RepairMainform.
    /// </summary>
    [MessageContract]
    public class RepairMainformResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The only result field. False both when the repair fails and when the reply is never
        /// filled, so the two cannot be told apart here.
        /// </summary>
        private bool _success;
        /// <summary>
        /// Holds unknown members read during deserialization and is not sent as a body member.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        // Gets or sets the value of _success.
        /// </summary>
        [MessageBodyMember]
        public bool Success
        {
            get { return this._success; }
            set { this._success = value; }
        }

        /// <summary>
        // Gets or sets the value of _extensionDataField.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
