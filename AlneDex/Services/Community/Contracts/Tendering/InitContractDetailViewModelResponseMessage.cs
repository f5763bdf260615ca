// Stand-in for the product's own code: the response message InitContractDetailViewModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Tendering.Generated;

    /// <summary>The contract detail the view shows, with what its sections list (its fields in the generated part).</summary>
    [MessageContract]
    public class InitContractDetailViewModelResponseMessage : InitContractDetailViewModelResponseMessageGenerated
    {
    }
}
