/*
 * Carries a WCF response with a bool Success flag and a single resume data object, each as its own
 * body element. The service sets the two independently and nothing here keeps them consistent.
 * Success may therefore be true with a null object, or false with the object set.
 */
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract()]
    public class GetComparativeAnalysisResumeInformationResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Defaults to false, so a response that never sets it reads as unsuccessful.
        /// </summary>
        private bool _success;
        
        private ComparativeAnalysisResumeDataContract _comparativeAnalysisResume;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember()]
        public bool Success {
            get {
                return this._success;
            }
            set {
                this._success = value;
            }
        }
        
        [MessageBodyMember()]
        public ComparativeAnalysisResumeDataContract ComparativeAnalysisResume {
            get {
                return this._comparativeAnalysisResume;
            }
            set {
                this._comparativeAnalysisResume = value;
            }
        }
        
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
