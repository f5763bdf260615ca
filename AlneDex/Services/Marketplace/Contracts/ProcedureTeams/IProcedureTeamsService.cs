// Stand-in for the product's own code: the contract of the Marketplace procedure teams service.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Marketplace procedure teams service. Its callers (the screens' integration checks) use only the operations that
    /// every service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/marketplace/ProcedureTeams")]
    public interface IProcedureTeamsService : IService
    {
        [OperationContract]
        ProcedureTeamGetByUniqueIdentifierResponseMessage ProcedureTeamGetByUniqueIdentifier(ProcedureTeamGetByUniqueIdentifierRequestMessage request);

        [OperationContract]
        ProcedureTeamGetByIdResponseMessage ProcedureTeamGetById(ProcedureTeamGetByIdRequestMessage request);

        [OperationContract]
        GetTeamMembersDetailsByIdResponseMessage GetTeamMembersDetailsById(GetTeamMembersDetailsByIdRequestMessage request);

        [OperationContract]
        GetDefaultProfileCatalogTeamResponseMessage GetDefaultProfileCatalogTeam(GetDefaultProfileCatalogTeamRequestMessage request);

        [OperationContract]
        UpdateProcedureTeamResponseMessage UpdateProcedureTeam(UpdateProcedureTeamRequestMessage request);

        [OperationContract]
        GetActiveUsersGroupsByCompanyResponseMessage GetActiveUsersGroupsByCompany(GetActiveUsersGroupsByCompanyRequestMessage request);

        [OperationContract]
        GetUsersGroupRoleOwnerCompanyCodeResponseMessage GetUsersGroupRoleOwnerCompanyCode(GetUsersGroupRoleOwnerCompanyCodeRequestMessage request);
    }
}
