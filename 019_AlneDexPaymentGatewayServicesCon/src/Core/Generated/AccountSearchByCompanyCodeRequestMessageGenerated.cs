/*
 * Request body for the company-code account search. The whole filter travels as one
 * QueryParameters body member, and each public constructor hands its caller or request info to
 * RequestMessageDataContract. Nothing here checks that the filter is present.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Data.Debug;
    using Fenlalio.CommonLibrary.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.Serialization;
    
    [MessageContract()]
    public class AccountSearchByCompanyCodeRequestMessageGenerated : RequestMessageDataContract,  IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until set. A request sent with it null carries no CompanyCode or UserCode, even
        /// though the parameters contract itself requires both.
        /// </summary>
        private AccountSearchByCompanyCodeQueryParametersDataContract _queryParameters;

        /// <summary>
        /// Neither runtime-serialized nor a body member.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived types can build an empty message.
        /// </summary>
        protected AccountSearchByCompanyCodeRequestMessageGenerated()
        {
        }

        public AccountSearchByCompanyCodeRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public AccountSearchByCompanyCodeRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        [MessageBodyMember()]
        public AccountSearchByCompanyCodeQueryParametersDataContract QueryParameters
        {
            get
            {
                return this._queryParameters;
            }
            set
            {
                this._queryParameters = value;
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
