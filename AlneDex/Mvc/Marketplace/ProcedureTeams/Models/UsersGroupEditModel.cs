// Stand-in for the product's own code: the model of the users group edit (the group it edits), kept under its key; part 024's
// procedure profile users groups dialog reads the group created from it (no part holds it).
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class UsersGroupEditModel : MVCInstanceModelBase
    {
        public UsersGroupEditModel()
        {
            AddChildNode(CurrentUsersGroup = new UsersGroupModelValueNode());
        }

        // The group edited (created).
        public UsersGroupModelValueNode CurrentUsersGroup { get; set; }
    }
}
