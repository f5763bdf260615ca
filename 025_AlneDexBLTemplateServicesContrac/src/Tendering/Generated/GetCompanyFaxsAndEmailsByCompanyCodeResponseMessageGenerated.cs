/*
 * Carries a WCF response that returns four separate contact lists: fax, email, phone number and
 * mobile phone. MessageBodyMember maps each list to its own body element. The service side fills
 * the properties it has data for and the client reads them. No list is created or checked here, so
 * any list left unassigned reaches the reader as null, and each one has to be tested on its own.
 */
using AlneDex.Services.Community.Contracts.Common;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract()]
    public class GetCompanyFaxsAndEmailsByCompanyCodeResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Each of the four list fields starts as null and has no link to the others, so filling
        /// one never fills another.
        /// </summary>
        private CustomListDataContract<ContactFaxContactDataContract> _faxs;
        
        private CustomListDataContract<ContactEmailContactDataContract> _emails;
        
        private CustomListDataContract<ContactPhoneNumberContactDataContract> _phoneNumbers;
        
        private CustomListDataContract<ContactMobilePhoneContactDataContract> _mobilePhones;

        /// <summary>
        /// Kept for IExtensibleDataObject and marked NonSerialized so formatters that honour that
        /// attribute skip it.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember()]
        public CustomListDataContract<ContactFaxContactDataContract> Faxs {
            get {
                return this._faxs;
            }
            set {
                this._faxs = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<ContactEmailContactDataContract> Emails {
            get {
                return this._emails;
            }
            set {
                this._emails = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<ContactPhoneNumberContactDataContract> PhoneNumbers {
            get {
                return this._phoneNumbers;
            }
            set {
                this._phoneNumbers = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<ContactMobilePhoneContactDataContract> MobilePhones {
            get {
                return this._mobilePhones;
            }
            set {
                this._mobilePhones = value;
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
