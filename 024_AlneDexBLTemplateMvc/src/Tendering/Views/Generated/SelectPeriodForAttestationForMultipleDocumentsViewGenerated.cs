/*
 * Gives the multi-document attestation period page its model type and, when initialized, copies
 * the main form and the main container div from ViewData into protected fields.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
    public abstract partial class SelectPeriodForAttestationForMultipleDocumentsViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.SelectPeriodForAttestationForMultipleDocumentsModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divMainContainer;

        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);

            this.InitControls();

        }

        protected virtual void InitControls()
        {
            this._frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)this.ViewData["frmMainForm"]);
            // The key and field name match here. A value that is not a div throws
            // InvalidCastException, and a null stays null.
            this._divMainContainer = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)this.ViewData["divMainContainer"]);
        }

    }
}
#pragma warning restore 1591
