/*
 * Handles edits to the lots of a procedure request and the lots context menu. Both edit handlers
 * find the posted row in the flat-tree data stored under LOTS_TREE_DATA_KEY, reload that row's lot
 * into Model.EditingLot, apply the new value, persist it and then call ClearLotsModelObjects. The
 * context menu gets a visibility delegate, a template download link and an Excel import link. The
 * export handler asks the tendering service for a lot template and writes a redirect to it. Every
 * handler returns an EmptyResult, so page changes come from messages, triggers or written output.
 */
using System;
using System.Linq;
using System.Web.Mvc;

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.CommonBusiness.Mvc.Categories.Models;
using System.Web.UI;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Specialized;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : Generated.ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        #region OnLotNameUpdatedInternal

        protected override ActionResult OnLotNameUpdatedInternal()
        {

            // A null or empty name skips the lookup and only posts an error message to the panel.
            if (!string.IsNullOrEmpty(OnLotNameUpdatedNewInputLotName))
            {
                // The cast assumes the element data under this key is a MVCViewFlatTreeData,
                // otherwise it throws InvalidCastException.
                var data = (MVCViewFlatTreeData)GetElementData(LOTS_TREE_DATA_KEY);

                // When no row matches the posted row id, FirstOrDefault gives null and the handler
                // does nothing further.
                var row = data.TreeData.AllChildRows.Where(m => m.Id.Equals(OnLotNameUpdatedFlatTreeRowDataId)).FirstOrDefault();

                if (row != null)
                {
                    // Only the tagged lot's id is used; the lot itself is reloaded through
                    // LotModel.GetById.
                    var lotModel = row.RowCreator.GetTag() as LotModel;

                    Model.EditingLot.Value = LotModel.GetById(lotModel.Id.Value.Value);

                    // CategoryId wraps a nullable id, so a category is loaded only when both
                    // layers have a value and the id is positive; a missing id, 0 or -3 each give
                    // an empty CategorizationModel.
                    if (Model.EditingLot.Value.CategoryId.HasValue)
                    {
                        var categoryId = Model.EditingLot.Value.CategoryId.Value;

                        if (categoryId.HasValue && categoryId.Value > 0)
                        {
                            Model.EditingLotCategory.Value = CategorizationModel.GetById(Model.EditingLot.Value.CategoryId.Value.Value);
                        }
                        else
                        {
                            Model.EditingLotCategory.Value = new CategorizationModel();
                        }
                    }
                    else
                    {
                        Model.EditingLotCategory.Value = new CategorizationModel();
                    }

                    // The new name is set on the reloaded lot, after its category has been
                    // resolved.
                    Model.EditingLot.Value.Name.Value = OnLotNameUpdatedNewInputLotName;                
                    
                    // Called while Model.EditingLot still holds the renamed lot; the clearing step
                    // comes afterward.
                    UpdateProcedureRequestLot();
                    //Limpar information
                    ClearLotsModelObjects(Model);
                }

            }
            else
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, TenderingMessages.LotNameEmptyValidationMessage.Value);
            }

            return new EmptyResult();
        }

        #endregion

        #region OnLotLimitSmallCompaniesUpdatedInternal

        protected override ActionResult OnLotLimitSmallCompaniesUpdatedInternal()
        {
            // A null flag leaves everything unchanged and, unlike the rename handler, posts no
            // message.
            if (OnLotLimitSmallCompaniesUpdatedNewInputLotLimitSmallCompanies.HasValue)
            {
                var data = (MVCViewFlatTreeData)GetElementData(LOTS_TREE_DATA_KEY);

                var row = data.TreeData.AllChildRows.Where(m => m.Id.Equals(OnLotLimitSmallCompaniesUpdatedFlatTreeRowDataId)).FirstOrDefault();

                if (row != null)
                {
                    var lotModel = row.RowCreator.GetTag() as LotModel;

                    Model.EditingLot.Value = LotModel.GetById(lotModel.Id.Value.Value);
                    Model.EditingLot.Value.LimitRepliesToSmallCompanies.Value = OnLotLimitSmallCompaniesUpdatedNewInputLotLimitSmallCompanies;

                    using (TenderingServiceClient client = new TenderingServiceClient())
                    {
                        // The request carries the current user context, the procedure request id
                        // and the edited lot converted to its service form.
                        var request = new EditLotFromProcedureRequestRequestMessage(UserContext.CurrentUserContext);
                        request.ProcedureRequestId = Model.CurrentRequest.Value.Id.Value.Value;
                        request.LotToEdit = TenderingModelsAdapter.Transform(Model.EditingLot.Value);

                        var response = client.EditLotFromProcedureRequest(request);

                        // The editing lot is replaced by the model built from the lot the service
                        // returned.
                        Model.EditingLot.Value = Model.UpdateLot(response.SavedLot);
                    }

                    // Retagging the row with the saved lot lets later edits on this row start from
                    // the service's version.
                    row.RowCreator.SetTag(Model.EditingLot.Value);
                    FixLotsTreeDataConfiguration();
                    ClearLotsModelObjects(Model);
                }
            }

            return new EmptyResult();
        }

        #endregion

        public override void InitializeLotsContextMenuElement()
        {
            // The base menu is built first; only its title, CSS class, visibility and extra links
            // are set here.
            base.InitializeLotsContextMenuElement();

            _cmLotsContextMenu.ButtonTitle = MarketplaceSentences.TenderingSupportMessages.RequestImportLotsUseExcel;
            _cmLotsContextMenu.MenuButtonCssClass = "ContextMenuButtonGrey";

            // The delegate is evaluated whenever visibility is read, so it follows the model's
            // state at that time. The menu shows only in UpdateProcedure, or in AmendmentRequest
            // with a current amendment whose state is "InEdition". It also needs the lots import
            // status not to be 0, with a missing status counting as not 0, and DefineLots to be
            // true. For example, UpdateProcedure with import status 0 hides it.
            _cmLotsContextMenu.IsVisible = new DelegateValueWrapper<bool?>(delegate
            {
                if (object.Equals(Model.CurrentPerspective, ProcedureEditPerspectiveEnum.UpdateProcedure) ||
                    (object.Equals(Model.CurrentPerspective, ProcedureEditPerspectiveEnum.AmendmentRequest) && Model.CurrentAmendment != null && Model.CurrentAmendment.Value != null &&
                     object.Equals(Model.CurrentAmendment.Value.State.Value, "InEdition")))
                {
                    if (!(Model.CurrentRequest.Value.ImportRequestLotsStatus.HasValue && Model.CurrentRequest.Value.ImportRequestLotsStatus.Value.HasValue && Model.CurrentRequest.Value.ImportRequestLotsStatus.Value.Value == 0) &&
                        (Model.CurrentRequest.Value.DefineLots.HasValue && Model.CurrentRequest.Value.DefineLots.Value.HasValue && Model.CurrentRequest.Value.DefineLots.Value.Value))
                    {
                        // The final gate is the IsImportMultipleLotsAvailable flag, and only an
                        // exact true shows the menu.
                        return object.Equals(Model.IsImportMultipleLotsAvailable.Value.Value, true);
                    }
                }

                return false;
            });

            // Each link is always visible on its own, so the menu's visibility decides whether
            // either can be seen.
            MVCViewLink btnLinkDownloadLotsTemplate = new MVCViewLink()
            {
                Controller = this,
                Id = "btnLinkDownloadLotsTemplate",
                Text = MarketplaceSentences.TenderingSupportMessages.RequestImportLotsDownloadTemplate,
                IsVisible = BooleanValueWrapper.TRUE
            };

            // Clicking calls the ExportLotsTemplate action as an AJAX GET and blocks the form
            // while it runs.
            btnLinkDownloadLotsTemplate.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = "Tendering",
                ControllerName = "ProcedureEdit",
                ActionName = "ExportLotsTemplate",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get
            });

            _cmLotsContextMenu.Links.Add(btnLinkDownloadLotsTemplate);

            MVCViewLink btnImportExcelLots = new MVCViewLink()
            {
                Controller = this,
                Id = "btnImportExcelLots",
                Text = MarketplaceSentences.TenderingSupportMessages.RequestImportLotsImportLotsAndPrices,
                IsVisible = BooleanValueWrapper.TRUE
            };

            // Clicking opens the import mode selection in a 300-high modal with no title that Esc
            // does not close.
            btnImportExcelLots.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
            {
                ModalDialogId = "RequestLotsImportSelectModeModalId",
                EscClose = false,
                AreaName = "Tendering",
                ControllerName = "RequestLotsImportSelectModeSupport",
                ActionName = "SelectMode",
                IframeScrollBar = false,
                ShowTitle = false,
                ModalClose = false,
                DialogHeight = 300,
            });

            _cmLotsContextMenu.Links.Add(btnImportExcelLots);
        }

        protected override ActionResult ExportLotsTemplateInternal()
        {
            // The response is declared outside the using block so the service client is disposed
            // before any output is written.
            ExportRequestLotTemplateResponseMessage response = null;

            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                ExportRequestLotTemplateRequestMessage request = new ExportRequestLotTemplateRequestMessage(CurrentUserContext);
                request.RequestUniqueIdentifier = Model.CurrentRequest.Value.UniqueIdentifier.Value;
                request.ExportSaveFormat = CurrentUserContext.ExportFormat;

                response = client.ExportRequestLotTemplate(request);
            }

            // A redirect is written only for a successful response with a file id; in any other
            // case the action writes nothing.
            if (response != null && response.Success && !String.IsNullOrEmpty(response.TemplateFileId))
            {
                using (HtmlTextWriter output = this.CreateHtmlTextWriter())
                {
                    // The template file id is passed as the redirect target.
                    this.WriteRedirectToUrl(output, response.TemplateFileId, true);
                }
            }

            return new EmptyResult();
        }
    }    
}
