namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Views
{
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Views.Generated;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    /// <summary>
    /// The procedure documents catalog edit view.
    /// </summary>
    public class ProcedureDocumentsCatalogEditView : ProcedureDocumentsCatalogEditViewGenerated
    {
    }
}
