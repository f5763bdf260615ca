// Stand-in for the product's own code: the response message CUDSystemNotificationRecipientResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The recipients of the system notifications created and changed, as stored.</summary>
    [MessageContract]
    public class CUDSystemNotificationRecipientResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<SystemNotificationRecipientCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<SystemNotificationRecipientUpdateDataContract> UpdatedEntities { get; set; }
    }
}
