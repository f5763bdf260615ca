/*
 * Body of the request-amendment creation request: three string body members, two document unique
 * names and PPI, each stored as given with no checks.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateRequestAmendmentRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Both document names start null; no property here requires them or checks that they
        /// differ, so the same name in both is accepted.
        /// </summary>
        private string _requestDocUniqueName;
        
        private string _amendmentDocUniqueName;
        
        private string _pPI;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
                
        /// <summary>
        /// Protected, so outside this class hierarchy the request can only be built from a caller
        /// or message info.
        /// </summary>
        protected CreateRequestAmendmentRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Passes the caller through; all three strings remain null until set.
        /// </summary>
        public CreateRequestAmendmentRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        public CreateRequestAmendmentRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestDocUniqueName {
            get {
                return _requestDocUniqueName;
            }
            set {
                _requestDocUniqueName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string AmendmentDocUniqueName {
            get {
                return _amendmentDocUniqueName;
            }
            set {
                _amendmentDocUniqueName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PPI {
            get {
                return _pPI;
            }
            set {
                _pPI = value;
            }
        }
        
        /// <summary>
        /// Extension data kept outside the body in a NonSerialized field, null until assigned.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}
