// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Tendering.AwardStateDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The state of an award; its callers name no state (the award detail shows the state's name), so it declares none.</summary>
    [DataContract]
    public enum AwardStateDataContract
    {
    }
}
