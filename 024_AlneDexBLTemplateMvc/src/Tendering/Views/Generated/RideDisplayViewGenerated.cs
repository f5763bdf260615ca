/*
 * Typed to the ride display model, this view reads four elements from ViewData during page
 * initialization: a form, a table, a label and a step manager. It keeps them in protected fields
 * for the derived view.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
    public abstract partial class RideDisplayViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.RideDisplayModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblStepManager;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStepManager _stpmStepManager;

        protected override void OnInit(System.EventArgs e)
        {
            // Base initialization runs first, so nothing done inside it can see these fields. They
            // are filled only by the call that follows.
            base.OnInit(e);

            this.InitControls();

        }

        protected virtual void InitControls()
        {
            this._frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)this.ViewData["frmMainForm"]);
            this._frmMainFormTblMainTable = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)this.ViewData["tblMainTable"]);
            this._lblStepManager = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)this.ViewData["lblStepManager"]);
            // Each cast leaves a null entry as null, but it throws InvalidCastException if the
            // stored element is of another type.
            this._stpmStepManager = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStepManager)this.ViewData["stpmStepManager"]);
        }

    }
}
#pragma warning restore 1591
