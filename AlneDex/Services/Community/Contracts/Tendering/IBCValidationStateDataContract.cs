// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Tendering.IBCValidationStateDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The validation state of a contract invoice's code; its callers name no state (the invoice holds it in a node), so it declares none.</summary>
    [DataContract]
    public enum IBCValidationStateDataContract
    {
    }
}
