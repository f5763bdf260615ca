// Stand-in for the product's own code: the generated part of the response message InitContractDetailViewModelResponseMessage
// (its fields, which the contract detail view reads through this type), which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contract detail the view shows, with what its sections list.</summary>
    [MessageContract]
    public class InitContractDetailViewModelResponseMessageGenerated : ResponseMessageDataContract
    {
    }
}
