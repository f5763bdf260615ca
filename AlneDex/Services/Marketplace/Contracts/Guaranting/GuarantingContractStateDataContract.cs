// Stand-in for the product's own code: the states of a guaranting contract on the wire (GuarantingContractStateEnum's twin).
namespace AlneDex.Services.Marketplace.Contracts.Guaranting
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Marketplace.Contracts.Guaranting")]
    public enum GuarantingContractStateDataContract
    {
        [EnumMember]
        Elaboration = 1,
        [EnumMember]
        Active = 2,
        [EnumMember]
        InActive = 3,
        [EnumMember]
        Closed = 4,
    }
}
