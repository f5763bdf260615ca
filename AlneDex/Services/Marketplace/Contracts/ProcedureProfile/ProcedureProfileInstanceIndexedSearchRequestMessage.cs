// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceIndexedSearchRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the procedure profile instance indexed search operation.</summary>
    [MessageContract]
    public class ProcedureProfileInstanceIndexedSearchRequestMessage : RequestMessageDataContract
    {
    }
}
