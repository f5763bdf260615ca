/*
 * Sends the current step and a reply analysis to the save-reply-analysis operation as a WCF
 * message contract. It is built through one of two public constructors that forward a caller or a
 * RequestMessageInfo to the base. Both body members are plain stored references that may be null,
 * and ExtensionData holds IExtensibleDataObject data outside the body.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract]
    public class SaveReplyAnalysisRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        private AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisDataContract _replyAnalysis;


        [field: System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// This constructor is protected, so callers cannot skip supplying a caller or
        /// RequestMessageInfo. It leaves both members null.
        /// </summary>
        protected SaveReplyAnalysisRequestMessageGenerated()
        { }

        public SaveReplyAnalysisRequestMessageGenerated(
            Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        { }

        public SaveReplyAnalysisRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }

        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
        {
            get { return _currentStep; }
            set { _currentStep = value; }
        }

        /// <summary>
        /// Property names are the body element names, so renaming ReplyAnalysis or CurrentStep
        /// changes the contract that callers send.
        /// </summary>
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
