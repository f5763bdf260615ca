// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.ContractDocumentBooleanChangeTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The contract document boolean change type data contract values.</summary>
    [DataContract]
    public enum ContractDocumentBooleanChangeTypeDataContract
    {
        [EnumMember]
        ChargeForDocument,
        [EnumMember]
        ChargeForProcedure,
        [EnumMember]
        Public
    }
}
