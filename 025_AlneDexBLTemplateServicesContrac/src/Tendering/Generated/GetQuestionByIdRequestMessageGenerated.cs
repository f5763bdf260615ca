/*
 * Declares the WCF request message for looking up one question by its numeric id. The id is a
 * 64-bit integer body member. Construction goes through the public constructors, which forward an
 * IRequestCaller or a RequestMessageInfo to the base type.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContractAttribute()]
    public class GetQuestionByIdRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        [System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// A value type, so an unset id reads 0 rather than null; a request built without setting
        /// QuestionId sends 0.
        /// </summary>
        private long _questionId;
        protected GetQuestionByIdRequestMessageGenerated() : 
                base()
        {
        }
        public GetQuestionByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public GetQuestionByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        [MessageBodyMember()]
        public long QuestionId
        {
            get
            {
                return this._questionId;
            }
            set
            {
                this._questionId = value;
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
