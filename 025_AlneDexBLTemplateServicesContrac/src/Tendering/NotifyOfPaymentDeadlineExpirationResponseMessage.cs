/*
 * Exposes the generated reply under its final name; the body is the inherited flag and message.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    


    [MessageContract()]
    public class NotifyOfPaymentDeadlineExpirationResponseMessage : NotifyOfPaymentDeadlineExpirationResponseMessageGenerated
                                                                           {


    }
}
