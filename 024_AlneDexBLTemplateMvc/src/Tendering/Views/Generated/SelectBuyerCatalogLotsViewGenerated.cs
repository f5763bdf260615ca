/*
 * Binds the catalog lot selection page to its model and, when the page initializes, loads the main
 * form and container table from ViewData into protected fields.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
    public abstract partial class SelectBuyerCatalogLotsViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.SelectBuyerCatalogLotsModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElement;

        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);

            this.InitControls();

        }

        protected virtual void InitControls()
        {
            this._frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)this.ViewData["frmMainForm"]);
            // The value comes from the same "tblContainerTable" key used by the other selection
            // views. A wrong element type there throws InvalidCastException.
            this._tblRenderElement = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)this.ViewData["tblContainerTable"]);
        }

    }
}
#pragma warning restore 1591
