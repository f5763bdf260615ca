/*
 * Defines the response to the supplier-side delivery execution question initialization, as a WCF
 * message contract. It returns QuestionInEdition together with a SaveToViewModel flag, which the
 * buyer-side response lacks. Both members stay at their defaults until the producer of the
 * response sets them.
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
    public class InitDeliveryExecutionQuestionSupplierModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        
        private DeliveryExecutionQuestionDataContract _questionInEdition;

        /// <summary>
        /// Nullable, so the flag has three states: true, false, or null when the response producer
        /// never assigns it. Readers must handle null and must not treat it as false.
        /// </summary>
        private Nullable<bool> _saveToViewModel;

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

	    [MessageBodyMember()]
        public Nullable<bool> SaveToViewModel {
            get {
                return _saveToViewModel;
            }
            set {
                _saveToViewModel = value;
            }
        }

	        /// <summary>
	        /// Not a body member, so it is kept only for IExtensibleDataObject and not transmitted.
	        /// </summary>
	        public ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
	 public InitDeliveryExecutionQuestionSupplierModelResponseMessageGenerated() { }
    }
}
