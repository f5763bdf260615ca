// Stand-in for the product's own generated code: the pieces of the procedure profile team edit's generated controller that no piece
// of the first commit holds (its view and release names, its init request filling and its users' document access grid's sorting),
// which its pieces call and its controller overrides.
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;

    public abstract partial class ProcedureProfileCatalogEditTeamControllerGenerated
    {
        private const string AREA_NAME = "ProcedureProfile";

        // The screens the team edit's links lead to (its bread crumb and tool bar), filled on the first read.
        private System.Collections.Generic.List<string> availableScreenCodes;

        public override string ReleaseName { get { return "BusinessLine"; } }

        public override string ViewName { get { return "ProcedureProfileCatalogEditTeam"; } }

        // As the catalog edit's generated controller: the init action's arguments that the request carries (the catalog and its
        // version of a Create) and the init action's name.
        protected virtual void FillInitModelRequestMessage(InitProcedureProfileCatalogEditTeamModelRequestMessage req)
        {
            if (Model.InitAction == ProcedureProfileCatalogEditTeamInitActionEnum.Create)
            {
                req.CatalogName = _createcatalogName;
                req.CatalogVersion = _createcatalogVersion;
            }
            req.ControllerInitActionName = Model.InitAction.ToString();
        }

        // No tool bar item marked unless the controller says which (the tool bar then marks its default).
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }

        // The team, as the controller's pieces read it.
        protected AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode CurrentTeam => Model.CurrentTeam;

        // The arguments the actions keep for their steps, as the controller reads them.
        protected string SelectWorkflowHookName => _selectWorkflowHookName;

        protected string SelectWorkflowHookType => _selectWorkflowHookType;

        protected string RemoveWorkflowHookName => _removeWorkflowHookName;

        protected string EditWorkflowHookName => _editWorkflowHookName;

        protected string CreateWorkflowHookName => _createWorkflowHookName;

        protected string OnWorkflowCreatedWorkflowModelKey => _onWorkflowCreatedWorkflowModelKey;

        protected string OnWorkflowUpdatedWorkflowModelKey => _onWorkflowUpdatedWorkflowModelKey;

        protected string OnUsersGroupCreatedTeamModelKey => _onUsersGroupCreatedTeamModelKey;

        protected string OnUsersGroupUpdatedUsersGroupModelKey => _onUsersGroupUpdatedUsersGroupModelKey;

        protected string EditUsersGroupUsersGroupUId => _editUsersGroupUsersGroupUId;

        protected string RemoveUsersGroupUsersGroupUId => _removeUsersGroupUsersGroupUId;

        protected bool RefreshAccessTabAllControlValue => _refreshAccessTabAllControlValue;

        protected bool AllUsersAccessDownloadAllChangedValue => _allUsersAccessDownloadAllChangedValue;

        protected string RemoveMemberDocument => _removeMemberDocument;

        protected string RemoveMemberKey => _removeMemberKey;

        protected string RemoveMemberKeyType => _removeMemberKeyType;

        // As the generated controllers' paging steps: the controller gives the page; without it the grid stays as it is.
        protected virtual ActionResult UsersDocumentAccessGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }

        // The grid sort does nothing unless the controller overrides it (as the generated controllers' sorting steps).
        protected virtual ActionResult UsersDocumentAccessGridOrderByInternal(string columnId, string sort, string grdUsersDocumentAccessGridSelection)
        {
            return new EmptyResult();
        }
    }
}
