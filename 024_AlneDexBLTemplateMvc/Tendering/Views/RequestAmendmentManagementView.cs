// Stand-in for the product's own generated code (not in the first commit): the view class of the RequestAmendmentManagement
// screen (its controller's view, ViewName "RequestAmendmentManagement"), on the request amendment management model, in the form
// the same generator gives the supplier evaluation management's view: it picks its form and main table from what its controller
// builds, and the page shows them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class RequestAmendmentManagementView : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentManagementModel>
    {
        protected MVCViewForm _frmMainForm;

        protected MVCViewTable _tblMainTable;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.InitControls();
        }

        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            _tblMainTable = (MVCViewTable)this.ViewData["tblMainTable"];
        }
    }
}
