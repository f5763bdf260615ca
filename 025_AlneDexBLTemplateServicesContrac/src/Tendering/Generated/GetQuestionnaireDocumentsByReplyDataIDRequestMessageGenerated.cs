/*
 * Declares the WCF request message for fetching questionnaire documents by a reply data id. Its
 * single body value is a long, which the class only stores. The constructors hand the caller or
 * request info to RequestMessageDataContract unchanged.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContractAttribute()]
    public class GetQuestionnaireDocumentsByReplyDataIDRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        [System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Defaults to 0 when not set. There is no positivity check, so 0 or -1 is sent unchanged.
        /// </summary>
        private long _replyDataID;
        protected GetQuestionnaireDocumentsByReplyDataIDRequestMessageGenerated() : 
                base()
        {
        }
        public GetQuestionnaireDocumentsByReplyDataIDRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public GetQuestionnaireDocumentsByReplyDataIDRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        [MessageBodyMember()]
        public long ReplyDataID
        {
            get
            {
                return this._replyDataID;
            }
            set
            {
                this._replyDataID = value;
            }
        }
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
