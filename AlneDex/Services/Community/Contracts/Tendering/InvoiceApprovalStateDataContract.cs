// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Tendering.InvoiceApprovalStateDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The buyer's approval state of a contract invoice (the value the contract invoice view names).</summary>
    [DataContract]
    public enum InvoiceApprovalStateDataContract
    {
        [EnumMember]
        RejectedByBuyer
    }
}
