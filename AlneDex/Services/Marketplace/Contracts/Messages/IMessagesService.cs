// Stand-in for the product's own contracts (no part ships them): the marketplace messages service, which the procedure message edit
// sends its message through; the service host answers it empty (not sent).
namespace AlneDex.Services.Marketplace.Contracts.Messages
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [ServiceContract(Namespace = "http://www.alnedex.example/marketplace/Messages")]
    public interface IMessagesService : IService
    {
        [OperationContract()]
        SendProcedureMessageResponseMessage SendProcedureMessage(SendProcedureMessageRequestMessage request);
    }
}
