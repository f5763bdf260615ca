/*
 * Wraps the sent payment notes indexed search parameters in a message contract whose only body
 * member is QueryParameters. Each public constructor passes its IRequestCaller or
 * RequestMessageInfo to the base unchanged. The parameterless constructor is protected in both the
 * Generated class and the subclass, so code outside the hierarchy must supply one of the two.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    [MessageContract()]
    public class SentPaymentNotesIndexedSearchRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {

        private SentPaymentNotesIndexedSearchQueryParametersDataContract _queryParameters;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        protected SentPaymentNotesIndexedSearchRequestMessageGenerated() : base()
        { }
        
        public SentPaymentNotesIndexedSearchRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        { }
        
        public SentPaymentNotesIndexedSearchRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }
        
        /// <summary>
        /// The only body part of the message; it stays null until it is set.
        /// </summary>
        [MessageBodyMember()]
        public SentPaymentNotesIndexedSearchQueryParametersDataContract QueryParameters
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
        /// Not a header or body member, so it is not written into the message.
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
    public class SentPaymentNotesIndexedSearchRequestMessage : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.SentPaymentNotesIndexedSearchRequestMessageGenerated
    {
        protected SentPaymentNotesIndexedSearchRequestMessage(): base()
        {}

        public SentPaymentNotesIndexedSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {}
        
        public SentPaymentNotesIndexedSearchRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {}
    }
}
