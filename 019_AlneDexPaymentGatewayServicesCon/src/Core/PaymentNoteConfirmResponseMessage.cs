namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System.ServiceModel;
    using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;

    [MessageContract()]
    public partial class PaymentNoteConfirmResponseMessage : PaymentNoteConfirmResponseMessageGenerated 
    {
    }
}
