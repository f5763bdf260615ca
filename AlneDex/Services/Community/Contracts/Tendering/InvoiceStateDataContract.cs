// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Tendering.InvoiceStateDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The state of a contract invoice (the values the contract invoice view names).</summary>
    [DataContract]
    public enum InvoiceStateDataContract
    {
        [EnumMember]
        Invoiced,
        [EnumMember]
        Valid,
        [EnumMember]
        Considered,
        [EnumMember]
        Rejected,
        [EnumMember]
        PaymentReceived,
        [EnumMember]
        ContractExpired,
        [EnumMember]
        CUFEValidating,
        [EnumMember]
        DEFINITIVE,
        [EnumMember]
        DEFINITIVE_CANCELED,
        [EnumMember]
        CANCELED,
        [EnumMember]
        PAID,
        [EnumMember]
        REJECTED
    }
}
