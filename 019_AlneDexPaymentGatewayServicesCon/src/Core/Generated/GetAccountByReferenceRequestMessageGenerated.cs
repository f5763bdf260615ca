/*
 * Wraps the account lookup parameters as the single body part of a request message. The three
 * constructors only forward to the request base class. The parameters object is assigned
 * afterwards through QueryParameters and is null until then.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    
    [System.ServiceModel.MessageContractAttribute()]
    public class GetAccountByReferenceRequestMessageGenerated: Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        
        private GetAccountByReferenceQueryParametersDataContract _queryParameters;
        
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so only derived messages can create an instance without a caller or request
        /// info.
        /// </summary>
        protected GetAccountByReferenceRequestMessageGenerated()
            : base()
        {
        }

        public GetAccountByReferenceRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public GetAccountByReferenceRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        /// <summary>
        /// The whole parameters contract travels as one body element, so its own members follow
        /// data contract rules rather than message contract rules.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public GetAccountByReferenceQueryParametersDataContract QueryParameters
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
        
        /// <summary>
        /// It has no body member attribute, so it is not part of the message body.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
