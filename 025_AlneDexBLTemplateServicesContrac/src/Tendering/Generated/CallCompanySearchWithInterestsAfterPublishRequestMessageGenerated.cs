/*
 * Request message for a company search by interests after publication. The search criteria travel
 * as one CompanySearchWithInterestsAfterPublishQueryParametersDataContract body member. The public
 * constructors pass caller or request info to RequestMessageDataContract, and the wrapper class
 * repeats them.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System;



using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Community.Contracts.Interests;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Wrapper for the <see cref="CallCompanySearchWithInterestsAfterPublishRequestMessage"/> implementation.
    /// </summary>
    [MessageContract()]
    public partial class CallCompanySearchWithInterestsAfterPublishRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Stored as the assigned reference, and null is not rejected here.
        /// </summary>
        private CompanySearchWithInterestsAfterPublishQueryParametersDataContract _parameters;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived types such as the wrapper can build an instance without
        /// caller or request info.
        /// </summary>
        protected CallCompanySearchWithInterestsAfterPublishRequestMessageGenerated()
		{
		}

        public CallCompanySearchWithInterestsAfterPublishRequestMessageGenerated(IRequestCaller reqCaller)
			:base(reqCaller)
		{
		}

        public CallCompanySearchWithInterestsAfterPublishRequestMessageGenerated(RequestMessageInfo reqInfo)
			:base(reqInfo)
		{
		}

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public  CompanySearchWithInterestsAfterPublishQueryParametersDataContract Parameters
        {
            get { return _parameters; }
            set { _parameters = value; }
        }

        /// <summary>
        /// Not a body member, so it is not serialized into the message body.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
