/*
 * Carries a WCF response with one body element, a list of QuestionAnswerByReplyDataContract
 * entries.
 */
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract()]
    public class GetComparativeAnalysisSupplierQuestionAnswersResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until the service assigns it, so a reader must tell a missing list from an empty
        /// one.
        /// </summary>
        private CustomListDataContract<QuestionAnswerByReplyDataContract> _answersBySupplier;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember()]
        public CustomListDataContract<QuestionAnswerByReplyDataContract> AnswersBySupplier {
            get {
                return this._answersBySupplier;
            }
            set {
                this._answersBySupplier = value;
            }
        }
        
        /// <summary>
        /// Exposes unknown data kept for IExtensibleDataObject; not sent as a body member.
        /// </summary>
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
