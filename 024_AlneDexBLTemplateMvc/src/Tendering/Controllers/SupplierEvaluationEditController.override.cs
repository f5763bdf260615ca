/*
 * Customizes the generated supplier evaluation edit controller. The read-only view perspective
 * disables the model. The save actions send the current evaluation to the tendering service, merge
 * the saved result back into the model and add a success message. Save-and-return then closes the
 * modal in the popup perspective, or writes a redirect to the supplier evaluation management
 * index. Saving view models parses answer values and price-list line values from JSON strings,
 * sends them to the data sheet service for the evaluation's sheet, and tells the client to clear
 * its view models.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    // libs
    using System;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.UI;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Contracts.DataSheet;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Controllers.Generated;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.BLTemplate.Mvc.DataSheet.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.DataSheetManager.DataSheet.Controllers;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcLib.STS;

    public class SupplierEvaluationEditController : Generated.SupplierEvaluationEditControllerGenerated
    {
        /// <summary>
        /// The base setup runs first. The view perspective then turns IsEnabled off, and the
        /// questionnaire creator copies that value onto the embedded data sheet model.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            if (this.Model.CurrentPerspective == SupplierEvaluationEditPerspectiveEnum.SupplierEvaluationView)
            {
                this.Model.IsEnabled = false;
            }
        }

        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            // The response stays empty; feedback reaches the user through the message panel that
            // Save fills.
            this.Save();
            return new EmptyResult();
        }

        protected override ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            this.Save();
            // In the popup perspective the modal is closed instead of navigating away.
            if (this.Model.CurrentPerspective == SupplierEvaluationEditPerspectiveEnum.SupplierEvaluationUpdatePopupView)
            {
                return this.CloseModal();
            }
            
            // Other perspectives get a redirect instruction written to the response, which is why
            // an empty result follows.
            using (HtmlTextWriter hw = this.CreateHtmlTextWriter())
            {
                this.WriteRedirectToAction(hw, "Tendering", "SupplierEvaluationManagement", "Index", null, false);
            }

            return new EmptyResult();
        }

        protected override ActionResult SaveViewModelInternal()
        {
            this.SaveValuesFromViewModel(
                 this.SaveViewModelViewModelsDataJSONStringBusinessItemValues,
                this.SaveViewModelViewModelsDataJSONPricelistLineValues
                );
            
            return new EmptyResult();
        }

        /// <summary>
        /// Builds the request with the current user context and the evaluation converted to a
        /// service contract. The two-argument Transform rebuilds the model value from the existing
        /// value and the saved contract in the response. An exception from the service call
        /// propagates, and no success message is added.
        /// </summary>
        private void Save()
        {
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                SaveSupplierEvaluationRequestMessage request = new SaveSupplierEvaluationRequestMessage(this.CurrentUserContext);
                request.SupplierEvaluation = TenderingModelsAdapter.Transform(this.Model.CurrentSupplierEvaluation.Value);
                var response = client.SaveSupplierEvaluation(request);
                this.Model.CurrentSupplierEvaluation.Value = TenderingModelsAdapter.Transform(this.Model.CurrentSupplierEvaluation.Value, response.SavedSupplierEvaluation);
                // The success message is built from the supplier evaluation and update resource
                // keys.
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, this.BuildEntitiesSuccessMessages(
                    MessagesResourceKeyNames.Marketplace.BLAllModulesMasterDataSupplier.SupplierEvaluation,
                    "Supplier Evaluation",
                    MessagesResourceKeyNames.Common.Update
                    ));
            }
        }

        /// <summary>
        /// An empty or null string leaves its list null, and that null is passed on to the helper
        /// as is.
        /// </summary>
        private void SaveValuesFromViewModel(string businessItemValues, string businessItemLineValues)
        {
            CustomList<BusinessItemValuesViewModel> businessItemValuesViewModel = null;
            CustomList<PriceListLineValuesViewModel> priceListItemValuesViewModel = null;

            if (!string.IsNullOrEmpty(businessItemValues))
            {
                businessItemValuesViewModel = this.GetViewModels<BusinessItemValuesViewModel>(businessItemValues);
            }
            
            if (!string.IsNullOrEmpty(businessItemLineValues))
            {
                priceListItemValuesViewModel = this.GetViewModels<PriceListLineValuesViewModel>(businessItemLineValues);
            }
                       
            CustomListDataContract<DataSheetAnswerViewModelDataContract> dataSheetAnswerViewModelData = DataSheetControllersHelper.Transform(businessItemValuesViewModel);
            CustomListDataContract<ViewModelDataContract> biLViewModelData = DataSheetControllersHelper.ConvertViewModels(priceListItemValuesViewModel);

            using (DataSheetServiceClient client = new DataSheetServiceClient())
            {
                DataSheetBaseRequestMessage request = new DataSheetBaseRequestMessage(UserContext.CurrentUserContext);
                // The sheet is addressed by both the id and the unique identifier of the
                // evaluation's data, so the data must be present.
                request.SheetId = this.Model.CurrentSupplierEvaluation.Value.Data.Value.Id.Value;
                request.SheetIdentifier = this.Model.CurrentSupplierEvaluation.Value.Data.Value.UniqueIdentifier.Value;
                request.SheetType = this.Model.DataSheetType.Value;
                // Uses the same document type that the questionnaire creator sets on the embedded
                // sheet.
                request.SheetDocumentType = DataSheetDocumentTypeDataContract.DataSheetView;
                request.ItemValuesToUpdate = dataSheetAnswerViewModelData;
                request.BILViewModel = biLViewModelData;
                client.DataSheetBase(request);
            }
            
            // Once the values are sent, the client is told to clear its pending view models.
            using (HtmlTextWriter hw = this.CreateHtmlTextWriter())
            {
                this.WriteClearViewModelsInstruction(hw);
            }
        }
        /// <summary>
        /// Maps the two supported names to their types; the match is exact and case-sensitive. For
        /// example, "PriceListLineValues" gives PriceListLineValuesViewModel. A null or empty name
        /// throws ArgumentNullException, and any other name throws ArgumentException.
        /// </summary>
        protected override Type GetViewModelType(string viewModelName)
        {
            if (string.IsNullOrEmpty(viewModelName))
            {
                throw new ArgumentNullException("viewModelName");
            }

            Type result = null;
            switch (viewModelName)
            {
                case "BusinessItemValues":
                    result = typeof(BusinessItemValuesViewModel);
                    break;
                case "PriceListLineValues":
                    result = typeof(PriceListLineValuesViewModel);
                    break;
                default:
                    throw new ArgumentException(string.Format("The type from the view model named \"{0}\" its not supported!", viewModelName), "viewModelName");
            }

            return result;
        }
    }
}
