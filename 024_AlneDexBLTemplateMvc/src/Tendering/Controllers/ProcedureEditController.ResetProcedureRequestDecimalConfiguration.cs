/*
 * Handles changes to a procedure request's totals and intermedium decimal places. Each change
 * action saves the form, stores the JSON view-model data posted by the client, writes the new
 * value into Model.CurrentRequest, and then calls the data-sheet service to reset the decimal
 * configuration. After that call the version number, base price and lot prices are refreshed,
 * along with format settings, the math model, the questionnaire and the price elements.
 * SaveViewModel sends questionnaire, evaluation and lot JSON to their own handlers and skips any
 * string that is empty. The order matters: SaveViewModel reads the old decimal places from the
 * model, so the new value is assigned only after it returns.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController
    {
        /// <summary>
        /// Builds the reset request entirely from Model, so callers must write the new
        /// decimal-place value onto Model.CurrentRequest before calling it.
        /// </summary>
        private void ResetProcedureRequestDecimalConfiguration()
        {
            AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetResetProcedureRequestDecimalConfigurationResponseMessage response;

            // The client is disposed at the end of the using block, so the response is kept in a
            // variable declared outside it.
            using (var client = new AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetServiceClient())
            {
                var request = new AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetResetProcedureRequestDecimalConfigurationRequestMessage(CurrentUserContext);

                request.SheetId = Model.CurrentRequestData.Value.Id.Value;
                request.SheetOwnerId = Model.CurrentRequest.Value.Id.Value;
                request.SheetIdentifier = Model.CurrentRequestData.Value.UniqueIdentifier.Value;
                request.SheetType = Model.DataSheetType.Value;
                request.TotalsDecimalPlaces = Model.CurrentRequest.Value.TotalsDecimalPlaces.Value;
                request.IntermediumDecimalPlaces = Model.CurrentRequest.Value.IntermediumDecimalPlaces.Value;
                request.RequestAmendmentIdentifier = Model.AmendmentUniqueIdentifier.Value;
                // Only the AmendmentRequest perspective sends AmendmentQuestionnaire; every other
                // perspective sends Questionnaire.
                request.SheetDocumentType = Model.CurrentPerspective != Models.ProcedureEditPerspectiveEnum.AmendmentRequest ? AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentTypeDataContract.Questionnaire : AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentTypeDataContract.AmendmentQuestionnaire;

                response = client.DataSheetResetProcedureRequestDecimalConfiguration(request);
            }

            // When the response is null, the version number, base price and lot prices keep their
            // current values.
            if (response != null)
            {
                Model.CurrentRequest.Value.VersionNumber.Value = response.SheetOwnerVersionNumber;
                Model.CurrentRequest.Value.BasePrice.Value = response.BasePrice;

                SetLotBasePriceValues(response.Lots);
            }

            // These four refresh steps run whether or not the service returned a response.
            UpdateProcedureFormatSettings();

            AppendProcedureRequestUpdateMathModelAction();

            RefreshQuestionnaire();

            RefreshPriceElements();
        }

        protected override ActionResult ChangeNumberOfTotalsDecimalPlacesInternal()
        {
            // If no new value was posted, nothing is saved and the action still returns an empty
            // result.
            if (ChangeNumberOfTotalsDecimalPlacesNewValueOfTotalsDecimalPlaces.HasValue)
            {
                // The meaning of the six flags is defined in Save; here the form is saved before
                // the JSON view models are stored.
                Save(false, true, false, false, false, false);

                if (SaveViewModel(ChangeNumberOfTotalsDecimalPlacesViewModelsDataJSONStringBusinessItemValues,
                    ChangeNumberOfTotalsDecimalPlacesViewModelsDataJSONPricelistLineValues,
                    ChangeNumberOfTotalsDecimalPlacesViewModelsDataJSONStringEvaluation,
                    ChangeNumberOfTotalsDecimalPlacesviewModelsDataJSONLotValues))
                {
                    // Assigned only after SaveViewModel has used the previous TotalsDecimalPlaces,
                    // and only just before the reset call reads the new one.
                    Model.CurrentRequest.Value.TotalsDecimalPlaces.Value = ChangeNumberOfTotalsDecimalPlacesNewValueOfTotalsDecimalPlaces.Value;

                    ResetProcedureRequestDecimalConfiguration();
                }
            }

            return new EmptyResult();
        }

        protected override ActionResult ChangeNumberOfIntermediumDecimalPlacesInternal()
        {
            // Same sequence as the totals action, but it changes IntermediumDecimalPlaces instead.
            if (ChangeNumberOfIntermediumDecimalPlacesNewValueOfIntermediumDecimalPlaces.HasValue)
            {
                Save(false, true, false, false, false, false);

                if (SaveViewModel(ChangeNumberOfIntermediumDecimalPlacesViewModelsDataJSONStringBusinessItemValues,
                    ChangeNumberOfIntermediumDecimalPlacesViewModelsDataJSONPricelistLineValues,
                    ChangeNumberOfIntermediumDecimalPlacesViewModelsDataJSONStringEvaluation,
                    ChangeNumberOfIntermediumDecimalPlacesviewModelsDataJSONLotValues))
                {
                    // Set after SaveViewModel so the questionnaire save still receives the old
                    // intermedium value.
                    Model.CurrentRequest.Value.IntermediumDecimalPlaces.Value = ChangeNumberOfIntermediumDecimalPlacesNewValueOfIntermediumDecimalPlaces.Value;

                    ResetProcedureRequestDecimalConfiguration();
                }
            }

            // The response body is empty whichever branch was taken.
            return new EmptyResult();
        }

        /// <summary>
        /// Emits a script element that calls the named client function with the integer. For
        /// example, actionName "f" with valueToUpdate 3 writes f(3); between the script tags.
        /// </summary>
        private void WriteCallActionToUpdateClientSide(string actionName, int valueToUpdate)
        {
            using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
            {
                htmlWriter.Write("<script language=\"javascript\" type=\"text/javascript\">");
                htmlWriter.Write($"{actionName}({valueToUpdate});");
                htmlWriter.Write("</script>");
            }
        }

        /// <summary>
        /// Supports only the three names below. A null or empty name raises ArgumentNullException,
        /// and any other name raises ArgumentException.
        /// </summary>
        protected override Type GetViewModelType(string viewModelName)
        {
            if (string.IsNullOrEmpty(viewModelName))
            {
                throw new ArgumentNullException(nameof(viewModelName));
            }

            Type viewModelType = null;

            switch (viewModelName)
            {
                case "BusinessItemValues":
                    viewModelType = typeof(AlneDex.BLTemplate.Mvc.DataSheet.Models.BusinessItemValuesViewModel);
                    break;

                case "PricelistLineValues":
                    viewModelType = typeof(AlneDex.BLTemplate.Mvc.DataSheet.Models.PriceListLineValuesViewModel);
                    break;

                case "LotValues":
                    viewModelType = typeof(AlneDex.BLTemplate.Mvc.DataSheet.Models.LotValuesViewModel);
                    break;

                default:
                    throw new ArgumentException($"The type from the view model named \"{viewModelName}\" its not supported!", nameof(viewModelName));
            }

            return viewModelType;
        }

        /// <summary>
        /// Save's a given JSON string into a corresponding view model inside the request's data sheet
        /// </summary>
        /// <param name="JSONBusinessItemValues">Escaped JSON string containing the business item values of the request's data sheet</param>
        /// <param name="JSONPriceListLineValues">Escaped JSON string containing the pricelist line values of the request's data sheet</param>
        /// <param name="JSONEvaluationData">Escaped JSON string containing the evaluations of the request's data sheet</param>
        /// <param name="JSONLotValues">Escaped JSON string containing the lot values of the request's data sheet</param>
        public bool SaveViewModel(string JSONBusinessItemValues, string JSONPriceListLineValues, string JSONEvaluationData, string JSONLotValues)
        {
            #region Questionnaire

            // The questionnaire is saved when either of the two strings has content; the other
            // string is passed through even if it is empty.
            if (!string.IsNullOrEmpty(JSONBusinessItemValues) || !string.IsNullOrEmpty(JSONPriceListLineValues))
            {
                int? sheetOwnerVersionNumber;

                // These are read from the model before any caller changes them, so the data sheet
                // controller receives the previous decimal places. Note that the argument order is
                // intermedium first, then totals.
                short? previousMathModelDecimalPlaces = Model.CurrentRequest.Value.TotalsDecimalPlaces.Value;
                short? previousMathModelIntermediumDecimalPlaces = Model.CurrentRequest.Value.IntermediumDecimalPlaces.Value;

                var dataSheetManagerController = GetQuestionnaireController();

                // Technical note: NO SAVE LOT VALUES INSIDE SaveDataSheetViewModel METHOD
                sheetOwnerVersionNumber = dataSheetManagerController.SaveDataSheetViewModel(JSONBusinessItemValues, JSONPriceListLineValues,
                    previousMathModelIntermediumDecimalPlaces, previousMathModelDecimalPlaces);

                // The model's version number changes only when the data sheet controller returns
                // one.
                if (sheetOwnerVersionNumber.HasValue)
                {
                    Model.CurrentRequest.Value.VersionNumber.Value = sheetOwnerVersionNumber;
                }
            }

            #endregion Questionnaire

            #region Evaluation

            if (!string.IsNullOrEmpty(JSONEvaluationData))
            {
                var evaluationController = GetEvaluationController();
                // The evaluation JSON is handed over through the evaluation controller's model,
                // which its SaveViewModel then reads.
                evaluationController.Model.JSONEvaluationData.Value = JSONEvaluationData;
                evaluationController.SaveViewModel();
            }

            #endregion Evaluation

            // Lot values are saved last and independently of whether the questionnaire branch ran.
            if (!string.IsNullOrEmpty(JSONLotValues))
            {
                SaveLotsViewModel(JSONLotValues);
            }

            // Always returns true, so the callers' follow-up steps run whenever this method
            // finishes without an exception.
            return true;
        }
    }
}
