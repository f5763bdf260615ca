// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.DeliveryConditionsDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The delivery conditions data contract values.</summary>
    [DataContract]
    public enum DeliveryConditionsDataContract
    {
        [EnumMember]
        KA,
        [EnumMember]
        Remote
    }
}
