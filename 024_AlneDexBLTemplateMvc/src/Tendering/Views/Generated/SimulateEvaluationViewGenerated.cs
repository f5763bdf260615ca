/*
 * Types the evaluation simulation page to its model and, when the page initializes, stores the
 * main form and container table from ViewData in protected fields.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
    public abstract partial class SimulateEvaluationViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.SimulateEvaluationModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainer;

        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);

            this.InitControls();

        }

        protected virtual void InitControls()
        {
            this._frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)this.ViewData["frmMainForm"]);
            // The key is "tblContainer", not "tblContainerTable" as in the selection views. A null
            // entry stays null.
            this._frmMainFormTblContainer = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)this.ViewData["tblContainer"]);
        }

    }
}
#pragma warning restore 1591
