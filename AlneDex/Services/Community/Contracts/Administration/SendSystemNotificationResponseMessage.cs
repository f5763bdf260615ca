// Stand-in for the product's community administration service: the answer to a notification.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SendSystemNotificationResponseMessage : ResponseMessageDataContract
    {
    }
}
