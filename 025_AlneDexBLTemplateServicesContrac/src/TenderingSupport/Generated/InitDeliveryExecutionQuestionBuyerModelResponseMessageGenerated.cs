/*
 * Defines the response to the buyer-side delivery execution question initialization, as a WCF
 * message contract with one body member, QuestionInEdition. The public parameterless constructor
 * leaves that member null, and it stays null until a caller assigns the property.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.PExceptions;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Contracts;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using AlneDex.BLTemplate.Services.Contracts.TenderingSupport;
	
 [MessageContract()]
    public class InitDeliveryExecutionQuestionBuyerModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Nothing in this class assigns this field, so it is null unless the setter runs.
        /// </summary>
        private DeliveryExecutionQuestionDataContract _questionInEdition;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
	    [MessageBodyMember()]
        public DeliveryExecutionQuestionDataContract QuestionInEdition {
            get {
                return _questionInEdition;
            }
            set {
                _questionInEdition = value;
            }
        }

	        /// <summary>
	        /// This property has no body-member mark, so it serves only IExtensibleDataObject and
	        /// is not written into the message.
	        /// </summary>
	        public ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
	 public InitDeliveryExecutionQuestionBuyerModelResponseMessageGenerated() { }
    }
}
