// Stand-in for the product's own code: the AlriTo financial service contract that part 022's screens call.
namespace AlneDex.AlriTo.Services.Contracts.Financial
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    /// <summary>
    /// The financial integration service: loads the sales contract integration screens, searches
    /// the sales contracts to integrate and sends them to the ERP.
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/alrito/Financial")]
    public interface IFinancialService : IService
    {
        [OperationContract]
        InitSalesContractIntegrationModelResponseMessage InitSalesContractIntegrationModel(InitSalesContractIntegrationModelRequestMessage request);

        [OperationContract]
        InitSalesContractIntegrationBulkActionModelResponseMessage InitSalesContractIntegrationBulkActionModel(InitSalesContractIntegrationBulkActionModelRequestMessage request);

        [OperationContract]
        SalesContractIntegrationSearchResponseMessage SalesContractIntegrationSearch(SalesContractIntegrationSearchRequestMessage request);

        [OperationContract]
        SalesContractERPIntegrationResponseMessage SalesContractERPIntegration(SalesContractERPIntegrationRequestMessage request);
    }
}
