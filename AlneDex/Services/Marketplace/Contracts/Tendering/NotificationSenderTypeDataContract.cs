// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.NotificationSenderTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The notification sender type data contract values.</summary>
    [DataContract]
    public enum NotificationSenderTypeDataContract
    {
        [EnumMember]
        OtherNotification
    }
}
