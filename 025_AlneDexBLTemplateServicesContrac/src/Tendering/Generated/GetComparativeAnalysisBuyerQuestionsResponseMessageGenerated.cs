/*
 * Carries a WCF response with one body element, a list typed by the IQuestionDataContract
 * interface, so its entries are objects of types that implement that interface.
 */
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract()]
    public class GetComparativeAnalysisBuyerQuestionsResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until the service assigns a list; for the reader, an empty list and a null value
        /// are different states.
        /// </summary>
        private CustomListDataContract<IQuestionDataContract> _questions;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember()]
        public CustomListDataContract<IQuestionDataContract> Questions {
            get {
                return this._questions;
            }
            set {
                this._questions = value;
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
