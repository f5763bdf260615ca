// Stand-in for the product's own generated code (not in the first commit): the generated base of the document regions dialog's view
// (ChooseDocumentRegionsSupportView), on the procedure profile team edit's model; it picks up the form its controller puts into ViewData.
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Views.Generated
{
    using System;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Views;

    public abstract class ChooseDocumentRegionsSupportViewGenerated : MVCCommonViewPage<ProcedureProfileCatalogEditTeamModel>
    {
        protected MVCViewForm _frmMainForm = null;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
        }
    }
}
