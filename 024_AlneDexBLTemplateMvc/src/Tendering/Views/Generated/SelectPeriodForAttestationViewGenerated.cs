/*
 * Types the attestation period selection page to its model and, during initialization, reads three
 * elements from ViewData, a form, a hidden field and a container div, into protected fields.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
    public abstract partial class SelectPeriodForAttestationViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.SelectPeriodForAttestationModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnHiddenAdhocPeriodList;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divMainContainer;

        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);

            this.InitControls();

        }

        protected virtual void InitControls()
        {
            this._frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)this.ViewData["frmMainForm"]);
            // The hidden element is cast to MVCViewHidden. Any other stored type throws
            // InvalidCastException before the div below is assigned, so that field would then stay
            // unset.
            this._hdnHiddenAdhocPeriodList = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden)this.ViewData["hdnHiddenAdhocPeriodList"]);
            this._divMainContainer = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)this.ViewData["divMainContainer"]);
        }

    }
}
#pragma warning restore 1591
