/*
 * Types the show-interest page to its model and, when the page initializes, reads the form and
 * three container divs from ViewData into protected fields. The divs hold the feedback area, the
 * interest buttons and the message buttons, and the derived view can use them.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
    public abstract partial class ShowInterestViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.ShowInterestModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divShowInterestFeedbackMainContainer;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divShowInterestButtonsContainer;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divMessageButtonsContainer;

        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);

            // Base initialization completes before this call, so these fields are unset while it
            // runs.
            this.InitControls();

        }

        protected virtual void InitControls()
        {
            this._frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)this.ViewData["frmMainForm"]);
            this._divShowInterestFeedbackMainContainer = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)this.ViewData["divShowInterestFeedbackMainContainer"]);
            this._divShowInterestButtonsContainer = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)this.ViewData["divShowInterestButtonsContainer"]);
            // The casts run in order. If one throws InvalidCastException, the fields after it are
            // left unassigned.
            this._divMessageButtonsContainer = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)this.ViewData["divMessageButtonsContainer"]);
        }

    }
}
#pragma warning restore 1591
