// Stand-in for the product's own code: the checks of a procedure's team (its groups, members and the tasks of its workflow), as part
// 024's dossier helper calls them. The procedure team model holds no group, member or task yet (no screen in the build fills one),
// so each check reads the team as one without them: no group, no task left unassigned or assigned twice to a user of one step, no
// task owner without access, and no member holding a permission on the team's areas.
namespace AlneDex.Mvc.Marketplace.Helpers
{
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
    using AlneDex.Mvc.Marketplace.Workflow.Models;
    using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;

    public static class TeamHelper
    {
        // Whether a member of the business unit holds the permission level on the dossier's areas.
        public static bool ValidateTeamsAreaBusinessUnitAlert(ProcedureTeamModel team, string businessUnitUniqueIdentifier, string buyerDossierUniqueName, PermissionLevelsDataContract permissionLevel)
        {
            return false;
        }

        // Whether the user holds the permission level on the dossier's areas.
        public static bool ValidateTeamsAreaAlert(ProcedureTeamModel team, string usercode, string buyerDossierUniqueName, PermissionLevelsDataContract permissionLevel)
        {
            return false;
        }

        public static bool ProcedureTeamHasGroups(ProcedureTeamModelValueNode pTeam)
        {
            return false;
        }

        // Whether a task of the team's workflow has no owner, or one that is not of the team.
        public static bool ProcedureTeamHasMissAssignTasks(ProcedureTeamModelValueNode pTeam)
        {
            return false;
        }

        // The same, for the tasks of the workflow named (the team's workflow sequence under that name; none named: every hook's), its
        // validation complete or not, the workflow dismissed or not: the team holds no task, so none is left unassigned.
        public static bool ProcedureTeamHasMissAssignTasks(ProcedureTeamModelValueNode pTeam, string workflowName, bool validateComplete = true, bool dismissWorkflow = false)
        {
            return false;
        }

        // The name of a user assigned twice to the tasks of one step (none: null).
        public static string ProcedureTeamHasDuplicateUserInStepTasks(ProcedureTeamModelValueNode pTeam)
        {
            return null;
        }

        public static bool ProcedureTeamTaskOwnerHaveAccess(ProcedureTeamModel team)
        {
            return true;
        }

        public static bool ProcedureTeamTaskOwnerHaveAccessToPPI(string ppi, ProcedureTeamModel team)
        {
            return true;
        }

        public static bool ProcedureTeamTaskOwnerHaveAccessToPPI(string ppi, ApprovalWorkflowTaskModel task)
        {
            return true;
        }
    

        // Asks the business-line tendering service (which this assembly does not see: part 024 gives the question, see
        // ProfileDocUniqueNameOfPPI) for the unique name of the profile document of a procedure instance (PPI) at a workflow hook;
        // none when nobody gives the question or it has no answer.
        public static string GetProfileDocUniqueNameByPPIUniqueIdentifier(string ppiUniqueIdentifier, string procedureWorkflowHookName)
        {
            var question = ProfileDocUniqueNameOfPPI;
            return question == null ? null : question(ppiUniqueIdentifier, procedureWorkflowHookName);
        }

        // The question to the tendering service (PPI's unique identifier, hook name: profile document's unique name).
        public static System.Func<string, string, string> ProfileDocUniqueNameOfPPI { get; set; }
    }
}
