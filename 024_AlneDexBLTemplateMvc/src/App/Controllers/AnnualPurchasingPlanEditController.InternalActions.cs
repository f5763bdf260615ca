/*
 * Handles three steps of linking acquisitions with procedures on the annual purchasing plan edit
 * screen by writing script and dialog markup to the response rather than returning a view. Opening
 * the relate dialog clears the relate-with-procedure selections, loads the chosen acquisition need
 * from the marketplace service into the model, then emits script that opens a modal on the
 * RelateWithProcedureSupport controller. Removing a procedure is split into two calls that share
 * state through the model. RemoveProcedureInternal stores the acquisition identifier and buyer
 * dossier id and reference, then opens a confirmation dialog. ConfirmDissociateProcedureInternal
 * later reads those model values to send the delete request.
 */
using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Marketplace.App.Models;
using Fenlalio.CommonLibrary.Common.Extensions;
using AlneDex.Services.Marketplace.Contracts.App;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Core;
using AlneDex.BLTemplate.Services.Contracts.App;
using Fenlalio.CommonLibrary.Messages;

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    public partial class AnnualPurchasingPlanEditController : AnnualPurchasingPlanEditControllerGenerated
    {
        #region internal actions

        protected override ActionResult OpenRelateWithAcquisitionInternal()
        {
            // Clears the selection, search text, category filter and procedure type left from an
            // earlier use of the dialog, so the modal starts fresh for the new acquisition.
            Model.SelectedRelatedProcedures.Value = new NodeBase<Int64ValueNode>();
            Model.RelateWithProcedureQuickSearchText.Value = "";
            Model.RelateWithProcedureCategoryList.Value = new NodeBase<CategoryRefDataModelValueNode>();
            Model.RelateWithProcedureTypeFromAcquisition.Value = true;

            // A new model is assigned before the transform, so no fields from a previously related
            // acquisition stay behind.
            Model.AcquisitionToRelateWithProcedure.Value = new AnnualPurchasingPlanNAModel();
            GetAcquisitionNeedByIdRequestMessage tmpAcqReq = new GetAcquisitionNeedByIdRequestMessage(this.CurrentUserContext);
            GetAcquisitionNeedByIdResponseMessage tmpAcqResp = null;

            using (AlneDex.Services.Marketplace.Contracts.App.AppServiceClient tmpClient = new AlneDex.Services.Marketplace.Contracts.App.AppServiceClient())
            {
                // The acquisition id comes from the action parameter and is sent with the current
                // user's context.
                tmpAcqReq.Id = OpenRelateWithAcquisitionAcquisitionId.Value;
                tmpAcqResp = tmpClient.GetAcquisitionNeedById(tmpAcqReq);

                AlneDex.Mvc.Marketplace.App.Models.AppModelsAdapter.Transform(Model.AcquisitionToRelateWithProcedure.Value, tmpAcqResp.AcquisitionNeed);
            }

            // The trigger renders against a view element, and this button exists only to pass this
            // controller into that render call.
            MVCViewButton dummyHelperButton = new MVCViewButton() { Controller = this };

            using (HtmlTextWriter tmpHWriter = this.CreateHtmlTextWriter())
            {
                // The trigger output is wrapped in a script block, so the modal opens as soon as
                // the client receives the markup.
                tmpHWriter.Write("<script language=\"javascript\" type=\"text/javascript\"> ");

                // The modal hosts the Relate action of RelateWithProcedureSupport in the same
                // area, at 800 by 600, with Escape closing disabled.
                new MVCViewElementOpenNewModalSupportViewTrigger
                {
                    ModalDialogId = "RelateWithProcedureModal",
                    AreaName = AreaName,
                    ControllerName = "RelateWithProcedureSupport",
                    ActionName = "Relate",

                    //modal dialog box definition
                    DialogWidth = 800,
                    DialogHeight = 600,
                    ScrollBar = true,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    Title = TranslatorManager.GetSentenceValue(AnnualPurchasingPlanMessages.RelateWithProcedureTitle.ScreenCode, SentenceTypeDataContract.Title, AnnualPurchasingPlanMessages.RelateWithProcedureTitle.DefaultValue.Value)
                }.Render(dummyHelperButton, tmpHWriter, "");

                tmpHWriter.Write("</script>");
            }
            // Nothing is returned as a view, so the output of this action is only what was written
            // through the writer.
            return new EmptyResult();
        }

        protected override ActionResult RemoveProcedureInternal()
        {
            // When the identifier, the dossier id or the dossier reference is missing, the action
            // writes nothing and returns an empty result.
            if (!string.IsNullOrEmpty(RemoveProcedureAcqUniqueIdentifier))
            {
                var buyerDossierId = RemoveProcedureBuyerDossierId;
                var buyerDossierNo = RemoveProcedureBuyerDossierReference;

                if (buyerDossierId.HasValue && !string.IsNullOrEmpty(buyerDossierNo))
                {
                    // These model values are the only input ConfirmDissociateProcedureInternal
                    // uses to build its delete request, so they must be set before the dialog
                    // opens.
                    Model.BuyerDossierId.Value = buyerDossierId;
                    Model.BuyerDossierReference.Value = buyerDossierNo;
                    Model.AcqUniqueIdentifier.Value = RemoveProcedureAcqUniqueIdentifier;
                    this.InitializeConfirmDelProcDialogElement();

                    using (var tmpHelperWriter = this.CreateHtmlTextWriter())
                    {
                        // The dialog markup is written before the script that opens it, so the
                        // trigger finds the element mdboxConfirmDelProcDialog.
                        _mdboxConfirmDelProcDialog.Render(tmpHelperWriter);
                    }
                    MVCViewButton dummyHelperButton = new MVCViewButton() { Controller = this };
                    var tmpTrigger = new MVCViewElementOpenModalDialogBoxTrigger() { ModalDialogId = "mdboxConfirmDelProcDialog" };
                    using (HtmlTextWriter tmpHWriter = this.CreateHtmlTextWriter())
                    {
                        tmpHWriter.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
                        tmpTrigger.Render(dummyHelperButton, tmpHWriter, "");
                        tmpHWriter.Write("</script>");
                    }
                }
            }
            return new EmptyResult();
        }

        protected override ActionResult ConfirmDissociateProcedureInternal(FormCollection frmData)
        {
            using (AlneDex.BLTemplate.Services.Contracts.App.AppServiceClient appService = new AlneDex.BLTemplate.Services.Contracts.App.AppServiceClient())
            {
                DeleteAcquisitionBuyerDossierRequestMessage tmpDeleteAcqReq = new DeleteAcquisitionBuyerDossierRequestMessage(this.CurrentUserContext);
                tmpDeleteAcqReq.AquisitionUniqueIdentifier = Model.AcqUniqueIdentifier.Value;
                // This depends on RemoveProcedureInternal having stored a dossier id, because a
                // null here makes the Value access throw.
                tmpDeleteAcqReq.BuyerDossierId = Model.BuyerDossierId.Value.Value;
                tmpDeleteAcqReq.PAAId = Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value;

                DeleteAcquisitionBuyerDossierResponseMessage tmpDeleteAcqResp = appService.DeleteAcquisitionBuyerDossier(tmpDeleteAcqReq);
                // The stored values are cleared only on success, so after a failure a repeated
                // confirmation still refers to the same dossier.
                if (tmpDeleteAcqResp.Success)
                {
                    Model.BuyerDossierId.Value = null;
                    Model.BuyerDossierReference.Value = null;
                    Model.AcqUniqueIdentifier.Value = null;
                    // After a successful delete, the after-save action for this model key runs and
                    // produces the response.
                    return this.CallAction("app", "AnnualPurchasingPlanEdit", "PublicAfterSaveAcquisitionInternal", Model.ModelKey.Value);
                }
                else
                    this.AddMessageToPanel(MessageType.Error, tmpDeleteAcqResp.ErrorMessage);
            }
            return new EmptyResult();
        }

        #endregion internal actions
    }
}
