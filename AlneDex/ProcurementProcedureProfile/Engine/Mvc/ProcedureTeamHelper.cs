// Stand-in for the product's own code: whether a team member's permission level (the sum of its flags: view 1, read 2, edit 4, create 8,
// control 16) holds a permission, as part 024's procedure profile team edit ticks its members' check boxes.
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc
{
    using System;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
    using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;

    public static class ProcedureTeamHelper
    {
        public static bool HasPermissionLevel(short permissionLevel, PermissionLevelsDataContract permission)
        {
            var flag = (PermissionFlagsEnum)Enum.Parse(typeof(PermissionFlagsEnum), permission.ToString());
            return (permissionLevel & (short)flag) != 0;
        }

        // The validation of the team's task owners against the workflow of the hook named, for the procedure document named: the
        // team's documents whose tasks' owners need attention (the task alerts dialogs go on when there is none). The procedure team
        // model holds no task yet (see AlneDex.Mvc.Marketplace.Helpers.TeamHelper), so no document needs attention.
        public static AlneDex.Mvc.Marketplace.Workflow.Models.TeamDocumentsHelperModel ProcessWorkflowHooks(string workflowName, string docUniqueName, ProcedureTeamModel team, Fenlalio.CommonLibrary.SOA.IRequestCaller caller, bool validateComplete = false)
        {
            return new AlneDex.Mvc.Marketplace.Workflow.Models.TeamDocumentsHelperModel();
        }
    }
}
