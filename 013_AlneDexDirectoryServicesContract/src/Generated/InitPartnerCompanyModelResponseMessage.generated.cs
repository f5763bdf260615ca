/*
 * Response message for the partner-company model, carrying six body members. They are an inviting
 * company, a partner company, a list of company types, a contact name and e-mail, and a list of
 * matching companies. Each property is a plain field-backed accessor with no validation or
 * defaulting. The service fills the members it needs and the rest keep their default values. The
 * derived class adds nothing and gets the compiler's public parameterless constructor.
 */
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitPartnerCompanyModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Uses the same company contract type as the partner company; only the member names tell
        /// the two apart.
        /// </summary>
        private AlneDex.Services.Community.Contracts.Companies.CompanyDataContract _invitatorCompany;
        
        private AlneDex.Services.Community.Contracts.Companies.CompanyDataContract _partnerCompany;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyTypeDataContract> _companyTypeList;
        
        /// <summary>
        /// A plain string with no format check, null unless set.
        /// </summary>
        private string _contactName;
        
        /// <summary>
        /// Stored as given; nothing here checks that it is a valid e-mail address.
        /// </summary>
        private string _contactEmail;
        
        /// <summary>
        /// A separate list of company contracts. Its setter replaces the whole list reference.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyDataContract> _matchingCompanies;
        
        /// <summary>
        /// Backs ExtensionData. It is marked NonSerialized, so formatters that honor that attribute
        /// skip it.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Each MessageBodyMember property becomes its own element in the message body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Community.Contracts.Companies.CompanyDataContract InvitatorCompany {
            get {
                return this._invitatorCompany;
            }
            set {
                this._invitatorCompany = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Community.Contracts.Companies.CompanyDataContract PartnerCompany {
            get {
                return this._partnerCompany;
            }
            set {
                this._partnerCompany = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyTypeDataContract> CompanyTypeList {
            get {
                return this._companyTypeList;
            }
            set {
                this._companyTypeList = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ContactName {
            get {
                return this._contactName;
            }
            set {
                this._contactName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ContactEmail {
            get {
                return this._contactEmail;
            }
            set {
                this._contactEmail = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyDataContract> MatchingCompanies {
            get {
                return this._matchingCompanies;
            }
            set {
                this._matchingCompanies = value;
            }
        }
        
        /// <summary>
        /// Holds IExtensibleDataObject data and is not a body member itself.
        /// </summary>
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
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitPartnerCompanyModelResponseMessage : AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated.InitPartnerCompanyModelResponseMessageGenerated {
    }
}
