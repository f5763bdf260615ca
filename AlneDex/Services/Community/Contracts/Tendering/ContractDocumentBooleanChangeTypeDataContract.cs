// Stand-in for the product's own contracts (no part ships them): the enumeration ContractDocumentBooleanChangeTypeDataContract (the values the screens use).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>Which yes/no setting of a contract document changed.</summary>
    [DataContract]
    public enum ContractDocumentBooleanChangeTypeDataContract
    {
        [EnumMember]
        Public,
        [EnumMember]
        ChargeForDocument,
        [EnumMember]
        ChargeForProcedure
    }
}
