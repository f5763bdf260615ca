namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Views
{
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Views.Generated;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    /// <summary>
    /// The procedure documents catalog management view.
    /// </summary>
    public class ProcedureDocumentsCatalogManagementView : ProcedureDocumentsCatalogManagementViewGenerated
    {
    }
}
