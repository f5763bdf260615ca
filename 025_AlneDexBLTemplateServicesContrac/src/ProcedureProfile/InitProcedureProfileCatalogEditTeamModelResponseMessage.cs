using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Marketplace.Contracts.Businessunits;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Services.Marketplace.Contracts.Workflow;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile {
    /// <summary>
    /// Defines the Init Procedure profile catalog edit team model response message.
    /// </summary>
    [MessageContract]
    public class InitProcedureProfileCatalogEditTeamModelResponseMessage : InitProcedureProfileCatalogEditTeamModelResponseMessageGenerated {
    }
}
