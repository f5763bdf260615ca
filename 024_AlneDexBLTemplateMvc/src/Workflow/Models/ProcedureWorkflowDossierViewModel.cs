using AlneDex.Mvc.Marketplace.Businessunits.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.References.Models;

namespace AlneDex.BLTemplate.Mvc.Workflow.Models
{
    /// <summary>
    /// Initial action type enum.
    /// </summary>
    public enum ProcedureWorkflowDossierViewInitActionEnum
    {
        /// <summary>
        /// Edit request initial action.
        /// </summary>
        EditRequest = 1,

        /// <summary>
        /// Edit team initial action.
        /// </summary>
        EditTeam = 2,

        /// <summary>
        /// Dismiss workflow initial action.
        /// </summary>
        DismissWorfklow = 3,
    }

    /// <summary>
    /// View perspective type enum.
    /// </summary>
    public enum ProcedureWorkflowDossierViewPerspectiveEnum
    {
        /// <summary>
        /// Default perspective view.
        /// </summary>
        Default = 1,

        /// <summary>
        /// Approval perspective view.
        /// </summary>
        Approval = 2,

        /// <summary>
        /// Evaluation perspective view.
        /// </summary>
        Evaluation = 3
    }
}
