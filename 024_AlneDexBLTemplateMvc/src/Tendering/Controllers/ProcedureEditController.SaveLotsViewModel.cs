/*
 * Saves edited lot prices for a procedure's request or amendment and sets up the price-related
 * form elements. SaveLotsViewModel parses a JSON string into a lots view model plus base and
 * minimum price dictionaries, then sends them to the tendering service for the current document.
 * On success it copies the new version number into the model, updates the lot models and writes a
 * clear instruction; on failure it only adds a system error message. The Initialize overrides each
 * run the base setup first and then adjust read-only state, attributes, context variable names or
 * visibility. RefreshPriceElements rebuilds three fieldsets and renders them to one writer.
 */
using AlneDex.BLTemplate.Mvc.DataSheet.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        public void SaveLotsViewModel(string jsonString)
        {
            // A null or empty string ends the call at once: there is no service call, no model
            // change and no message.
            if (!string.IsNullOrEmpty(jsonString))
            {
                var lotsViewModel = ParseLotsViewModel(jsonString, out var dictionaryLotBasePriceValues, out var dictionaryLotMinimumPriceValues);

                // The value stays null unless the record chosen by the perspective carries it. In
                // the amendment perspective only the amendment is read, even when a request is
                // also loaded.
                bool? usePriceListValues = null;
                if (Model.CurrentPerspective == ProcedureEditPerspectiveEnum.AmendmentRequest)
                {
                    if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.UsePriceListValues.HasValue)
                    {
                        usePriceListValues = Model.CurrentAmendment.Value.UsePriceListValues.Value;
                    }
                }
                else if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.UsePriceListValues.HasValue)
                {
                    usePriceListValues = Model.CurrentRequest.Value.UsePriceListValues.Value;
                }

                SaveLotViewModelResponseMessage response;

                // Both identifiers are sent when both records are loaded, and each is null when
                // its record is absent. DocumentType follows the perspective, not which records
                // are loaded.
                SaveLotViewModelRequestMessage request = new SaveLotViewModelRequestMessage(UserContext.CurrentUserContext)
                {
                    DictionaryLotBasePriceValues = dictionaryLotBasePriceValues,
                    DictionaryLotMinimumPriceValues = dictionaryLotMinimumPriceValues,
                    RequestUniqueIdentifier = Model.CurrentRequest.HasValue ? Model.CurrentRequest.Value.UniqueIdentifier : null,
                    AmendmentUniqueIdentifier = Model.CurrentAmendment.HasValue ? Model.CurrentAmendment.Value.UniqueIdentifier : null,
                    DocumentType = Model.CurrentPerspective == ProcedureEditPerspectiveEnum.AmendmentRequest ? DataSheetDocumentTypeDataContract.AmendmentRequest : DataSheetDocumentTypeDataContract.Request,
                    UsePriceListValues = usePriceListValues,
                };

                // The client is disposed as soon as the call returns, so the response is read
                // outside the using block.
                using (TenderingServiceClient service = new TenderingServiceClient())
                {
                    response = service.SaveLotViewModel(request);
                }

                if (response.Success)
                {
                    // The new version number goes to each loaded record that already has a version
                    // number; a record with no version number is left without one.
                    if (response.NewVersionNumber.HasValue)
                    {
                        if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.VersionNumber.HasValue)
                        {
                            Model.CurrentRequest.Value.VersionNumber.Value = response.NewVersionNumber.Value;
                        }
                        if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.VersionNumber.HasValue)
                        {
                            Model.CurrentAmendment.Value.VersionNumber.Value = response.NewVersionNumber.Value;
                        }
                    }
                    // The lots view model is applied only on success, and the clear instruction is
                    // written after the models are updated. On failure the parsed lots are
                    // discarded.
                    UpdateLotModels(lotsViewModel);
                    ClearViewModel();
                }
                else
                {
                    // The service's error text is shown unchanged as a system error; the model is
                    // left as it was.
                    Messages.Add(new MVCViewMessage()
                    {
                        MessageType = MessageType.SystemError,
                        Text = response.ErrorMessage
                    });
                }
            }
        }

        private void ClearViewModel()
        {
            // The writer is created and disposed around this single instruction.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteClearViewModelsInstruction(writer);
            }
        }

        public override void InitializeRequestSettingsWrapperElement()
        {
            base.InitializeRequestSettingsWrapperElement();

            _divRequestSettingsWrapper.IsContextElement = true;
            _divRequestSettingsWrapper.HasFixedId = BooleanValueWrapper.TRUE;
            // The wrapper's fixed id comes from the data sheet type, so Model.DataSheetType must
            // hold a value when this runs.
            _divRequestSettingsWrapper.Id = Model.GetModelKey(Model.DataSheetType.Value.Value);
        }

        public override void InitializeBasePriceElement()
        {
            base.InitializeBasePriceElement();

            // Null flags count as false. CurrentRequest must hold a value here, even in the
            // amendment perspective.
            bool usePriceListValues = Model.CurrentRequest.Value.UsePriceListValues.Value.GetValueOrDefault(),
                 priceBoundariesPerLot = Model.CurrentRequest.Value.PriceBoundariesPerLot.Value.GetValueOrDefault(),
                 defineLots = Model.CurrentRequest.Value.DefineLots.Value.GetValueOrDefault();

            // Example: with usePriceListValues false and priceBoundariesPerLot and defineLots both
            // true, the field is read-only; with defineLots false it stays editable.
            _cbxBasePrice.IsReadOnly = usePriceListValues || (priceBoundariesPerLot && defineLots);

            _cbxBasePrice.Attributes["data-prop"] = "BasePrice";

            if (Model.CurrentRequest.Value.TotalsDecimalPlaces != null)
            {
                // Two decimal places are used when either the wrapper or its inner value is null.
                _cbxBasePrice.DecimalDigits = new ShortValueWrapper(Model.CurrentRequest.Value.TotalsDecimalPlaces.Value.GetValueOrDefault(2));
            }
            else
            {
                _cbxBasePrice.DecimalDigits = new ShortValueWrapper(2);
            }
            _cbxBasePrice.FixedDecimalDigits = BooleanValueWrapper.TRUE;

            // For a read-only field, the model binds are updated first and value binding is then
            // turned off. The readonly and disabled attributes are both added.
            if (_cbxBasePrice.IsReadOnly)
            {
                _cbxBasePrice.UpdateModelBinds();
                _cbxBasePrice.AvoidValueBinding = BooleanValueWrapper.TRUE;
                _cbxBasePrice.Attributes["readonly"] = "readonly";
                _cbxBasePrice.AddAttributes.Add(new StringValueWrapper("disabled"), new StringValueWrapper("disabled"));
            }
        }

        public override void InitializeUsePriceListValuesRowElement()
        {
            base.InitializeUsePriceListValuesRowElement();

            bool defineLots = Model.CurrentRequest.Value.DefineLots.Value.GetValueOrDefault(),
                 priceBoundariesPerLot = Model.CurrentRequest.Value.PriceBoundariesPerLot.Value.GetValueOrDefault(),
                 defineBasePrice = Model.CurrentRequest.Value.DefineBasePrice.Value.GetValueOrDefault();

            // The row is shown in three cases: lots with prices per lot, no lots with a base
            // price, or lots without per-lot prices but with a base price. Example: defineLots
            // true, priceBoundariesPerLot false and defineBasePrice false matches none of them, so
            // the row is hidden.
            if((defineLots && priceBoundariesPerLot) || (!defineLots && defineBasePrice) || (defineLots && !priceBoundariesPerLot && defineBasePrice))
            {
                // Display is set to null rather than left as it was, which clears a None set
                // earlier.
                _trUsePriceListValuesRow.Display = null;
            } 
            else
            {
                _trUsePriceListValuesRow.Display = MVCViewElementDisplay.None;
            }
        }
        public override void InitializeDefineBasePriceP2GenElement()
        {
            base.InitializeDefineBasePriceP2GenElement();

            // The radio groups and the price list checkbox get short names ("DefBasePrice",
            // "DefLots", "DefLotsPrices", and "UsePLValues" for the checkbox's data-prop
            // attribute), and these names must stay unchanged.
            _rdbgDefineBasePriceP2Gen.ContextVariableName = "DefBasePrice";
        }

        public override void InitializeUsePriceListValuesElement()
        {
            base.InitializeUsePriceListValuesElement();

            _chkUsePriceListValues.Attributes["data-prop"] = "UsePLValues";
        }

        public override void InitializeDefineLotsP2GenElement()
        {
            base.InitializeDefineLotsP2GenElement();

            _rdbgDefineLotsP2Gen.ContextVariableName = "DefLots";

        }

        public override void InitializePriceBoundariesPerLot1P2GenElement()
        {
            base.InitializePriceBoundariesPerLot1P2GenElement();

            _rdbgPriceBoundariesPerLot1P2Gen.ContextVariableName = "DefLotsPrices";
        }

        public override void InitializeRequestConfigurationsElement()
        {
            base.InitializeRequestConfigurationsElement();

            // Each of these fieldsets runs its base setup first and is then marked as not being a
            // context element.
            _fdsRequestConfigurations.IsContextElement = false;
        }

        public override void InitializeNegotiationAndAuctionsElement()
        {
            base.InitializeNegotiationAndAuctionsElement();

            _fdsNegotiationAndAuctions.IsContextElement = false;
        }

        public override void InitializeBiddingRulesElement()
        {
            base.InitializeBiddingRulesElement();

            _fdsBiddingRules.IsContextElement = false;
        }

        public override void InitializeBudgetSettingsElement()
        {
            base.InitializeBudgetSettingsElement();

            _fdsBudgetSettings.IsContextElement = false;
        }

        public override void InitializeAuctionSettingsElement()
        {
            base.InitializeAuctionSettingsElement();

            _fdsAuctionSettings.IsContextElement = false;
        }

        private void RefreshPriceElements()
        {
            // These three elements are initialized again before rendering, so their output
            // reflects the current model state.
            InitializeLotsListElement();
            InitializePriceBoundariesElement();
            InitializeBudgetSettingsElement();

            ShowHideProperties();

            // Visibility comes from GetUsePriceListValues first. When that is true and
            // DefineBasePrice holds an inner value, that value replaces it, so the row stays
            // visible only if both are true. A null inner value leaves the first result.
            Model.CurrentRequest.Value.UsePriceListValues.IsVisible = GetUsePriceListValues();

            if (Model.CurrentRequest.Value.UsePriceListValues.IsVisible && Model.CurrentRequest != null
                && Model.CurrentRequest.HasValue
                && Model.CurrentRequest.Value.DefineBasePrice.HasValue
                )
            {
                if (Model.CurrentRequest.Value.DefineBasePrice.Value.HasValue)
                {
                    Model.CurrentRequest.Value.UsePriceListValues.IsVisible = Model.CurrentRequest.Value.DefineBasePrice.Value.Value;
                }
            }

            // The three fieldsets are rendered in this order to one writer.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _fdsLotsList.Render(writer);

                _fdsPriceBoundaries.Render(writer);

                _fdsBudgetSettings.Render(writer);
            }
        }
    }
}
