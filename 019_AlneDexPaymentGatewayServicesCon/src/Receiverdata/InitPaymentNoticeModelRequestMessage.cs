using AlneDex.PaymentGateway.Services.Contracts.Receiverdata.Generated;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.PaymentGateway.Services.Contracts.Receiverdata
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitPaymentNoticeModelRequestMessage : InitPaymentNoticeModelRequestMessageGenerated
    {
        protected InitPaymentNoticeModelRequestMessage() : base() { }
        public InitPaymentNoticeModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public InitPaymentNoticeModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
