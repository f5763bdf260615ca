/*
 * Sends one reply analysis to the save-reply-assessment operation as a WCF message contract, and
 * that single body member is stored and returned unchanged and may be null. The two public
 * constructors forward a caller or RequestMessageInfo to the base. Unlike the reply analysis
 * request, this message carries no current step.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract]
    public class SaveReplyAssessmentRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisDataContract _replyAnalysis;


        /// <summary>
        /// NonSerialized keeps this field out of runtime serialization, and it is not a body
        /// member.
        /// </summary>
        [field: System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        protected SaveReplyAssessmentRequestMessageGenerated()
        { }

        public SaveReplyAssessmentRequestMessageGenerated(
            Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        { }

        public SaveReplyAssessmentRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }

        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisDataContract ReplyAnalysis
        {
            get { return _replyAnalysis; }
            set { _replyAnalysis = value; }
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
