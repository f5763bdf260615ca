// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Tendering.ContractDetailDeliveryConditionsDataContract (the contract detail view's choices of its value node; no file names a value).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum ContractDetailDeliveryConditionsDataContract
    {

    }
}
