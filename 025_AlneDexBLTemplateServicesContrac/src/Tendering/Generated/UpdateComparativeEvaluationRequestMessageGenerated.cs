/*
 * Sends a comparative evaluation update as a WCF message contract whose two body members are a
 * string identifying the evaluation and a list of reply evaluations. A request is built from a
 * caller or request info, and then both properties are set; the accessors only store and return
 * fields.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class UpdateComparativeEvaluationRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Protected, so only derived classes can create a request without a caller or request
        /// info.
        /// </summary>
        protected UpdateComparativeEvaluationRequestMessageGenerated() : base() {}
         
        public UpdateComparativeEvaluationRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}
         
        public UpdateComparativeEvaluationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}
        /// <summary>
        /// Null when never assigned; nothing here ties it to the list below.
        /// </summary>
        private string _evaluationUniqueIdentifier;
        /// <summary>
        /// The setter keeps the list as given, null or empty included, without looking at its
        /// entries.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ReplyEvaluationDataContract> _evaluations;
        
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember]
        public string EvaluationUniqueIdentifier
        {
            get
            {
                return this._evaluationUniqueIdentifier;
            }
            set
            {
                this._evaluationUniqueIdentifier = value;
            }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ReplyEvaluationDataContract> Evaluations
        {
            get
            {
                return this._evaluations;
            }
            set
            {
                this._evaluations = value;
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
