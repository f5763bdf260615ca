// Stand-in for the product's own code: the response message of the marketplace operations service's OperationGetById (an operation by its id), which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Operations
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Operations.Generated;

    [MessageContract]
    public class OperationGetByIdResponseMessage : OperationGetByIdResponseMessageGenerated
    {
        public OperationGetByIdResponseMessage()
        {
        }
    }
}
