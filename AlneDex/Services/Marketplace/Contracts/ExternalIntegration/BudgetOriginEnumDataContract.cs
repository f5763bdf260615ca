// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.ExternalIntegration.BudgetOriginEnumDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ExternalIntegration
{
    using System.Runtime.Serialization;

    /// <summary>The budget origin enum on the wire.</summary>
    [DataContract]
    public enum BudgetOriginEnumDataContract
    {
    }
}
