/*
 * Returns the outcome of removing a single document from a reply envelope: a success flag and one
 * question state value, both WCF message body members. The properties store and return their
 * fields directly. The derived class in the second namespace adds only a public parameterless
 * constructor.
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
    public class ReplyEnvelopeRemoveDocumentResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Defaults to false, so a response that never sets it reads as not successful.
        /// </summary>
        private bool _success;
        /// <summary>
        /// A single value, not a list as in the multi-document removal response; null until
        /// assigned.
        /// </summary>
        private DataSheetAnswerViewModelReturnDataContract _questionStates;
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

public ReplyEnvelopeRemoveDocumentResponseMessageGenerated()
        {
        }
    }
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContract()]
    public class ReplyEnvelopeRemoveDocumentResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ReplyEnvelopeRemoveDocumentResponseMessageGenerated
    {

public ReplyEnvelopeRemoveDocumentResponseMessage()        {
        }
    }
}
