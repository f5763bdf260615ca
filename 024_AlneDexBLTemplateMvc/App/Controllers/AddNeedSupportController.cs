// Stand-in for the product's own code (not in the first commit): the concrete controller of the plan edit's need dialog
// (AddNeedSupport, opened by the plan edit's AddNeed and its needs' rows), which its generated base lacks, completed as the acquisition
// dialog's (AddAcquisitionSupportController) completes its own: the document it works on is the edit's plan, and saving sends the
// need edited (CurrentAnnualPurchasingPlanN) to the marketplace App service for the plan, then closes and calls the edit back to
// AfterSaveNeed, which lists it.
namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;
    using AlneDex.Mvc.Marketplace.App.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Services.Marketplace.Contracts.App;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class AddNeedSupportController : AddNeedSupportControllerGenerated
    {
        public override StepMetaDataModel CurrentStep
        {
            get { return Model.CurrentStep.Value; }
            set { Model.CurrentStep.Value = value; }
        }

        public override IProcedureDocumentModel CurrentDocument
        {
            get { return Model.CurrentAnnualPurchasingPlan.Value; }
        }

        public override StringValueNode TaskApprovalModelKey
        {
            get { return Model.TaskApprovalModelKey; }
            set { Model.TaskApprovalModelKey.Value = value.Value; }
        }

        protected override MVCViewCompositeElement<MVCViewElement> ApprovalArea
        {
            get { return null; }
        }

        public override string GetInitActionName()
        {
            return Model.InitAction.ToString();
        }

        public override void RefresPageElements()
        {
        }

        protected override void InitModelInternal()
        {
        }

        /// <summary>
        /// Saves the need for the plan and closes the dialog, calling AfterSaveNeed on the plan edit with UpdateApp true when the
        /// service answers it saved, false (its error code kept in OperationErrorMessage) otherwise.
        /// </summary>
        protected override ActionResult SaveNeedInternal(FormCollection frmData)
        {
            Model.CurrentAnnualPurchasingPlanN.Value.Type.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.TypeLOVDataContract.Need;
            SaveAcquisitionNeedResponseMessage response;
            using (var client = new AppServiceClient())
                response = client.SaveAcquisitionNeed(new SaveAcquisitionNeedRequestMessage(CurrentUserContext)
                {
                    AppId = Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value,
                    CategorizationCode = Model.CategorizationCode,
                    CategorizationMainIdentifier = Model.CategorizationMainIdentifier.Value,
                    AcquisitionNeedToSave = AppModelsAdapter.Transform(Model.CurrentAnnualPurchasingPlanN.Value),
                });
            bool saved = response != null && response.SavedAcquisitionNeedToSave != null;
            if (saved)
                AppModelsAdapter.Transform(Model.CurrentAnnualPurchasingPlanN.Value, response.SavedAcquisitionNeedToSave);
            else
                Model.OperationErrorMessage.Value = response?.ErrorCode;
            return CloseModalAndCallOpenerAction("App", "AnnualPurchasingPlanEdit", "AfterSaveNeed", ModelKey.Value, new Dictionary<string, object> { { "UpdateApp", saved } });
        }
    }
}
