/*
 * Returns the outcome of removing documents from a reply envelope: a success flag, the updated
 * envelope and a list of question states, each a WCF message body member. The properties store and
 * return fields directly, so reference members are null and the flag is false until the service
 * fills them. The second class derives from this one and adds only a public parameterless
 * constructor.
 */
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Xml.Serialization;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract()]
    public class ReplyEnvelopeDocumentsRemovedResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Defaults to false, so a response that never sets it reads as not successful.
        /// </summary>
        private bool _success;
        /// <summary>
        /// Null until the service assigns it, so readers must check before using it.
        /// </summary>
        private ReplyEnvelopeDataContract _updatedEnvelope;
        /// <summary>
        /// A list here, unlike the single question state value in the upload responses, so one
        /// response can carry several.
        /// </summary>
        private CustomListDataContract<DataSheetAnswerViewModelReturnDataContract> _questionStates;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Success
        {
            get
            {return this._success;}
            set
            { this._success = value; }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public ReplyEnvelopeDataContract UpdatedEnvelope
        {
            get
            {return this._updatedEnvelope;}
            set
            { this._updatedEnvelope = value; }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<DataSheetAnswerViewModelReturnDataContract> QuestionStates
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

public ReplyEnvelopeDocumentsRemovedResponseMessageGenerated()
        {
        }
    }
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContract()]
    public class ReplyEnvelopeDocumentsRemovedResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ReplyEnvelopeDocumentsRemovedResponseMessageGenerated
    {

public ReplyEnvelopeDocumentsRemovedResponseMessage()        {
        }
    }
}
