/*
 * Sends a reply evaluation together with a list of owners to the save-reply-evaluation operation
 * as a WCF message contract. Callers build it through the caller or RequestMessageInfo
 * constructor, both of which forward to the base. They then set the two body members, which are
 * stored and returned unchanged.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract]
    public class SaveReplyEvaluationRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.ReplyEvaluationDataContract _replyEvaluation;
        /// <summary>
        /// Owners travel as their own body member beside ReplyEvaluation. Null, empty or duplicate
        /// entries are passed on exactly as the caller supplied them.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerDataContract> _owners;

        [field: System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// This constructor is protected, so outside code must supply a caller or
        /// RequestMessageInfo. It leaves ReplyEvaluation and Owners null.
        /// </summary>
        protected SaveReplyEvaluationRequestMessageGenerated()
        { }

        public SaveReplyEvaluationRequestMessageGenerated(
            Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        { }

        public SaveReplyEvaluationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }

        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.ReplyEvaluationDataContract ReplyEvaluation
        {
            get { return _replyEvaluation; }
            set { _replyEvaluation = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerDataContract> Owners
        {
            get { return _owners; }
            set { _owners = value; }
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
