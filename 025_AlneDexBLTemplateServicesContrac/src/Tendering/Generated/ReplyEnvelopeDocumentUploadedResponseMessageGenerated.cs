/*
 * Holds the answer to a document upload into a reply envelope: an optional created place
 * identifier and a set of question states, each a WCF message body member. Both properties simply
 * store and return their fields. The derived class in the second namespace adds only a public
 * parameterless constructor.
 */
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Xml.Serialization;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract()]
    public class ReplyEnvelopeDocumentUploadedResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Nullable, so null, the default, is distinct from a place identifier of 0.
        /// </summary>
        private Nullable<long> _createdPlaceId;
        /// <summary>
        /// A single return contract, not a list; it is null until the service assigns it.
        /// </summary>
        private DataSheetAnswerViewModelReturnDataContract _questionStates;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Nullable<long> CreatedPlaceId
        {
            get
            { return this._createdPlaceId; }
            set
            { this._createdPlaceId = value; }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public DataSheetAnswerViewModelReturnDataContract QuestionStates
        {
            get
            {return this._questionStates;}
            set
            { this._questionStates = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get
            {return this._extensionDataField;}
            set
            { this._extensionDataField = value; }
        }

public ReplyEnvelopeDocumentUploadedResponseMessageGenerated()
        {
        }
    }
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContract()]
    public class ReplyEnvelopeDocumentUploadedResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ReplyEnvelopeDocumentUploadedResponseMessageGenerated
    {

public ReplyEnvelopeDocumentUploadedResponseMessage()        {
        }
    }
}
