// Stand-in for the product's own code: the response message ChangeProcedureRequestOperationResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The answer to the change of a procedure request's business operation.</summary>
    [MessageContract]
    public class ChangeProcedureRequestOperationResponseMessage : ResponseMessageDataContract
    {
    }
}
