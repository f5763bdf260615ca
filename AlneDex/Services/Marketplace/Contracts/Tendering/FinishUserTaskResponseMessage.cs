// Stand-in for the product's own code: the response message FinishUserTaskResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The answer of a finished user task (its caller reads no member).</summary>
    [MessageContract]
    public class FinishUserTaskResponseMessage : ResponseMessageDataContract
    {
    }
}
