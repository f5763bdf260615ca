// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.DeliveryActionsDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The actions the delivery panel offers on a reply.</summary>
    [DataContract]
    public enum DeliveryActionsDataContract
    {
        [EnumMember]
        Submit,
        [EnumMember]
        Withdraw,
        [EnumMember]
        Leave,
        [EnumMember]
        Reply,
        [EnumMember]
        AcceptDelivery
    }
}
