/*
 * Carries a WCF request whose body holds a long comparative analysis id and a string unique
 * identifier as separate elements. The caller builds it through a constructor taking an
 * IRequestCaller or RequestMessageInfo. Nothing here requires one value or the other, or checks
 * that they refer to the same record.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract()]
    public class GetComparativeAnalysisResumeInformationRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Defaults to 0 when left unset.
        /// </summary>
        private long _comparativeAnalysisId;
        
        /// <summary>
        /// Null until assigned; an empty string is accepted as it is.
        /// </summary>
        private string _comparativeAnalysisUniqueIdentifier;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected so only derived types create the message without caller or request
        /// information.
        /// </summary>
        protected GetComparativeAnalysisResumeInformationRequestMessageGenerated() : base() {
        }

        public GetComparativeAnalysisResumeInformationRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        public GetComparativeAnalysisResumeInformationRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        [MessageBodyMember()]
        public long ComparativeAnalysisId {
            get {
                return this._comparativeAnalysisId;
            }
            set {
                this._comparativeAnalysisId = value;
            }
        }
        
        [MessageBodyMember()]
        public string ComparativeAnalysisUniqueIdentifier {
            get {
                return this._comparativeAnalysisUniqueIdentifier;
            }
            set {
                this._comparativeAnalysisUniqueIdentifier = value;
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
