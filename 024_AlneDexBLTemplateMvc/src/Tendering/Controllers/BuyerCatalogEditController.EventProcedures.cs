/*
 * Handles the buyer confirming the 'Add lot' popup on the catalog edit form. The handler refuses
 * the change when qualified-authority or supplier data already has entries, or when the lot name
 * is already taken. Otherwise it saves the lot through the tendering service and copies the
 * returned lot, question list and outline back into the page model and into the evaluation and
 * questionnaire models. Output goes to the message panel and to the re-rendered lots grid, so each
 * path returns an EmptyResult.
 */
using System.Web.Mvc;
using System.Web.UI;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.MetaModels.Entities;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Interfaces;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.References;

using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Helpers;

using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Contracts.Models;
using AlneDex.Mvc.Evaluation.Models;


using AlneDex.DataSheetManager;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.Services.Marketplace.Contracts;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering;
using gen = AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Controller class for buyer's catalogs.
    /// </summary>
    public partial class BuyerCatalogEditController
    {
        #region Event procedures

        #region On Form Buttons

        /// <summary>
        /// User clicked 'Add lot' button on the 'Add lot' popup
        /// </summary>
        public System.Web.Mvc.ActionResult OnLotAdded(string popupModelKey)
        {
            // Once the qualified authority tree or the catalog's supplier data has any child node,
            // the lot list is locked, and only a warning is shown.
            if ((Model.CurrentQualifiedCntAuth != null && Model.CurrentQualifiedCntAuth.HasValue && Model.CurrentQualifiedCntAuth.Value.ChildNodesCount > 0) || (Model.CurrentCatalog.Value.CatalogSupplierData != null && Model.CurrentCatalog.Value.CatalogSupplierData.HasValue && Model.CurrentCatalog.Value.CatalogSupplierData.Value.ChildNodesCount > 0))
            {
                AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.ChangeLotsValidation.Value);
                return new EmptyResult();
            }

            LotEditModel lotModel = null;
            // Makes sure the lot list exists so the duplicate check and AddChildNode below never
            // run against a null list.
            if (Model.CurrentCatalog.Value.Lots.Value == null)
            {
                Model.CurrentCatalog.Value.Lots.Value = new NodeBase<LotModelValueNode>();
            }
            if (!string.IsNullOrEmpty(popupModelKey))
            {
                lotModel = GetModelInstance<LotEditModel>(popupModelKey);
            }
            // Covers both an empty key and a key whose model is no longer available.
            if (lotModel == null)
            {
                AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.BuyerCatalogEditAddLotToListError.Value);
                return new EmptyResult();
            }

            // Lot names must be unique within the catalog, matched by exact string equality.
            if (Model.CurrentCatalog.Value.Lots.Value.Exists(item => item.Value.Name.Value == lotModel.CurrentLot.Value.Name.Value))
            {
                AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.BuyerCatalogEditAddLotToListDuplicateValidation.Value);
                return new EmptyResult();
            }

            lotModel.CurrentLot.Value.BuyerCatalogLotsId.Value = Model.CurrentCatalog.Value.Id.Value;
            // For a lot that inherits its category, the virtual category is bound to the catalog's
            // categorization system before it is persisted.
            if (lotModel.CurrentLot.Value.IsCategoryInherited.HasValue && lotModel.CurrentLot.Value.IsCategoryInherited.Value.Value && lotModel.CurrentLot.Value.VirtualCategory.HasValue)
            {
                lotModel.CurrentLot.Value.VirtualCategory.Value.MetaModelUniqueName.Value = Model.CategorizationSystemUniqueName.Value;
            } 
            
            // Captured before the service call, because the save replaces CurrentLot.Value with
            // the returned lot. This decides whether the lot is appended to the lists below or
            // only updated in place.
            bool saveSpecification = lotModel.CurrentLot.Value.IsNew;
            BusinessItemOutlineModel qlmlm = null;
            BusinessItemOutlineContainerModel qlmVirtualContainer = null;
            
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                SaveLotForBuyerCatalogRequestMessage request = new SaveLotForBuyerCatalogRequestMessage(CurrentUserContext)
                {
                    LotToPersist = lotModel.CurrentLot.Value.Transform(),
                    RequestDivisionId = Model.CurrentRequestDivision.Value.Id.Value.Value,
                };
                var response = client.SaveLotForBuyerCatalog(request);
                // The saved lot, rebuilt from the response, replaces the popup's copy so that
                // later steps use the stored values.
                lotModel.CurrentLot.Value = lotModel.CurrentLot.Value.Transform(response.UpdateLot);
                qlmlm = TenderingSupportModelsAdapter.Transform(null as BusinessItemOutlineModel, response.RequestLotOutline);
                // The shared question list is replaced only when the service returns one;
                // otherwise the current list is kept.
                if (response.UpdatedQuestionsList != null)
                {
                    Model.QuestionsList.Value = TenderingSupportModelsAdapter.Transform(null as NodeBase<QuestionHelperModelValueNode>, response.UpdatedQuestionsList);
                }
                // The evaluation and questionnaire models are updated only if they are still
                // registered under their keys, and both receive the same question list instance.
                var evaluationModel = GetModelInstance<EvaluationConfigEditModel>(Model.EvaluationModelKey);
                if (evaluationModel != null)
                {
                    evaluationModel.QuestionsList.Value = Model.QuestionsList.Value;
                    // After a lot is added, award by lot is switched off on the evaluation
                    // configuration.
                    evaluationModel.CurrentEval.Value.AwardWillBeMadeByLot.Value = false;
                }
                var questionnaireModel = GetModelInstance<DataSheetManagerModel>(Model.QuestionnaireModelKey);
                if (questionnaireModel != null)
                {
                    questionnaireModel.QuestionsList.Value = Model.QuestionsList.Value;
                }
            }

            if (saveSpecification)
            {
                // Example: a Product lot starts with 1 item, and any other content type starts
                // with 0.
                lotModel.CurrentLot.Value.NumberOfItems.Value = lotModel.CurrentLot.Value.ContentType.Value == LotContentTypeDataContract.Product ? 1 : 0;
                Model.CurrentCatalog.Value.Lots.Value.AddChildNode(new LotModelValueNode(lotModel.CurrentLot.Value));
                // AllLots stores only the lot Id, while the catalog's Lots stores the full lot
                // node.
                Model.AllLots.Value.AddChildNode(lotModel.CurrentLot.Value.Id);
            }

            // The grid and step manager are rebuilt from the updated model before the grid is
            // written out, so the new lot appears in the response.
            InitializeCatalogLotsGridElement();
            InitializeStepManagerElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _grdCatalogLotsGrid.Render(writer);
            }
            // The outline is added to the questionnaire only when the service returned one.
            if (qlmlm != null)
            {
                DataSheetManagerController controller = GetQuestionnaireController();
                controller.OnDivisionUpdated(qlmVirtualContainer);
                controller.AddOutline(qlmlm, string.Empty, string.Empty, DataSheetAddOptionsDataContract.EditMode);
            }
            // Reloads the evaluation so it reflects the new lot and question list.
            ReloadAndRefreshEvaluation();
            return new EmptyResult();
        }

        #endregion

        #endregion
    }
}
