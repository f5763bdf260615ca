using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Generated message contract without extensions for ResponseMessage of element ReplyAnalysisChangeDocumentConfidentiality.
    /// </summary>
    [MessageContract]
    public class ReplyAnalysisChangeDocumentConfidentialityResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The only result; may be null when no action was added, so callers must check it.
        /// </summary>
        private InboxEnvelopeActionDataContract _addedAction;
        /// <summary>
        /// Kept out of binary serialization; only carries unknown data between deserialization and
        /// serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        // Gets or sets the value of _addedAction.
        /// </summary>
        [MessageBodyMember]
        public InboxEnvelopeActionDataContract AddedAction
        {
            get { return this._addedAction; }
            set { this._addedAction = value; }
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
