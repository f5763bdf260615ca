// Stand-in for the product's own code: whether a team member's permission level (the sum of its flags: view 1, read 2, edit 4, create 8,
// control 16) holds a permission, as part 024's procedure profile team edit ticks its members' check boxes.
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc
{
    using System;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
    using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;

    public static class ProcedureTeamHelper
    {
        // Runs the hooks of the named workflow for the document's team and tells which of the procedure's documents have their team
        // changed by them (for their task owners to be checked). The procedure team model holds no task (see TeamHelper), so no hook
        // changes a document's team: the result lists none.
        public static AlneDex.Mvc.Marketplace.Workflow.Models.TeamDocumentsHelperModel ProcessWorkflowHooks(string workflowName, string docUniqueName, ProcedureTeamModel team, Fenlalio.CommonLibrary.SOA.IRequestCaller caller, bool isRequest = false)
        {
            return new AlneDex.Mvc.Marketplace.Workflow.Models.TeamDocumentsHelperModel();
        }

        public static bool HasPermissionLevel(short permissionLevel, PermissionLevelsDataContract permission)
        {
            var flag = (PermissionFlagsEnum)Enum.Parse(typeof(PermissionFlagsEnum), permission.ToString());
            return (permissionLevel & (short)flag) != 0;
        }
    }
}
