/*
 * Holds the reply of a save-reply-evaluation call as a WCF message contract. Each body-member
 * property reads and writes its own private field, and nothing here is checked or computed. The
 * caller reads the fields after the service side has filled them.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    [MessageContract]
    public class SaveReplyEvaluationResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        [MessageBodyMember]
        public string ErrorMessage { get { return _errorMessage; } set { _errorMessage = value; } }

        /// <summary>
        /// Defaults to false when it is never assigned, so a reply built without setting it reads
        /// as not successful.
        /// </summary>
        [MessageBodyMember]
        public bool Success { get { return _success; } set { _success = value; } }

        [MessageBodyMember]
        public ReplyEvaluationDataContract SavedReplyEvaluation { get { return _savedReplyEvaluation; } set { _savedReplyEvaluation = value; } }

        /// <summary>Implements IExtensibleDataObject.ExtensionData getter.</summary>
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }

        private string _errorMessage;
        private bool _success;
        private ReplyEvaluationDataContract _savedReplyEvaluation;
        /// <summary>
        /// Kept out of formatter serialization; the data contract serializer stores unrecognized
        /// members in ExtensionData so they can be written back out.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        public SaveReplyEvaluationResponseMessageGenerated() { }
    }
}
