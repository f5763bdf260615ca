/*
 * Wraps the received payment notes search parameters in a message contract whose only body member
 * is QueryParameters. The Generated class and the subclass both pass each constructor argument to
 * the base message unchanged. Both keep the parameterless constructor protected, so outside code
 * builds a request from an IRequestCaller or a RequestMessageInfo and then sets QueryParameters.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    [MessageContract()]
    public class ReceivedPaymentNotesSearchRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {

        private ReceivedPaymentNotesSearchQueryParametersDataContract _queryParameters;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        protected ReceivedPaymentNotesSearchRequestMessageGenerated() : base()
        { }
        
        public ReceivedPaymentNotesSearchRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        { }
        
        public ReceivedPaymentNotesSearchRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }
        
        /// <summary>
        /// The only body part of the message. It stays null until it is set, so a request sent
        /// without setting it carries no parameters object.
        /// </summary>
        [MessageBodyMember()]
        public ReceivedPaymentNotesSearchQueryParametersDataContract QueryParameters
        {
            get
            {
                return _queryParameters;
            }
            set
            {
                _queryParameters = value;
            }
        }

        /// <summary>
        /// Not marked as a body or header member, so it is not written as a part of the message.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
    }
}



namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    [MessageContract()]
    public class ReceivedPaymentNotesSearchRequestMessage : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.ReceivedPaymentNotesSearchRequestMessageGenerated
    {
        protected ReceivedPaymentNotesSearchRequestMessage(): base()
        {}

        public ReceivedPaymentNotesSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {}
        
        public ReceivedPaymentNotesSearchRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {}
    }
}
