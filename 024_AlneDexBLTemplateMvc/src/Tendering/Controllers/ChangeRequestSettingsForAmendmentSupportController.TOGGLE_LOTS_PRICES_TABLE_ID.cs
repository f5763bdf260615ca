/*
 * Partial controller for the amendment-settings dialog of a change request, overriding handlers
 * from the generated base class. Cancel closes the modal and calls an action on the opener page.
 * The AJAX change handlers call Model.ShowHideProperties first, rebuild one element and render
 * only that element to the response. Private helpers queue JavaScript that toggles lot price
 * columns, turn posted lot price JSON into id/value contracts while writing the prices into the
 * lot models, and copy saved price totals back into the amendment.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controls.Grids;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using jQuery = Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.jQuery;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Tables;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MainForm;
using Fenlalio.CommonLibrary.SOA;
using System.Collections.Concurrent;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.BLTemplate.Mvc.DataSheet.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        #region Override CancelInternal

        /// <summary>
        /// The single quotes are part of the constant itself, so the selector is handed on as an
        /// already quoted literal.
        /// </summary>
        const string TOGGLE_LOTS_PRICES_TABLE_ID = "'#fltLotsListTree table tr.FltTr'";

        protected override ActionResult CancelInternal(FormCollection frmData)
        {
            // The posted form is not read, and no settings are saved on cancel.
            return CloseModalAndCallOpenerAction("Tendering", "ProcedureEdit", "AfterChangeAmendmentSettings");
        }

        #endregion

        #region Override AllowNegotiationChangedInternal

        protected override ActionResult AllowNegotiationChangedInternal(FormCollection frmData)
        {
            // Visibility is recomputed before the row is rebuilt, so the new markup follows the
            // changed negotiation flag.
            Model.ShowHideProperties();
            InitializeOnlineNegotiationRowElement();
            // Only this row is written to the response writer, which is why the action returns
            // EmptyResult rather than a view.
            using (HtmlTextWriter htw = this.CreateHtmlTextWriter())
            {
                WriteRow(htw, _trOnlineNegotiationRow);
            }
            return new EmptyResult();
        }

        #endregion Override AllowNegotiationChangedInternal

        #region Override VariantBidsChangedInternal

        protected override ActionResult VariantBidsChangedInternal(FormCollection frmData)
        {
            // Same pattern as the negotiation handler, but the whole bidding rules table is
            // re-rendered.
            Model.ShowHideProperties();
            InitializeBiddingRulesTableElement();
            using (HtmlTextWriter htw = this.CreateHtmlTextWriter())
            {
                _tblBiddingRulesTable.Render(htw);
            }
            return new EmptyResult();
        }


        #endregion VariantBidsChangedInternal
        #region Override InitializePriceBoundariesPerLot1P2GenElement

        public override void InitializePriceBoundariesPerLot1P2GenElement()
        {
            // The base builds the control first, and the two settings below then override what it
            // set.
            base.InitializePriceBoundariesPerLot1P2GenElement();
            _rdbgPriceBoundariesPerLot1P2Gen.ContextVariableName = "DefLotsPrices";
            // The enabled state chosen by the base is passed in, so DisableIfOnOpeningPhase
            // decides from it rather than replacing it outright.
            _rdbgPriceBoundariesPerLot1P2Gen.IsEnabled = DisableIfOnOpeningPhase(_rdbgPriceBoundariesPerLot1P2Gen.IsEnabled);
        }

        #endregion


        private void ToggleLotsBasePrice()
        {
            // A null PriceBoundariesPerLot counts as false, which selects the hidden state for the
            // base price column.
            bool value = this.Model.CurrentAmendment.Value.PriceBoundariesPerLot.Value ?? false;
            jQuery.ExecuteStaticMethodItem ajaxCallProcessingElement = ProcedureRequestHelper.GetToggleLotsPriceMethodItem(value, TOGGLE_LOTS_PRICES_TABLE_ID, "6");

            // Common AJAX elements are turned off before the JavaScript item is queued, so the
            // response carries only that script action.
            this.RenderCommonAjaxElements = false;
            this.AddJavaScriptActionItem(ajaxCallProcessingElement);
        }

        private void ToggleLotsMinimumPrice()
        {
            // Both flags must be true, and null counts as false. The second flag is read from
            // CurrentRequest, not CurrentAmendment.
            bool value = (this.Model.CurrentAmendment.Value.DefineMinimumPrice.Value ?? false) && (this.Model.CurrentRequest.Value.PriceBoundariesPerLot.Value ?? false);
            jQuery.ExecuteStaticMethodItem ajaxCallProcessingElement = ProcedureRequestHelper.GetToggleLotsPriceMethodItem(value, TOGGLE_LOTS_PRICES_TABLE_ID, "7");

            this.RenderCommonAjaxElements = false;
            this.AddJavaScriptActionItem(ajaxCallProcessingElement);
        }

        #region Override AllowAuctionChangedInternal

        protected override ActionResult AllowAuctionChangedInternal(FormCollection frmData)
        {
            Model.ShowHideProperties();
            // Only the negotiation and auctions table is rebuilt and rendered after visibility is
            // recomputed.
            InitializeTableNegotiationAndAuctionsElement();
            using (HtmlTextWriter htw = this.CreateHtmlTextWriter())
                _tblTableNegotiationAndAuctions.Render(htw);

            return new EmptyResult();
        }

        #endregion


        #region Override RefreshPriceBoundariesInternal

        protected override ActionResult RefreshPriceBoundariesInternal(FormCollection frmData)
        {
            Model.ShowHideProperties();
            // The whole price boundaries fieldset is re-rendered, not a single field.
            InitializePriceBoundariesElement();
            using (HtmlTextWriter htw = this.CreateHtmlTextWriter())
            {
                _fdsPriceBoundaries.Render(htw);
            }
            return new EmptyResult();
        }

        #endregion RefreshPriceBoundariesInternal

        /// <summary>
        /// Returns null and leaves both out lists null when the JSON is empty or yields no items.
        /// Otherwise both lists are created, even if no item has a price dictionary, so callers can
        /// tell "nothing posted" from "no prices".
        /// </summary>
        private CustomList<LotValuesViewModel> ParseLotsViewModel(string jsonString, out CustomListDataContract<LongValuePairDataContract> basePrices , out CustomListDataContract<LongValuePairDataContract> minPrices)
        {
            CustomList<LotValuesViewModel> lotValues = null;
            basePrices = null;
            minPrices = null;
            if (!String.IsNullOrEmpty(jsonString))
            {
                lotValues = GetViewModels<LotValuesViewModel>(jsonString);
                if (!lotValues.IsNullOrEmpty())
                {
                    basePrices = new CustomListDataContract<LongValuePairDataContract>();
                    minPrices = new CustomListDataContract<LongValuePairDataContract>();
                    foreach (var item in lotValues)
                    {
                        if (item.DictionaryLotBasePriceValues != null)
                        {
                            foreach (var itemValues in item.DictionaryLotBasePriceValues)
                            {
                                LongValuePairDataContract basePrice = new LongValuePairDataContract()
                                {
                                    Id = itemValues.Key,
                                    Value = itemValues.Value.ToString("N", CultureHelper.DecimalPlacesConfig)
                                };

                                basePrices.Add(basePrice);

                                // Writing into the model is optional here. The contract is added
                                // even when CurrentAmendmentLots is missing or has no lot with
                                // this key.
                                if (Model.CurrentAmendmentLots != null && Model.CurrentAmendmentLots.Value != null)
                                {
                                    var lot = Model.CurrentAmendmentLots.Value.FirstOrDefault(inList => inList.Value.Id.Value.Value == itemValues.Key);

                                    if (lot != null && lot.Value != null && lot.Value.BasePrice != null)
                                        lot.Value.BasePrice.Value = (decimal?)itemValues.Value;
                                }
                            }
                        }

                        if (item.DictionaryLotMinimumPriceValues != null)
                        {
                            foreach (var itemValues in item.DictionaryLotMinimumPriceValues)
                            {
                                LongValuePairDataContract minimumPrice = new LongValuePairDataContract()
                                {
                                    Id = itemValues.Key,
                                    Value = itemValues.Value.ToString("N", CultureHelper.DecimalPlacesConfig)
                                };

                                minPrices.Add(minimumPrice);


                                // Minimum prices are matched against CurrentAmendment.Value.Lots
                                // by the lot id's inner value. This is a different collection and
                                // lookup from the base price branch.
                                var lot = this.Model.CurrentAmendment.Value.Lots.Value.First(inList => inList.Value.Id.Value.Value == itemValues.Key);

                                // The decimal is stored unformatted in the model, while the
                                // contract above holds the formatted string.
                                lot.Value.MinimumPrice.Value = (decimal?)itemValues.Value;
                            }
                        }
                    }
                }
            }
            return lotValues;
        }

        /// <summary>
        /// Writes posted prices into CurrentAmendmentLots only and builds no contracts. Keys with
        /// no matching lot are skipped, and a null or empty list does nothing.
        /// </summary>
        private void UpdateLotModels(CustomList<LotValuesViewModel> lotValues)
        {
            if (!lotValues.IsNullOrEmpty())
            {
                foreach (var item in lotValues)
                {
                    if (item.DictionaryLotBasePriceValues != null)
                    {
                        foreach (var itemValues in item.DictionaryLotBasePriceValues)
                        {
                            // The lookup uses SingleOrDefault, so each lot id is expected to
                            // appear at most once in CurrentAmendmentLots.
                            LotModelValueNode lot = Model.CurrentAmendmentLots.Value.SingleOrDefault(o => o.Value.Id.Value == itemValues.Key);
                            if (lot != null)
                            {
                                lot.Value.BasePrice.Value = (decimal?)itemValues.Value;
                            }
                        }
                    }

                    if (item.DictionaryLotMinimumPriceValues != null)
                    {
                        foreach (var itemValues in item.DictionaryLotMinimumPriceValues)
                        {
                            var lot = Model.CurrentAmendmentLots.Value.SingleOrDefault(o => o.Value.Id.Value == itemValues.Key);
                            if (lot != null)
                            {
                                lot.Value.MinimumPrice.Value = (decimal?)itemValues.Value;
                            }
                        }
                    }
                }
            }
        }

        private void UpdatePriceBoundariesModels(SaveLotViewModelResponseMessage resp)
        {
            // Comparing with true treats a null flag the same as false, so the amendment keeps its
            // old base price.
            if (resp.BasePriceUpdated == true)
            {
                // If the flag is set but the response carries no base price, the amendment price
                // becomes 0 rather than staying unchanged.
                Model.CurrentAmendment.Value.BasePrice.Value = resp.BasePrice ?? 0;
            }

            if (resp.MinimumPriceUpdated == true)
            {
                // Same rule for the minimum price: MinimumPriceUpdated true with MinimumPrice null
                // stores 0.
                Model.CurrentAmendment.Value.MinPrice.Value = resp.MinimumPrice ?? 0;
            }
        }

        /// <summary>
        /// Maps a posted view model name to its type. "LotValues" gives LotValuesViewModel, and any
        /// other non-empty name throws ArgumentException.
        /// </summary>
        protected override Type GetViewModelType(string viewModelName)
        {
            if (String.IsNullOrEmpty(viewModelName))
            {
                // A null or empty name fails before the switch with ArgumentNullException, not the
                // ArgumentException used for unknown names.
                throw new ArgumentNullException("viewModelName");
            }
            Type viewModelType = null;

            switch (viewModelName)
            {
                case "LotValues":
                    viewModelType = typeof(LotValuesViewModel);
                    break;
                default:
                    throw new ArgumentException(String.Format("The type from the view model named \"{0}\" its not supported!", viewModelName), "viewModelName");
            }
            return viewModelType;
        }
    }
}
