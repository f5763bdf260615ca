/*
 * Handles three actions of the buyer catalog edit view that write rendered HTML through a writer
 * and return an empty result. OnLotUpdate copies the edited fields from a popup lot model into the
 * matching lot of the current catalog and saves that lot through the tendering service. It then
 * merges the returned lot, outlines and division updates back into the model, re-renders the lots
 * grid, and refreshes the questionnaire rows and the evaluation. The other two actions
 * re-initialize and render the supplier or contract authority controls, and problems are reported
 * as panel messages.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Controller for buyer catalog editing view
    /// </summary>
    public partial class BuyerCatalogEditController : BuyerCatalogEditControllerGenerated
    {
        public ActionResult OnLotUpdate(string popupModelKey)
        {
            // Lots can't change while the current qualified contract authority or the catalog
            // supplier data has child nodes, and in that case only a warning is shown.
            if ((Model.CurrentQualifiedCntAuth != null && Model.CurrentQualifiedCntAuth.HasValue && Model.CurrentQualifiedCntAuth.Value.ChildNodesCount > 0)
                || (Model.CurrentCatalog.Value.CatalogSupplierData != null && Model.CurrentCatalog.Value.CatalogSupplierData.HasValue && Model.CurrentCatalog.Value.CatalogSupplierData.Value.ChildNodesCount > 0))
            {
                AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.ChangeLotsValidation.Value);

                return new EmptyResult();
            }

            if (string.IsNullOrEmpty(popupModelKey))
            {
                AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.BuyerCatalogEditUpdateExistingLotPopUpKey.Value);

                return new EmptyResult();
            }

            // The popup's model is looked up by its key, and a null result means the popup state
            // can't be found.
            LotEditModel lotModel = GetModelInstance<LotEditModel>(popupModelKey);

            if (lotModel == null)
            {
                AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.BuyerCatalogEditUpdateExistingLotError.Value);

                return new EmptyResult();
            }

            // The catalog lot is matched to the popup's lot by identifier value.
            LotModelValueNode lot = Model.CurrentCatalog.Value.Lots.Value.FirstOrDefault(candidate => candidate.Value.Identifier.Value == lotModel.CurrentLot.Value.Identifier.Value);

            // Only these five fields come from the popup; every other field keeps its catalog
            // value until the service's returned lot replaces it.
            lot.Value.Name.Value = lotModel.CurrentLot.Value.Name.Value;
            lot.Value.Description.Value = lotModel.CurrentLot.Value.Description.Value;
            lot.Value.VirtualCategory.Value = lotModel.CurrentLot.Value.VirtualCategory.Value;
            lot.Value.SelectedMainCategory.Value = lotModel.CurrentLot.Value.SelectedMainCategory.Value;
            lot.Value.IsCategoryInherited.Value = lotModel.CurrentLot.Value.IsCategoryInherited.Value;
     
            DataSheetManagerModel dataModel = GetModelInstance<DataSheetManagerModel>(Model.QuestionnaireModelKey.Value);
            BusinessItemOutlineModel reqLotOutline = null;
            BusinessItemOutlineModel resLotOutline = null;

            using (TenderingServiceClient serviceClient = new TenderingServiceClient())
            {
                // The reply division id is sent as null when there is no current reply division.
                SaveLotForBuyerCatalogRequestMessage reqMessage = new SaveLotForBuyerCatalogRequestMessage(CurrentUserContext)
                {
                    LotToPersist = lot.Value.Transform(),
                    RequestDivisionId = Model.CurrentRequestDivision.Value.Id.Value.Value,
                    ReplyDivisionId = Model.CurrentReplyDivision.HasValue ? Model.CurrentReplyDivision.Value.Id.Value : (long?)null
                };

                SaveLotForBuyerCatalogResponseMessage resMessage = serviceClient.SaveLotForBuyerCatalog(reqMessage);

                // Each outline stays null unless Transform yields one, and the matching
                // questionnaire row is refreshed further down only for a non-null outline.
                reqLotOutline = reqLotOutline.Transform(resMessage.RequestLotOutline);
                resLotOutline = resLotOutline.Transform(resMessage.ReplyLotOutline);

                // The lot from the service replaces the locally edited values, so the grid shows
                // what was saved.
                lot.Value = lot.Value.Transform(resMessage.UpdateLot);

                // Division updates are optional; when present, the request division is rebuilt and
                // the questionnaire data model's current division is synced with it.
                if (resMessage.DataDivisionUpdates != null)
                {
                    Model.CurrentRequestDivision.Value = Model.CurrentRequestDivision.Value.Transform(resMessage.DataDivisionUpdates);
                    dataModel.CurrentDivision.Value.SimpleUpdate(Model.CurrentRequestDivision.Value);
                }
            }

            // The grid is re-initialized after the model changes so that the rendered HTML
            // reflects the service's values.
            InitializeCatalogLotsGridElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _grdCatalogLotsGrid.Render(writer);
            }

            if (reqLotOutline != null)
            {
                // The request questionnaire gets the request outline and the quotation
                // questionnaire gets the reply outline.
                DataSheetManagerController requestQuestionnaireController = GetQuestionnaireController();
                requestQuestionnaireController.RefreshRow(reqLotOutline);
            }

            if (resLotOutline != null)
            {
                DataSheetManagerController replyQuestionnaireController = GetQuotationQuestionnaireController();
                replyQuestionnaireController.RefreshRow(resLotOutline);
            }

            ReloadAndRefreshEvaluation();

            return new EmptyResult();
        }

        public ActionResult RefreshSuppliersList()
        {
            InitializeQualifiedSuppliersGridElement();
            InitializeSupplierListSelectElement();

            // The supplier list select is made visible before rendering, so it appears with the
            // refreshed grid.
            _selSupplierListSelect.IsVisible = BooleanValueWrapper.TRUE;

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _grdQualifiedSuppliersGrid.Render(writer);
                _selSupplierListSelect.Render(writer);
            }

            return new EmptyResult();
        }

        public ActionResult RefreshBuyersList()
        {
            // Only the contract authorities grid is rebuilt and rendered.
            InitializeContractAuthsGridElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _grdContractAuthsGrid.Render(writer);
            }

            return new EmptyResult();
        }
    }
}
