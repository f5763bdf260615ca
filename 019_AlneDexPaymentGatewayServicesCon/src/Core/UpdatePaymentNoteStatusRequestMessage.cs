/*
 * Public request type for status updates. Its three constructors mirror the base ones, keeping the
 * parameterless one protected, because C# constructors are not inherited.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core{
	[MessageContractAttribute()]
	public class UpdatePaymentNoteStatusRequestMessage : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.UpdatePaymentNoteStatusRequestMessageGenerated{
        protected UpdatePaymentNoteStatusRequestMessage(){}
        public UpdatePaymentNoteStatusRequestMessage(IRequestCaller reqCaller):base(reqCaller){}
        public UpdatePaymentNoteStatusRequestMessage(RequestMessageInfo reqInfo):base(reqInfo){}
	}
}
