/*
 * Carries a WCF request whose only declared body element is a single company code string; the
 * caller builds it with an IRequestCaller or RequestMessageInfo and sets CompanyCode before
 * sending.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract()]
    public class GetCompanyFaxsAndEmailsByCompanyCodeRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until assigned; nothing here checks for a null or empty code.
        /// </summary>
        private string _companyCode;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected so only derived types can create the message without caller or request
        /// information.
        /// </summary>
        protected GetCompanyFaxsAndEmailsByCompanyCodeRequestMessageGenerated() : base() {
        }

        public GetCompanyFaxsAndEmailsByCompanyCodeRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        public GetCompanyFaxsAndEmailsByCompanyCodeRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        [MessageBodyMember()]
        public string CompanyCode {
            get {
                return this._companyCode;
            }
            set {
                this._companyCode = value;
            }
        }
        
        /// <summary>
        /// Exposes the stored unknown data for IExtensibleDataObject; it is not a body member.
        /// </summary>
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
