// Stand-in for the product's own code: the response message InitContractDetailModificationViewModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contract detail modification the view shows, its documents, its buyer's and supplier's changes and their logs. (its fields in the generated part).</summary>
    [MessageContract]
    public class InitContractDetailModificationViewModelResponseMessage : InitContractDetailModificationViewModelResponseMessageGenerated
    {
    }
}
