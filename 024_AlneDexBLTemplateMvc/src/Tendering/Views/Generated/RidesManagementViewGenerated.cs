/*
 * Gives the rides management page its model type and, when the page initializes, stores the form
 * and table found in ViewData in protected fields.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
    public abstract partial class RidesManagementViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.RidesManagementModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;

        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);

            this.InitControls();

        }

        protected virtual void InitControls()
        {
            this._frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)this.ViewData["frmMainForm"]);
            // The field is named without the form prefix, but it reads the same "tblMainTable" key
            // as the ride views. The key, not the field name, decides the entry.
            this._tblMainTable = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)this.ViewData["tblMainTable"]);
        }

    }
}
#pragma warning restore 1591
