/*
 * Carries the result of a reply evaluation calculation back as a WCF message contract. Its one
 * body member is a list of ReplyEvaluationDataContract items, sent alongside whatever
 * ResponseMessageDataContract defines. The list is stored exactly as assigned, so it may be null
 * or empty.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System;



using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Wrapper for the <see cref="CalculateReplyEvaluationResponseMessage"/> implementation.
    /// </summary>
    [MessageContract()]
    public partial class CalculateReplyEvaluationResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        private CustomListDataContract<ReplyEvaluationDataContract> _replyEvaluations;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public  CustomListDataContract<ReplyEvaluationDataContract> ReplyEvaluations
        {
            get { return _replyEvaluations; }
            set { _replyEvaluations = value; }
        }

        /// <summary>
        /// Satisfies IExtensibleDataObject. It has no MessageBodyMember attribute, so it is never
        /// written as a part of the message body.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
