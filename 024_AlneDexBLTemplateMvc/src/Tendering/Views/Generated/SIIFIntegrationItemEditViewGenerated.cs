/*
 * Types the integration item edit page to its model and, during initialization, takes a form and a
 * field set from ViewData into protected fields that the derived view may use.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
    public abstract partial class SIIFIntegrationItemEditViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.SIIFIntegrationItemEditModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsSIIFIntegrationItem;

        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);

            this.InitControls();

        }

        protected virtual void InitControls()
        {
            this._frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)this.ViewData["frmMainForm"]);
            // A null entry leaves the field null. A stored element that is not a field set throws
            // InvalidCastException here.
            this._fdsSIIFIntegrationItem = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet)this.ViewData["fdsSIIFIntegrationItem"]);
        }

    }
}
#pragma warning restore 1591
