/*
 * Defines the SOAP request message for an account search, with one body part for the query
 * parameters and caller details handed unchanged to the RequestMessageDataContract base through
 * the constructors; the hand-written AccountSearchRequestMessage derives from it and repeats its
 * three constructors, because constructors are not inherited and a new one added here is not
 * available there until it is added there as well.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common.Collections;
    using Fenlalio.CommonLibrary.Common.Collections.Generic;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContract()]
    public class AccountSearchRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Stays null until a caller or the deserializer sets QueryParameters, and nothing in this
        /// class validates it.
        /// </summary>
        private AccountSearchQueryParametersDataContract _queryParameters;
        
        /// <summary>
        /// Kept out of field-based runtime serialization; it only holds unrecognised data under
        /// IExtensibleDataObject.
        /// </summary>
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        protected AccountSearchRequestMessageGenerated()
        {
        }
        
        public AccountSearchRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public AccountSearchRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [MessageBodyMember()]
        public AccountSearchQueryParametersDataContract QueryParameters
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
