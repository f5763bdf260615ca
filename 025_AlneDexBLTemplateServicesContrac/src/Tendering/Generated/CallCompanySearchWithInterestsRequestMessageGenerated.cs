/*
 * Request message for a company search by interests. It carries one
 * CompanySearchWithInterestsQueryParametersDataContract body member with the criteria, a different
 * type from the after-publish variant. The constructors forward caller or request info to
 * RequestMessageDataContract.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System;



using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Community.Contracts.Interests;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Wrapper for the <see cref="CallCompanySearchWithInterestsRequestMessage"/> implementation.
    /// </summary>
    [MessageContract()]
    public partial class CallCompanySearchWithInterestsRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Stored as the assigned reference. A null value is not rejected here.
        /// </summary>
        private CompanySearchWithInterestsQueryParametersDataContract _parameters;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived types such as the wrapper can create an instance without
        /// caller or request info.
        /// </summary>
        protected CallCompanySearchWithInterestsRequestMessageGenerated()
		{
		}

        public CallCompanySearchWithInterestsRequestMessageGenerated(IRequestCaller reqCaller)
			:base(reqCaller)
		{
		}

        public CallCompanySearchWithInterestsRequestMessageGenerated(RequestMessageInfo reqInfo)
			:base(reqInfo)
		{
		}

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public  CompanySearchWithInterestsQueryParametersDataContract Parameters
        {
            get { return _parameters; }
            set { _parameters = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
