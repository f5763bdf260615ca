/*
 * Handles the comparative map's selection, line-visibility, edit-mode and Excel-export actions,
 * keeping their state in Model. Selection requests are routed by a select flag and by whether a
 * line id was posted, to add or remove either one line or the full selection for a source and
 * supplier, and any rows that come back are refreshed. The six collapse/expand actions each set
 * one of three hide flags and rebuild the top menu. Entering edit mode marks the analysis as
 * edited on the tendering service unless it is already marked. Leaving edit mode saves posted line
 * values, clears client view models and recalculates analysis information, and export saves values
 * the same way before requesting a file and redirecting to it.
 */
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Mvc.Marketplace.Tendering.Common;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Services.Contracts.Files;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.UI;using System.Collections;using System.Linq;using System.Text;using System.IO;using System;using Fenlalio.CommonLibrary.Messages;using Fenlalio.CommonLibrary.MvcBase;using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;using AlneDex.Services.Community.Contracts;using AlneDex.BLTemplate.Mvc.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BusinessItemLineMapController : BusinessItemLineMapControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        /// <summary>
        /// SelectItemInternal
        /// </summary>
        protected override System.Web.Mvc.ActionResult SelectItemInternal()
        {
            // Stays null when the guard below fails or a helper returns nothing, and RefreshRows
            // is then skipped.
            CustomListDataContract<ComparativeMapLineDataContract> resultingDataContracts = null;
            // A select flag, a source identifier and a supplier code must all be present; if any
            // is missing the request is not a selection change, so only the posted view models are
            // saved.
            if (SelectItemSelect.HasValue && !String.IsNullOrEmpty(SelectItemSourceIdentifier) && !String.IsNullOrEmpty(SelectItemSupplierCode))
            {
                // True adds and false removes; in both branches a non-null line id narrows the
                // change to that line, so for example Select=true with no line id calls
                // AddFullSelectionItem.
                if (SelectItemSelect.Value)
                {
                    if (SelectItemLineId != null)
                    {
                        resultingDataContracts = AddLineSelectionItem(SelectItemSourceIdentifier, SelectItemSupplierCode, SelectItemLineId, SelectItemLot, SelectItemViewModelsDataJSONString);
                    }
                    else
                    {
                        resultingDataContracts = AddFullSelectionItem(SelectItemSourceIdentifier, SelectItemSupplierCode, SelectItemLot, SelectItemViewModelsDataJSONString);
                    }
                }
                else
                {
                    if (SelectItemLineId != null)
                    {
                        resultingDataContracts = RemoveLineSelectionItem(SelectItemSourceIdentifier, SelectItemSupplierCode, SelectItemLineId, SelectItemLot, SelectItemViewModelsDataJSONString, true);
                    }
                    else
                    {
                        resultingDataContracts = RemoveFullSelectionItem(SelectItemSourceIdentifier, SelectItemSupplierCode, SelectItemLot, SelectItemViewModelsDataJSONString);
                    }
                }

                // Rows are refreshed only when the helper returned a result.
                if (resultingDataContracts != null)
                {
                    RefreshRows(resultingDataContracts ,true);
                }
            }
            else
            {
                //no option selected, e.g. input fields were clicked
                SaveViewModels(SelectItemViewModelsDataJSONString, true);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Each collapse/expand action sets one hide flag and then rebuilds the top menu, so its
        /// options follow the new flag value.
        /// </summary>
        protected override ActionResult CollapseRemovedLinesInternal()
        {
            Model.HideRemovedLines.Value = true;
            UpdateTopMenuOptions();

            return new EmptyResult();
        }


        protected override ActionResult ExpandRemovedLinesInternal()
        {
            Model.HideRemovedLines.Value = false;
            UpdateTopMenuOptions();

            return new EmptyResult();
        }

        /// <summary>
        /// Same pattern as the removed-lines actions, applied to HideExtraLines.
        /// </summary>
        protected override ActionResult CollapseExtraLinesInternal()
        {
            Model.HideExtraLines.Value = true;
            UpdateTopMenuOptions();

            return new EmptyResult();
        }


        protected override ActionResult ExpandExtraLinesInternal()
        {
            Model.HideExtraLines.Value = false;
            UpdateTopMenuOptions();

            return new EmptyResult();
        }

        /// <summary>
        /// Same pattern again, applied to HideAlternativeLines.
        /// </summary>
        protected override ActionResult CollapseAlternativeLinesInternal()
        {
            Model.HideAlternativeLines.Value = true;
            UpdateTopMenuOptions();

            return new EmptyResult();
        }


        protected override ActionResult ExpandAlternativeLinesInternal()
        {
            Model.HideAlternativeLines.Value = false;
            UpdateTopMenuOptions();

            return new EmptyResult();
        }

        protected override ActionResult MakeMapEditableInternal()
        {
            // Posted view models are saved first, so they are kept even when the service call
            // fails and the method returns early.
            SaveViewModels(MakeMapEditableViewModelsDataJSONString, true);
            // ComparativeAnalysisWasEdited holds an outer wrapper around a nullable bool; a
            // missing wrapper, a null value or false all count as not yet edited and lead to the
            // service call, and only an explicit true skips it.
            if (!Model.CurrentAnalysis.Value.ComparativeAnalysisWasEdited.HasValue ||
                !Model.CurrentAnalysis.Value.ComparativeAnalysisWasEdited.Value.HasValue ||
                !Model.CurrentAnalysis.Value.ComparativeAnalysisWasEdited.Value.Value)
            {
                using (var svcClient = new TenderingServiceClient())
                {
                    MarkComparativeAnalysisAsEditedRequestMessage reqMessage = new MarkComparativeAnalysisAsEditedRequestMessage(CurrentUserContext);
                    reqMessage.ComparativeAnalysisUniqueIdentifier = Model.CurrentAnalysis.Value.UniqueIdentifier.Value;

                    var resp = svcClient.MarkComparativeAnalysisAsEdited(reqMessage);
                    // On success the local edited flag is set as well, so later calls take the
                    // else branch without contacting the service.
                    if (resp.Success)
                    {
                        Model.CurrentAnalysis.Value.ComparativeAnalysisWasEdited.Value = true;
                        Model.IsMapInEdition.Value = true;
                        ResetMapTree();
                    }
                    else
                    {
                        // On failure a warning is shown and IsMapInEdition is left unchanged, so
                        // the map does not enter edit mode.
                        AddMessageToPanel(MessageType.Warning, GetGlobalSentenceValue(resp.ErrMessage, resp.DefaultErrMessage));
                        return new EmptyResult();
                    }
                }
            }
            else
            {
                Model.IsMapInEdition.Value = true;
                ResetMapTree();
            }

            return new EmptyResult();
        }
        protected override ActionResult FinishMapEditionInternal()
        {
            // Without posted data nothing is saved, but the map still leaves edit mode below.
            if (!string.IsNullOrEmpty(FinishMapEditionViewModelsDataJSONString))
            {
                SaveViewModels(FinishMapEditionViewModelsDataJSONString, true);

                // The posted lines are read as BusinessItemLineValuesViewModel and persisted under
                // the process number held in PPINumber.
                var lineViewModels = GetViewModels<BusinessItemLineValuesViewModel>(FinishMapEditionViewModelsDataJSONString, typeof(BusinessItemLineValuesViewModel));

                ComparativeAnalysisEditController.SaveBusinessItemLineValuesFromViewModel(lineViewModels, CurrentUserContext, Model.PPINumber.Value);

                using (var writer = CreateHtmlTextWriter())
                {
                    // Once the values are persisted, the instruction to clear the client's view
                    // models is written to the response.
                    WriteClearViewModelsInstruction(writer);
                }
            }

            Model.IsMapInEdition.Value = false;
            ResetMapTree();

            // Analysis information is recalculated after leaving edit mode, with a null argument.
            CalculateAnalysisInformation(null);

            return new EmptyResult();
        }

        protected override ActionResult ExportToExcelInternal()
        {
            // Pending line values are persisted before exporting, as in FinishMapEditionInternal,
            // but SaveViewModels is not called and edit mode is not changed.
            if (!string.IsNullOrEmpty(ExportToExcelViewModelsDataJSONString))
            {
                var lineViewModels = GetViewModels<BusinessItemLineValuesViewModel>(ExportToExcelViewModelsDataJSONString, typeof(BusinessItemLineValuesViewModel));

                ComparativeAnalysisEditController.SaveBusinessItemLineValuesFromViewModel(lineViewModels, CurrentUserContext, Model.PPINumber.Value);

                using (var writer = CreateHtmlTextWriter())
                {
                    WriteClearViewModelsInstruction(writer);
                }
            }

            ExportComparativeMapToExcel();

            return new EmptyResult();
        }

        /// <summary>
        /// Builds the export request from Model and the user context, calls the tendering service,
        /// then reports the outcome in the message panel.
        /// </summary>
        private void ExportComparativeMapToExcel()
        {


            ComparativeMapExportResponseMessage response;
            using (TenderingServiceClient _tenderingService = new TenderingServiceClient())
            {
                var request = new ComparativeMapExportRequestMessage(CurrentUserContext);
                // Requires a comparative analysis id: the two Value reads unwrap the outer wrapper
                // and then the inner nullable.
                request.ComparativeAnalysisId = Model.ComparativeAnalysisId.Value.Value;
                request.BusinessItemConfigName = (string)Model.BusinessItemConfigName;
                // A null DisplayFenlalioTrust is sent as false.
                request.DisplayFenlalioTrust = Model.DisplayFenlalioTrust.Value.HasValue ? Model.DisplayFenlalioTrust.Value.Value : false;
                request.ExportSaveFormat = CurrentUserContext.ExportFormat;

                // The request info carries the application, company, user, buyer-side process code
                // and both language codes from the current context.
                request.Info = new RequestMessageInfo
                {
                    ApplicationName = CommonSettings.ApplicationName,
                    CompanyCode = CurrentUserContext.CurrentCompanyCode,
                    UserCode = CurrentUserContext.UserCode,
                    ProcessCodeBuyerSide = Model.PPINumber.Value,
                    LanguageCode = CurrentUserContext.GetLanguageCode(),
                    HorizontalLanguageCode = CurrentUserContext.GetHorizontalLanguageCode()
                };
                response = _tenderingService.ComparativeMapExport(request);
            }

            // When the service reports export errors, only the error message is shown and no
            // redirect is written.
            if (response.ErrorsDuringExport)
            {
                AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.BusinessItemLineMapExportError.Value);
            }
            else
            {
                // On success the confirmation is added before the redirect to the file's URI is
                // written.
                AddMessageToPanel(MessageType.Confirmation, BusinessLineSentences.TenderingMessages.BusinessItemLineMapExportSuccess.Value);

                using (var writer = CreateHtmlTextWriter())
                {
                    WriteRedirectToUrl(writer, response.ExportedFileUri, true, false, false);
                }
            }
        }
    }
}
