/*
 * Handles user edits on an amendment's change-request settings screen: renaming a lot, toggling a
 * lot's limit on replies to small companies, and changing the intermedium and totals decimal
 * places. The lot handlers find the edited row in the "LotsList" flat tree by its row id, reload
 * that row's lot by id into Model.EditingLot, resolve its category into Model.EditingLotCategory,
 * apply the new value, persist it, and then call ClearLotsModelObjects. The decimal-place handlers
 * first save the posted view-model JSON and apply the new value only when that save succeeds.
 * After that they queue JavaScript actions for the format settings and the math model, then
 * re-render the lots and price-boundary elements. Every handler returns an EmptyResult, so its
 * output is limited to panel messages, queued JavaScript actions and whatever is written to the
 * HTML writer.
 */
using System;
using System.Linq;

using System.Web.Mvc;

using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Interfaces;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.SOA;
using TenderingServiceClient = AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController
        : ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        /// <summary>
        /// A null or empty new name adds an error message and changes nothing. A row id that
        /// matches no row in the tree is ignored with no message.
        /// </summary>
        protected override ActionResult OnLotNameUpdatedInternal()
        {
            if (!string.IsNullOrEmpty(this.OnLotNameUpdatedNewInputLotName))
            {
                // The cast throws InvalidCastException if the "LotsList" element data is not
                // flat-tree data.
                MVCViewFlatTreeData lotsList = (MVCViewFlatTreeData) base.GetElementData("LotsList");
                
                // FirstOrDefault returns null for an unknown row id, and the check below handles
                // that case.
                MVCViewFlatTreeRowData lotToUpdate = lotsList.TreeData.AllChildRows
                    .Where(m => m.Id.Equals(this.OnLotNameUpdatedFlatTreeRowDataId)).FirstOrDefault();

                if (lotToUpdate != null)
                {

                    // The row's tag carries the LotModel it displays. Only its id is used here, to
                    // fetch the lot again through LotModel.GetById.
                    LotModel modelLot = lotToUpdate.RowCreator.GetTag() as LotModel;

                    this.Model.EditingLot.Value = LotModel.GetById(modelLot.Id.Value.Value);

                    // The category is loaded only when the id is present and positive. A missing
                    // id or a value such as 0 leads to a new empty CategorizationModel, so both
                    // branches overwrite EditingLotCategory.
                    if (this.Model.EditingLot.Value.CategoryId.HasValue && this.Model.EditingLot.Value.CategoryId.Value.HasValue && (this.Model.EditingLot.Value.CategoryId.Value.Value > 0))
                    {
                        this.Model.EditingLotCategory.Value = CommonBusiness.Mvc.Categories.Models.CategorizationModel.GetById(
                            this.Model.EditingLot.Value.CategoryId.Value.Value);
                    }
                    else
                    {
                        this.Model.EditingLotCategory.Value = new CommonBusiness.Mvc.Categories.Models.CategorizationModel();
                    }

                    // The name is set after the lot has been reloaded, so the reload cannot
                    // overwrite it before UpdateProcedureRequestLot runs.
                    this.Model.EditingLot.Value.Name.Value = this.OnLotNameUpdatedNewInputLotName;

                    this.UpdateProcedureRequestLot();

                    ClearLotsModelObjects(this.Model);

                }
            }
            else
            {
                this.AddMessageToPanel(MessageType.Error,
                    BusinessLineSentences.TenderingMessages.LotNameEmptyValidationMessage.Value);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// A null new value does nothing at all, and unlike the name handler it shows no message.
        /// </summary>
        protected override ActionResult OnLotLimitSmallCompaniesUpdatedInternal()
        {
            if (this.OnLotLimitSmallCompaniesUpdatedNewInputLotLimitSmallCompanies.HasValue)
            {
                var lotsList = (MVCViewFlatTreeData) this.GetElementData("LotsList");

                var lotToUpdate = lotsList.TreeData.AllChildRows
                    .Where(m => m.Id.Equals(this.OnLotLimitSmallCompaniesUpdatedFlatTreeRowDataId)).FirstOrDefault();

                if (lotToUpdate != null)
                {
                    var modelLot = lotToUpdate.RowCreator.GetTag() as LotModel;

                    this.Model.EditingLot.Value = LotModel.GetById(modelLot.Id.Value.Value);

                    // The flag is set before the service call so the contract built by Transform
                    // includes it.
                    this.Model.EditingLot.Value.LimitRepliesToSmallCompanies.Value =
                        this.OnLotLimitSmallCompaniesUpdatedNewInputLotLimitSmallCompanies;

                    if (this.Model.EditingLot.Value.CategoryId.HasValue && this.Model.EditingLot.Value.CategoryId.Value.HasValue && (this.Model.EditingLot.Value.CategoryId.Value.Value > 0))
                    {
                        this.Model.EditingLotCategory.Value = CommonBusiness.Mvc.Categories.Models.CategorizationModel.GetById(
                            this.Model.EditingLot.Value.CategoryId.Value.Value);
                    }
                    else
                    {
                        this.Model.EditingLotCategory.Value = new CommonBusiness.Mvc.Categories.Models.CategorizationModel();
                    }

                    // The client is disposed when the using block ends, after the response has
                    // been turned into the model.
                    using (var client = new TenderingServiceClient())
                    {
                        var request = new EditLotFromAmendmentRequestMessage(UserContext.CurrentUserContext)
                        {
                            AmendmentId = this.Model.CurrentAmendment.Value.Id.Value.Value,
                            LotToEdit = this.Model.EditingLot.Value.Transform()
                        };

                        // The lot is saved against the current amendment's id, which is read as a
                        // non-null value.
                        var response = client.EditLotFromAmendment(request);

                        // EditingLot is replaced by the saved lot returned by the service,
                        // converted through Model.UpdateLot.
                        this.Model.EditingLot.Value = this.Model.UpdateLot(response.SavedLot);
                    }

                    // The row tag is replaced so later edits on this row start from the saved lot
                    // and not from the old one.
                    lotToUpdate.RowCreator.SetTag(this.Model.EditingLot.Value);
                    
                    this.FixLotsTreeDataConfiguration();

                    ClearLotsModelObjects(this.Model);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Both elements are initialized before visibility is applied and before rendering. They
        /// are written to one writer in a fixed order: lots first, then price boundaries.
        /// </summary>
        private void RefreshPriceElements()
        {
            this.InitializeLotsListElement();
            this.InitializePriceBoundariesElement();

            this.ShowHideProperties();

            // Visibility starts from GetUsePriceListValues. When it is visible and the amendment's
            // DefineBasePrice has a value, it is replaced by the current request's DefineBasePrice
            // flag.
            this.Model.CurrentAmendment.Value.UsePriceListValues.IsVisible  = GetUsePriceListValues();

            if (this.Model.CurrentAmendment.Value.UsePriceListValues.IsVisible && this.Model.CurrentAmendment != null && this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.DefineBasePrice.Value.HasValue)
            {
                this.Model.CurrentAmendment.Value.UsePriceListValues.IsVisible =
                    this.Model.CurrentRequest.Value.DefineBasePrice.Value.Value;
            }

            using (var htmlTextWriter = base.CreateHtmlTextWriter())
            {
                this._fdsLotsList.Render(htmlTextWriter);
                this._fdsPriceBoundaries.Render(htmlTextWriter);
                
            }
        }

        /// <summary>
        /// Copies each contract lot's BasePrice into the amendment lot with the same id. A null or
        /// empty list does nothing, contract lots with no match are skipped, and SingleOrDefault
        /// throws if two amendment lots share an id.
        /// </summary>
        private void SetLotBasePriceValues(CustomListDataContract<LotDataContract> lots)
        {
            if (lots != null && lots.Count > 0)
            {
                foreach (var lot in lots.Items)
                {
                    var lotToEntry =
                        this.Model.CurrentAmendmentLots.Value.SingleOrDefault(
                            m => m.Id.Value.Value == lot.Id.Value);

                    if (lotToEntry!= null)
                    {
                        lotToEntry.Value.BasePrice.Value = lot.BasePrice;
                    }
                }
            }
        }

        private void AppendProcedureRequestUpdateMathModelAction()
        {
            // The document type selects the JavaScript math engine. When no engine exists for it,
            // no action is queued.
            var documentType = this.Model.DataSheetType.Value.Value;

            var engine = BusinessItemLibrary.MVC.DocumentsMathEngine.JsMathEngine.GetEngine(documentType);

            if (engine != null)
            {
                var modelKey = this.Model.GetModelKey(documentType);
                var modelValue = this.Model.GetJsonModel(engine);

                // The action carries the model key for the document type and the model serialized
                // as JSON for that engine.
                var action = engine.CreateOnUpdateModelActionCall(modelKey, modelValue);

                this.AddJavaScriptActionItem(action);
            }
        }

        /// <summary>
        /// Reads the decimal places already stored on the amendment, so callers must set the new
        /// value before calling this.
        /// </summary>
        private void UpdateProcedureFormatSettings()
        {
            var action = new Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.Settings.SetProcedureFormatSettingsAction();

            action.Total = this.Model.CurrentAmendment.Value.TotalsDecimalPlaces.Value;
            action.Intermedium = this.Model.CurrentAmendment.Value.IntermediumDecimalPlaces.Value;

            this.AddJavaScriptActionItem(action);
        }

        protected override ActionResult ChangeNumberOfIntermediumDecimalPlacesInternal()
        {
            // A null new value skips everything, including the save of the posted view-model data.
            if (this.ChangeNumberOfIntermediumDecimalPlacesNewValueOfIntermediumDecimalPlaces.HasValue)
            {
                // When SaveViewModel returns false, the new value is not applied and nothing is
                // refreshed.
                if (this.SaveViewModel(
                    this.ChangeNumberOfIntermediumDecimalPlacesViewModelsDataJSONStringBusinessItemValues,
                    this.ChangeNumberOfIntermediumDecimalPlacesViewModelsDataJSONPricelistLineValues,
                    this.ChangeNumberOfIntermediumDecimalPlacesViewModelsDataJSONStringEvaluation,
                    this.ChangeNumberOfIntermediumDecimalPlacesviewModelsDataJSONLotValues))
                {

                    // The order matters: set the value, queue format settings, queue the
                    // math-model update, then re-render the price elements with the new precision.
                    this.Model.CurrentAmendment.Value.IntermediumDecimalPlaces.Value =
                        this.ChangeNumberOfIntermediumDecimalPlacesNewValueOfIntermediumDecimalPlaces;

                    this.UpdateProcedureFormatSettings();
                    this.AppendProcedureRequestUpdateMathModelAction();
                    this.RefreshPriceElements();
                }
            }

            return new EmptyResult();
        }

        protected override ActionResult ChangeNumberOfTotalsDecimalPlacesInternal()
        {
            // Same flow as the intermedium handler, but for the totals decimal places. A null
            // value does nothing, and a failed save leaves the value unchanged.
            if (this.ChangeNumberOfTotalsDecimalPlacesNewValueOfTotalsDecimalPlaces.HasValue)
            {
                if (this.SaveViewModel(
                    this.ChangeNumberOfTotalsDecimalPlacesViewModelsDataJSONStringBusinessItemValues,
                    this.ChangeNumberOfTotalsDecimalPlacesViewModelsDataJSONPricelistLineValues,
                    this.ChangeNumberOfTotalsDecimalPlacesViewModelsDataJSONStringEvaluation,
                    this.ChangeNumberOfTotalsDecimalPlacesviewModelsDataJSONLotValues))
                {
                    // The new totals precision is stored before UpdateProcedureFormatSettings
                    // reads it into the queued action.
                    this.Model.CurrentAmendment.Value.TotalsDecimalPlaces.Value =
                        this.ChangeNumberOfTotalsDecimalPlacesNewValueOfTotalsDecimalPlaces;

                    this.UpdateProcedureFormatSettings();
                    this.AppendProcedureRequestUpdateMathModelAction();
                    this.RefreshPriceElements();
                }
            }

            return new EmptyResult();
        }
    }
}
