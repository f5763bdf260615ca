/*
 * Extends the generated credit management controller by overriding three of its hooks: filling the
 * init model request, filling the model from the response, and initializing elements. Each
 * override only calls the base method, so it behaves like the base.
 */
namespace AlneDex.Mvc.Community.Common.Controllers {
    using System.Web;
    using System.Web.UI;
    using AlneDex.Services.Community.Contracts.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels.CommonMetaModel;
using Fenlalio.CommonLibrary.MetaModels.MvcMetaModel;
using Fenlalio.ReferenceData.Mvc.Controllers;

    using AlneDex.Mvc.Community.Common.Controllers.Generated;

    public class CreditManagementController : CreditManagementControllerGenerated {
        protected override void FillInitModelRequestMessage(InitCreditManagementModelRequestMessage req) {
            // Any code added after this call runs once the generated base filling of the request
            // has finished.
            base.FillInitModelRequestMessage(req);
        }

        protected override void FillModel(InitCreditManagementModelResponseMessage resp) {
            base.FillModel(resp);
        }

        public override void InitializeElements() {
            base.InitializeElements();
        }
    }
}
