namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Views
{
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Views.Generated;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    /// <summary>
    /// The procedure profile admin team management view.
    /// </summary>
    public class ProcedureProfileAdminTeamManagementView : ProcedureProfileAdminTeamManagementViewGenerated
    {
    }
}
