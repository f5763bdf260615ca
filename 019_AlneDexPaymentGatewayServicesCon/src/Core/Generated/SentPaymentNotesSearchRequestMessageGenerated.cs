/*
 * Defines the WCF message contract for a sent payment notes search request, whose single body
 * member is the query parameters object. Caller identity or request info reaches
 * RequestMessageDataContract through the constructors.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated{
	[MessageContractAttribute()]
	public class SentPaymentNotesSearchRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject{
		private SentPaymentNotesSearchQueryParametersDataContract _queryParameters;
		[NonSerializedAttribute()]
    	private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Protected, so only derived types such as SentPaymentNotesSearchRequestMessage can build
        /// an instance without an IRequestCaller or RequestMessageInfo.
        /// </summary>
        protected SentPaymentNotesSearchRequestMessageGenerated(){}
        public SentPaymentNotesSearchRequestMessageGenerated(IRequestCaller reqCaller):base(reqCaller){}
        public SentPaymentNotesSearchRequestMessageGenerated(RequestMessageInfo reqInfo):base(reqInfo){}
		[MessageBodyMemberAttribute()]
		public SentPaymentNotesSearchQueryParametersDataContract QueryParameters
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
		public ExtensionDataObject ExtensionData{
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
