// Stand-in for the product's own code: the answer of the ERP integration of sales contracts (the AlriTo financial service that part 022's screens call).
namespace AlneDex.AlriTo.Services.Contracts.Financial
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [MessageContract]
    public class SalesContractERPIntegrationResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool IntegrationSuccess { get; set; }
    }
}
