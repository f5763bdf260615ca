/*
 * Response message for the partner-company creation model. It returns the current partner company
 * and the list of all partner types as two body members next to the response base. Both properties
 * are plain field-backed accessors, so whatever the service assigns is sent unchanged.
 */
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitPartnerCompanyCreationModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Keeps its default until the service sets it; nothing here supplies a default value.
        /// </summary>
        private AlneDex.Services.Community.Contracts.Companies.PartnerCompanyDataContract _currentPartnerCompany;
        
        /// <summary>
        /// A typed list of partner-type entries. The setter replaces the whole list reference
        /// rather than merging into an existing list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.PartnerTypeEnumDataContract> _allPartnerTypes;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Body member, so it travels in the message body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Community.Contracts.Companies.PartnerCompanyDataContract CurrentPartnerCompany {
            get {
                return this._currentPartnerCompany;
            }
            set {
                this._currentPartnerCompany = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.PartnerTypeEnumDataContract> AllPartnerTypes {
            get {
                return this._allPartnerTypes;
            }
            set {
                this._allPartnerTypes = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Declares no constructors, so it gets the compiler's public parameterless one, and it adds
    /// nothing else.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitPartnerCompanyCreationModelResponseMessage : AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated.InitPartnerCompanyCreationModelResponseMessageGenerated {
    }
}
