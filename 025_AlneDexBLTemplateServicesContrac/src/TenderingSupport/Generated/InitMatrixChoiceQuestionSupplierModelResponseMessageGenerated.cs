/*
 * Defines the response to the supplier-side matrix choice question initialization, as a WCF
 * message contract. It returns only MatrixChoiceQuestionInEdition and a SaveToViewModel flag,
 * without the choice, line and selection members of the buyer-side response. Both members keep
 * their defaults until they are assigned.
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
    public class InitMatrixChoiceQuestionSupplierModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Null after construction. The class never fills it.
        /// </summary>
        private MatrixChoiceQuestionDataContract _matrixChoiceQuestionInEdition;

        /// <summary>
        /// Three-state value: true, false, or null when it is never set. A reader that only checks
        /// for true will treat null like false.
        /// </summary>
        private Nullable<bool> _saveToViewModel;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
	    [MessageBodyMember()]
        public MatrixChoiceQuestionDataContract MatrixChoiceQuestionInEdition {
            get {
                return _matrixChoiceQuestionInEdition;
            }
            set {
                _matrixChoiceQuestionInEdition = value;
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
	        /// Present for IExtensibleDataObject. It is not a body member, so it is not part of the
	        /// message.
	        /// </summary>
	        public ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
	 public InitMatrixChoiceQuestionSupplierModelResponseMessageGenerated() { }
    }
}
