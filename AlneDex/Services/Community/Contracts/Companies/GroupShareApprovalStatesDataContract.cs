// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Companies.GroupShareApprovalStatesDataContract.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.Runtime.Serialization;

    /// <summary>The approval states of a company's share in a group (no caller names a value).</summary>
    [DataContract]
    public enum GroupShareApprovalStatesDataContract
    {
    }
}
