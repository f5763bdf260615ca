/*
 * Defines the response to the document redirect initialization, as a WCF message contract. It
 * returns CurrentStep, a StepMetaDataDataContract from the ProcedureProfile contracts, together
 * with DocumentUId and DocumentClassName. The last two have the same names as the request's
 * members, but this class copies nothing from the request, so whoever builds the response must set
 * them.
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
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.BLTemplate.Services.Contracts.TenderingSupport;
	
 [MessageContract()]
    public class InitDocumentRedirectModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Null unless assigned, because the parameterless constructor initializes nothing.
        /// </summary>
        private StepMetaDataDataContract _currentStep;

        /// <summary>
        /// Independent of the request's DocumentUId field; any echo of the request value has to be
        /// assigned explicitly.
        /// </summary>
        private string _documentUId;

        private string _documentClassName;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
	    [MessageBodyMember()]
        public StepMetaDataDataContract CurrentStep {
            get {
                return _currentStep;
            }
            set {
                _currentStep = value;
            }
        }

	    [MessageBodyMember()]
        public string DocumentUId {
            get {
                return _documentUId;
            }
            set {
                _documentUId = value;
            }
        }

	    [MessageBodyMember()]
        public string DocumentClassName {
            get {
                return _documentClassName;
            }
            set {
                _documentClassName = value;
            }
        }

	        /// <summary>
	        /// Left out of the message body, since only members marked MessageBodyMember are
	        /// serialized under a message contract.
	        /// </summary>
	        public ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
	 public InitDocumentRedirectModelResponseMessageGenerated() { }
    }
}
