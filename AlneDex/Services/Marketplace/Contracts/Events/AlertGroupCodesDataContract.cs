// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Events.AlertGroupCodesDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Events
{
    using System.Runtime.Serialization;

    /// <summary>The alert group codes data contract values.</summary>
    [DataContract]
    public enum AlertGroupCodesDataContract
    {

    }
}
