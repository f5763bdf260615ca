/*
 * Public request message type for the search. Constructors are redeclared because C# does not
 * inherit them, and each forwards its argument unchanged to the base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core{
	[MessageContractAttribute()]
	public class SentPaymentNotesSearchRequestMessage : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.SentPaymentNotesSearchRequestMessageGenerated{
        protected SentPaymentNotesSearchRequestMessage(){}
        public SentPaymentNotesSearchRequestMessage(IRequestCaller reqCaller):base(reqCaller){}
        public SentPaymentNotesSearchRequestMessage(RequestMessageInfo reqInfo):base(reqInfo){}
	}
}
