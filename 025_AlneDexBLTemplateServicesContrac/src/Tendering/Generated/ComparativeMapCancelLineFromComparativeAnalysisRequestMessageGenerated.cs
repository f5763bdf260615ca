/*
 * Carries a request to cancel one line from a comparative analysis as WCF body parts on the
 * comparative-map request base, together with the identifiers of other lines to refresh. The lines
 * to refresh go out as plain strings, while the matching reply returns full map line data. All
 * values are stored without checks.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContract()]
    public class ComparativeMapCancelLineFromComparativeAnalysisRequestMessageGenerated : ComparativeMapBaseBusinessTransactionRequestMessage, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until set; nothing here checks that it is non-empty or that it is absent from
        /// LinesToRefresh.
        /// </summary>
        private string _lineIdentifier;
        
        /// <summary>
        /// Null until assigned. The list may be empty or hold duplicates, since the setter stores
        /// it as given.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _linesToRefresh;
        
        /// <summary>
        /// NonSerialized excludes this field from formatter-based serialization.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must use the caller or request-info constructor.
        /// </summary>
        protected ComparativeMapCancelLineFromComparativeAnalysisRequestMessageGenerated() {
        }
        
        public ComparativeMapCancelLineFromComparativeAnalysisRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public ComparativeMapCancelLineFromComparativeAnalysisRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string LineIdentifier {
            get {
                return this._lineIdentifier;
            }
            set {
                this._lineIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> LinesToRefresh {
            get {
                return this._linesToRefresh;
            }
            set {
                this._linesToRefresh = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
