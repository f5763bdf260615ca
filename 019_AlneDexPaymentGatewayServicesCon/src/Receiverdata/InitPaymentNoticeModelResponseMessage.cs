/*
 * Message contract returned by InitPaymentNoticeModel; it adds nothing to its base except a
 * default constructor.
 */
using System.ServiceModel;

namespace AlneDex.PaymentGateway.Services.Contracts.Receiverdata
{
    [MessageContract]
    public class InitPaymentNoticeModelResponseMessage : AlneDex.PaymentGateway.Services.Contracts.Receiverdata.Generated.InitPaymentNoticeModelResponseMessageGenerated
    {
        public InitPaymentNoticeModelResponseMessage() : base()
        {
        }
    }
}
