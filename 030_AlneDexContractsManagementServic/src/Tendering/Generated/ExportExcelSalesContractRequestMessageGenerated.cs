/*
 * Defines a request with no body members of its own. Apart from extension data, everything it
 * carries comes from RequestMessageDataContract, through the caller or request information given
 * to the public constructors. The protected parameterless constructor implicitly calls the base's
 * parameterless constructor and sets nothing more.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated {
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Runtime.Serialization;
    
    
    [MessageContract()]
    public partial class ExportExcelSalesContractRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject {
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        protected ExportExcelSalesContractRequestMessageGenerated() {
        }
        
        public ExportExcelSalesContractRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public ExportExcelSalesContractRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Has no MessageBodyMember attribute, so it adds nothing to the body.
        /// </summary>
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
