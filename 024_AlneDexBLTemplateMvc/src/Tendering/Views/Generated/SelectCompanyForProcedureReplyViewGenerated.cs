/*
 * Gives the company selection page for procedure replies its model type and, when the page
 * initializes, reads a form and a results div from ViewData into protected fields.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
    public abstract partial class SelectCompanyForProcedureReplyViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.SelectCompanyForProcedureReplyModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmMainFormDivSingleSelectResultsSection;

        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);

            this.InitControls();

        }

        protected virtual void InitControls()
        {
            this._frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)this.ViewData["frmMainForm"]);
            // The key "divSingleSelectResultsSection" carries no form prefix even though the field
            // name does. The lookup uses only the key, and a non-div value throws
            // InvalidCastException.
            this._frmMainFormDivSingleSelectResultsSection = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)this.ViewData["divSingleSelectResultsSection"]);
        }

    }
}
#pragma warning restore 1591
