// Stand-in for the product's own code: the contract of the Community Categories service. It stands in part 004 (not in AlneDex/):
// part 027 imports its namespace beside CommonBusiness's, whose client of the same name it calls.
namespace AlneDex.Services.Community.Contracts.Categories
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Community Categories service: the operations that every service answers (<see cref="IService"/>, part 004's
    /// integration checks and Ping page call them), the load of the categories groups management screen and its search.
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/community/Categories")]
    public interface ICategoriesService : IService
    {
        [OperationContract]
        InitCategoriesGroupsManagementModelResponseMessage InitCategoriesGroupsManagementModel(InitCategoriesGroupsManagementModelRequestMessage request);

        [OperationContract]
        ResponseMessageDataContract CategoriesGroupActivate(CategoriesGroupActivateRequestMessage request);

        [OperationContract]
        ResponseMessageDataContract CategoriesGroupDeactivate(CategoriesGroupDeactivateRequestMessage request);

        [OperationContract]
        InitCategoriesGroupsManagementBulkActionModelResponseMessage InitCategoriesGroupsManagementBulkActionModel(InitCategoriesGroupsManagementBulkActionModelRequestMessage request);

        [OperationContract]
        CategoriesGroupsSearchResponseMessage CategoriesGroupsSearch(CategoriesGroupsSearchRequestMessage request);

        [OperationContract]
        InitCategoriesGroupEditModelResponseMessage InitCategoriesGroupEditModel(InitCategoriesGroupEditModelRequestMessage request);

        [OperationContract]
        SaveCategoriesGroupResponseMessage SaveCategoriesGroup(SaveCategoriesGroupRequestMessage request);

        [OperationContract]
        CUDCategoriesGroupResponseMessage CUDCategoriesGroup(CUDCategoriesGroupRequestMessage request);

        [OperationContract]
        CategoriesGroupGetByIdResponseMessage CategoriesGroupGetById(CategoriesGroupGetByIdRequestMessage request);
    }
}
