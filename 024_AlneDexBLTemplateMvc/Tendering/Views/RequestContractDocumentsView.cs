// Stand-in for the product's own generated code (not in the first commit): the view class of the RequestContractDocuments screen
// (its controller's view, ViewName "RequestContractDocuments"), on the request contract documents model, in the form the same
// generator gives the request amendment management's view: it picks its form from what its controller builds, and the page shows it.
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class RequestContractDocumentsView : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestContractDocumentsModel>
    {
        protected MVCViewForm _frmContractDocuments;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.InitControls();
        }

        protected virtual void InitControls()
        {
            _frmContractDocuments = (MVCViewForm)this.ViewData["ContractDocuments"];
        }
    }
}
