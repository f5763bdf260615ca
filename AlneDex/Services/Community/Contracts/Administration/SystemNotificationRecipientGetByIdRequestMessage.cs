// Stand-in for the product's own code: the request message SystemNotificationRecipientGetByIdRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads the recipient of the system notifications of an id.</summary>
    [MessageContract]
    public class SystemNotificationRecipientGetByIdRequestMessage : RequestMessageDataContract
    {
        public SystemNotificationRecipientGetByIdRequestMessage()
        {
        }

        public SystemNotificationRecipientGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
