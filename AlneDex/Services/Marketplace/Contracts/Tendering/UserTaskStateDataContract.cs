// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.UserTaskStateDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The user task state data contract values.</summary>
    [DataContract]
    public enum UserTaskStateDataContract
    {
        [EnumMember]
        Completed
    }
}
