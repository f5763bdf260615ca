/*
 * Declares the WCF request message for reply analyses looked up by a company logical id, sent as a
 * single string body member. Beyond storage, the class adds only three constructors, which forward
 * their arguments to the base request type.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContractAttribute()]
    public class GetReplyAnalysisByCompanyLogicalIdRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        [System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Null unless set; this type does not reject empty or whitespace values.
        /// </summary>
        private string _companyLogicalId;
        /// <summary>
        /// Protected, so outside code must use one of the public constructor forms.
        /// </summary>
        protected GetReplyAnalysisByCompanyLogicalIdRequestMessageGenerated() : 
                base()
        {
        }
        public GetReplyAnalysisByCompanyLogicalIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public GetReplyAnalysisByCompanyLogicalIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        [MessageBodyMember()]
        public string CompanyLogicalId
        {
            get
            {
                return this._companyLogicalId;
            }
            set
            {
                this._companyLogicalId = value;
            }
        }
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
