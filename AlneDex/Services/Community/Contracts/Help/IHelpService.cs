// Stand-in for the product's own code: the contract of the Community help service.
namespace AlneDex.Services.Community.Contracts.Help
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Community help service: the operations that every service answers (<see cref="IService"/>, the screens'
    /// integration checks call them) and those that part 004's Help screens call.
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/community/Help")]
    public interface IHelpService : IService
    {
        [OperationContract]
        InitHelpManagerQuickPreviewModelResponseMessage InitHelpManagerQuickPreviewModel(InitHelpManagerQuickPreviewModelRequestMessage request);

        [OperationContract]
        InitHelpManagerEditModelResponseMessage InitHelpManagerEditModel(InitHelpManagerEditModelRequestMessage request);

        [OperationContract]
        InitHelpManagerManagementModelResponseMessage InitHelpManagerManagementModel(InitHelpManagerManagementModelRequestMessage request);

        [OperationContract]
        InitHelpManagerManagementBulkActionModelResponseMessage InitHelpManagerManagementBulkActionModel(InitHelpManagerManagementBulkActionModelRequestMessage request);

        [OperationContract]
        HelpManagerSearchResponseMessage HelpManagerSearch(HelpManagerSearchRequestMessage request);

        [OperationContract]
        CUDHelpManagerResponseMessage CUDHelpManager(CUDHelpManagerRequestMessage request);
    }
}
