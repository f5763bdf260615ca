/*
 * Returns the outcome of recording a newly uploaded document: a success flag, one question state
 * value and a list of created document group details, each a WCF message body member. Properties
 * store and return their fields directly, with no null checks. The second class derives from this
 * one and adds only a public parameterless constructor.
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
    public class ReplyEnvelopeNewDocumentUploadedResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Defaults to false, so an unfilled response reads as not successful.
        /// </summary>
        private bool _success;
        private DataSheetAnswerViewModelReturnDataContract _questionStates;
        /// <summary>
        /// Null until the service assigns a list; callers should check it before iterating.
        /// </summary>
        private CustomListDataContract<DocumentGroupDetailDataContract> _createdDocDetails;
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

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<DocumentGroupDetailDataContract> CreatedDocDetails
        {
            get
            {return this._createdDocDetails;}
            set
            { this._createdDocDetails = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get
            {return this._extensionDataField;}
            set
            { this._extensionDataField = value; }
        }

/// <summary>
/// Public and empty, so the response can be created first and filled member by member.
/// </summary>
public ReplyEnvelopeNewDocumentUploadedResponseMessageGenerated()
        {
        }
    }
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContract()]
    public class ReplyEnvelopeNewDocumentUploadedResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ReplyEnvelopeNewDocumentUploadedResponseMessageGenerated
    {

public ReplyEnvelopeNewDocumentUploadedResponseMessage()        {
        }
    }
}
