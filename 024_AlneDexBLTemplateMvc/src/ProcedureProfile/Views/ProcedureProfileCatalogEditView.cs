namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Views
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Views.Generated;

    /// <summary>
    ///     The procedure profile catalog edit view.
    /// </summary>
    public class ProcedureProfileCatalogEditView : ProcedureProfileCatalogEditViewGenerated
    {
    }
}
