// Stand-in for the product's own code: the response message SystemNotificationRecipientGetByIdResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The recipient of the system notifications of the id asked for.</summary>
    [MessageContract]
    public class SystemNotificationRecipientGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public SystemNotificationRecipientDataContract QueryResult { get; set; }
    }
}
