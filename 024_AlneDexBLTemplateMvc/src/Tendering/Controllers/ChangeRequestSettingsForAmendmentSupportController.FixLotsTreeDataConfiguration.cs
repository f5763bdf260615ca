/*
 * Brings the context cells of the "LotsList" flat tree into line with the current amendment's lot
 * and pricing settings. It fetches the tree data, removes any lot-options cell, then adds or
 * updates a base-price cell when a separate base price is defined. It next replaces the
 * minimum-price cell when price boundaries per lot are on, and finally appends a new lot-options
 * cell when lots are defined. Whether the price cells can be edited depends on whether lots are
 * defined, on price-list use, and on the request or amendment state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Html;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common.HelperClasses;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Lot;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        private void FixLotsTreeDataConfiguration()
        {
            // When no element data is registered under "LotsList", the method leaves everything
            // unchanged.
            MVCViewFlatTreeData lotsData = GetElementData<MVCViewFlatTreeData>("LotsList");
            if (lotsData != null)
            {
                // A null DefineLots value counts as false, which later makes both price cells
                // read-only and skips the lot-options cell.
                bool define_lots = Model.CurrentAmendment.Value.DefineLots.Value.GetValueOrDefault(false);


                // Only the first lot-options cell is removed here. It is added again at the end
                // only when lots are defined, so a repeated call does not stack a second one.
                if (lotsData.ContextCells.Exists(w => w != null && w is LotOptionsCellCreator))
                {
                    var config = (LotOptionsCellCreator)lotsData.ContextCells.FirstOrDefault(w => w != null && w is LotOptionsCellCreator);
                    if (config != null)
                    {
                        lotsData.ContextCells.Remove(config);
                    }
                }

                // This is checked before the branch because an existing base-price cell is reused
                // and updated rather than replaced, unlike the minimum-price cell below.
                bool hasBasePriceConf = lotsData.ContextCells.Exists(w => w != null && w is LotBasePriceCellCreator);
                if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.DefineBasePrice != null && Model.CurrentAmendment.Value.DefineBasePrice.HasValue)
                {
                    bool? different_price = Model.CurrentAmendment.Value.DefineBasePrice.Value;

                    // Only a true DefineBasePrice value reaches this block. A false or null value
                    // leaves any existing base-price cell exactly as it was, including its
                    // Editable flag.
                    if ((different_price != null) && ((bool)different_price))
                    {


                        LotBasePriceCellCreator is_different_base_lot;
                        if (!hasBasePriceConf)
                        {
                            // A new cell copies its display settings from the amendment, plus the
                            // currency code from the request.
                            is_different_base_lot = new LotBasePriceCellCreator();
                            is_different_base_lot.ShowPriceBoundariesPerLot = Model.CurrentAmendment.Value.PriceBoundariesPerLot;

                            is_different_base_lot.DefineBasePrice = Model.CurrentAmendment.Value.DefineBasePrice;
                            is_different_base_lot.BasePriceTranslatorKey = Model.BasePriceTranslatorKey.Value;
                            is_different_base_lot.UsePriceListValues = Model.CurrentAmendment.Value.UsePriceListValues;
                            is_different_base_lot.DecimalPlaces = Model.CurrentAmendment.Value.TotalsDecimalPlaces.Value;
                            is_different_base_lot.CurrencyCode = Model.CurrentRequest.Value.ProcedureCurrencyCode.Value;

                            lotsData.AddContextCell(is_different_base_lot);
                        }
                        else
                        {
                            // An existing cell keeps its other settings. Only a missing
                            // DefineBasePrice is filled in from the amendment.
                            is_different_base_lot = (LotBasePriceCellCreator)lotsData.ContextCells.FirstOrDefault(x => x != null && x is LotBasePriceCellCreator);
                            if (is_different_base_lot.DefineBasePrice == null)
                            {
                                is_different_base_lot.DefineBasePrice = Model.CurrentAmendment.Value.DefineBasePrice;
                            }
                        }

                        if (define_lots)
                        {
                            // Using price-list values makes the base price read-only even when
                            // lots are defined.
                            if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.UsePriceListValues != null && Model.CurrentAmendment.Value.UsePriceListValues.HasValue
                                && Model.CurrentAmendment.Value.UsePriceListValues.Value.HasValue && Model.CurrentAmendment.Value.UsePriceListValues.Value.Value)
                            {
                                is_different_base_lot.Editable = false;
                            }
                            else
                            {
                                // This uses the request's state. Example: lots defined, no price
                                // list, and request state "InEditionAfterPublish" give Editable
                                // false, while any other state gives true.
                                is_different_base_lot.Editable = !object.Equals(Model.CurrentRequest.Value.State.Value, "InEditionAfterPublish")
                                    && !object.Equals(Model.CurrentRequest.Value.State.Value, "InEditionAfterClosedForReplies"); ;
                            }
                        }
                        else
                        {
                            // Without defined lots, the base price is shown but never editable.
                            is_different_base_lot.Editable = false;
                        }
                    }

                }

                if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.PriceBoundariesPerLot != null && Model.CurrentAmendment.Value.PriceBoundariesPerLot.HasValue)
                {
                    bool? hasPriceBoundariesPerLot = Model.CurrentAmendment.Value.PriceBoundariesPerLot.Value;

                    if ((hasPriceBoundariesPerLot != null) &&
                        ((bool)Model.CurrentAmendment.Value.PriceBoundariesPerLot.Value)
                        )
                    {

                        // The first existing minimum-price cell is dropped, and a new one is
                        // always built, so its settings reflect the current amendment on every
                        // call.
                        if (lotsData.ContextCells.Exists(w => w != null && w is LotMinimumPriceCellCreator))
                        {
                            var config = (LotMinimumPriceCellCreator)lotsData.ContextCells.FirstOrDefault(w => w != null && w is LotMinimumPriceCellCreator);
                            if (config != null)
                            {
                                lotsData.ContextCells.Remove(config);
                            }
                        }
                        LotMinimumPriceCellCreator min_price_lot;

                        min_price_lot = new LotMinimumPriceCellCreator();
                        // ShowPriceBoundariesPerLot here takes the amendment's DefineMinimumPrice
                        // value, not PriceBoundariesPerLot.
                        min_price_lot.ShowPriceBoundariesPerLot = Model.CurrentAmendment.Value.DefineMinimumPrice;
                        if (!define_lots)
                        {
                            min_price_lot.Editable = false;
                        }
                        else
                        {
                            // Unlike the base-price cell, this compares the amendment's state
                            // rather than the request's state against the same two edition states.
                            min_price_lot.Editable = !object.Equals(Model.CurrentAmendment.Value.State.Value, "InEditionAfterPublish")
                                && !object.Equals(Model.CurrentAmendment.Value.State.Value, "InEditionAfterClosedForReplies");
                        }
                        // The minimum price uses IntermediumDecimalPlaces, whereas the base price
                        // uses TotalsDecimalPlaces.
                        min_price_lot.DecimalPlaces = Model.CurrentAmendment.Value.IntermediumDecimalPlaces.Value;

                        lotsData.AddContextCell(min_price_lot);
                    }
                }

                if (define_lots)
                {
                    // Adding this cell after the price cells lets the earlier removal and this
                    // addition keep exactly one lot-options cell when lots are defined.
                    LotOptionsCellCreator cell_config = new LotOptionsCellCreator();

                    lotsData.AddContextCell(cell_config);
                }
            }
        }
    }
}
