/*
 * Asks for a single email content by its name, carried as a WCF message contract with two body
 * parts, EmailContentName and GetAuditFields. Both public constructors pass their argument
 * unchanged to the RequestMessageDataContract base. The protected parameterless constructor is
 * left for derived types.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common.DataContracts;
    using DTOs = AlneDex.CommonBusiness.Services.Contracts;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class GetEmailContentByNameRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Any string is accepted, including null or empty. This class does no trimming or
        /// validation before the value goes into the body.
        /// </summary>
        private string _emailContentName;
        
        private System.Nullable<bool> _getAuditFields;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so code outside the class hierarchy must supply an IRequestCaller or a
        /// RequestMessageInfo.
        /// </summary>
        protected GetEmailContentByNameRequestMessageGenerated() {
        }
        
        public GetEmailContentByNameRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GetEmailContentByNameRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string EmailContentName {
            get {
                return _emailContentName;
            }
            set {
                _emailContentName = value;
            }
        }
        
        /// <summary>
        /// Null means the caller did not set it; true and false are passed through exactly as
        /// given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> GetAuditFields {
            get {
                return _getAuditFields;
            }
            set {
                _getAuditFields = value;
            }
        }
        
        /// <summary>
        /// Without a MessageBodyMember attribute this is left out of the message body.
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
