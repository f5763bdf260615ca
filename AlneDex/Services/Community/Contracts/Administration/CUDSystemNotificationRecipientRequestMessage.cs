// Stand-in for the product's own code: the request message CUDSystemNotificationRecipientRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, changes and deletes the recipients of the system notifications.</summary>
    [MessageContract]
    public class CUDSystemNotificationRecipientRequestMessage : RequestMessageDataContract
    {
        public CUDSystemNotificationRecipientRequestMessage()
        {
        }

        public CUDSystemNotificationRecipientRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<SystemNotificationRecipientCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<SystemNotificationRecipientUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
