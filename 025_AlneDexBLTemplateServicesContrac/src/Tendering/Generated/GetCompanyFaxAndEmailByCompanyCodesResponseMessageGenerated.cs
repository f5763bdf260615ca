/*
 * Carries a WCF response whose body holds two lists, fax query results and email query results.
 * MessageBodyMember writes each list as its own body element. The service side assigns both
 * properties and the client reads them after the call. Neither list is created here, so each stays
 * null until it is set.
 */
using AlneDex.Services.Community.Contracts.Common;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract()]
    public class GetCompanyFaxAndEmailByCompanyCodesResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private CustomListDataContract<PhoneGetCompanyFaxByCompanyCodeQueryResultSetDataContract> _faxs;
        
        private CustomListDataContract<EmailGetCompanyEmailByCompanyCodeQueryResultSetDataContract> _emails;

        /// <summary>
        /// Backs ExtensionData, where IExtensibleDataObject keeps data the contract does not
        /// declare; marked NonSerialized so formatters that honour that attribute leave it out.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember()]
        public CustomListDataContract<PhoneGetCompanyFaxByCompanyCodeQueryResultSetDataContract> Faxs {
            get {
                return this._faxs;
            }
            set {
                this._faxs = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<EmailGetCompanyEmailByCompanyCodeQueryResultSetDataContract> Emails {
            get {
                return this._emails;
            }
            set {
                this._emails = value;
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
