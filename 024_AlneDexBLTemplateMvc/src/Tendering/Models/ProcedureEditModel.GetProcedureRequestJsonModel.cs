/*
 * Builds the request models handed to a JsMathEngine for a procedure request or a request
 * amendment, and keeps the editable lot trees of this model up to date. The two builder methods
 * copy each price and option flag into the model, pair it with the id and name of its page
 * control, and add the lot prices up into totals. GetModelKey picks the model's key from the sheet
 * type. AddLot adds to CurrentLots, while the update methods change lots already in CurrentLots or
 * CurrentAmendmentLots, so those trees must be filled before any update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.DataSheetManager.Engine;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BusinessItemLibrary.MVC.DocumentsMathEngine;
using AlneDex.BusinessItemLibrary.MVC.DocumentsMathEngine.JsonModels;
using AlneDex.Services.Marketplace.Contracts.DataSheet;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public partial class ProcedureEditModel : Generated.ProcedureEditModelGenerated, IDataSheetManagerIncludingModel
    {
        /// <summary>
        /// Takes every value from CurrentRequest.Value, so a request must be loaded first. Each
        /// nullable source value goes through GetValueOrDefault, so a missing price becomes 0 and a
        /// missing flag becomes false. The ElementId and ElementName strings link each value to a
        /// control on the page.
        /// </summary>
        private ProcedureRequestJsonModel GetProcedureRequestJsonModel(JsMathEngine engine)
        {
            // The totals start at zero, so a request with no lots gets LotsBasePrice and
            // LotsMinimumPrice of 0.
            decimal basePrice = 0, minimalPrice = 0;

            var procedureRequest = CurrentRequest.Value;
            var requestModel = new ProcedureRequestJsonModel();
            requestModel.ModelKey = GetModelKey(engine.SheetType);
            requestModel.BasePrice.Value = procedureRequest.BasePrice.Value.GetValueOrDefault();
            requestModel.BasePrice.ElementId = "cbxBasePrice";
            requestModel.BasePrice.ElementName = "VB_cbxBasePrice";
            requestModel.DefineBasePrice.Value = procedureRequest.DefineBasePrice.Value.GetValueOrDefault();
            requestModel.DefineBasePrice.ElementId = "rdbgDefineBasePrice";
            requestModel.MinimumPrice.Value = procedureRequest.MinPrice.Value.GetValueOrDefault();
            requestModel.MinimumPrice.ElementId = "cbxMinPrice";
            requestModel.MinimumPrice.ElementName = "VB_cbxMinPrice";
            requestModel.DefineMinimumPrice.Value = procedureRequest.DefineMinimumPrice.Value.GetValueOrDefault();
            requestModel.DefineMinimumPrice.ElementId = "rdbgDefineMinimumPrice";
            requestModel.DefineLots.Value = procedureRequest.DefineLots.Value.GetValueOrDefault();
            requestModel.DefineLots.ElementId = "rdbgDefineLots";
            requestModel.DefineLotsPrices.Value = procedureRequest.PriceBoundariesPerLot.Value.GetValueOrDefault();
            requestModel.DefineLotsPrices.ElementId = "rdbgPriceBoundariesPerLot";
            requestModel.UsePriceListValues.Value = procedureRequest.UsePriceListValues.Value.GetValueOrDefault();
            requestModel.UsePriceListValues.ElementId = "chkUsePriceListValues";

            // Each lot is turned into a LotJsonModel once; that model is both added to Lots and
            // used for the totals. For example, lots with base prices 100 and 250 and minimum
            // prices 80 and 200 give a LotsBasePrice of 350 and a LotsMinimumPrice of 280.
            if (CurrentLots.HasValue && CurrentLots.Value.ChildNodesCount > 0)
            {
                LotJsonModel lot;
                foreach (LotModelValueNode lotNode in CurrentLots.Value)
                {
                    lot = lotNode.Value.GetJsonModel(engine);
                    basePrice += lot.BasePrice.Value;
                    minimalPrice += lot.MinimumPrice.Value;
                    requestModel.Lots.Add(lot);
                }
            }
            requestModel.LotsBasePrice.Value = basePrice;
            requestModel.LotsMinimumPrice.Value = minimalPrice;
            return requestModel;
        }

        /// <summary>
        /// Fills the same model, with the same control ids and names, as
        /// GetProcedureRequestJsonModel. Here the header values come from CurrentAmendment.Value,
        /// so an amendment must be loaded first.
        /// </summary>
        private ProcedureRequestJsonModel GetRequestAmendmentJsonModel(JsMathEngine engine)
        {
            decimal basePrice = 0, minimalPrice = 0;
            var procedureAmendment = this.CurrentAmendment.Value;
            var procedureRequest = CurrentRequest.Value;
            var requestModel = new ProcedureRequestJsonModel();
            requestModel.ModelKey = GetModelKey(engine.SheetType);
            requestModel.BasePrice.Value = procedureAmendment.BasePrice.Value.GetValueOrDefault();
            requestModel.BasePrice.ElementId = "cbxBasePrice";
            requestModel.BasePrice.ElementName = "VB_cbxBasePrice";
            requestModel.DefineBasePrice.Value = procedureAmendment.DefineBasePrice.Value.GetValueOrDefault();
            requestModel.DefineBasePrice.ElementId = "rdbgDefineBasePrice";
            requestModel.MinimumPrice.Value = procedureAmendment.MinPrice.Value.GetValueOrDefault();
            requestModel.MinimumPrice.ElementId = "cbxMinPrice";
            requestModel.MinimumPrice.ElementName = "VB_cbxMinPrice";
            requestModel.DefineMinimumPrice.Value = procedureAmendment.DefineMinimumPrice.Value.GetValueOrDefault();
            requestModel.DefineMinimumPrice.ElementId = "rdbgDefineMinimumPrice";
            requestModel.DefineLots.Value = procedureAmendment.DefineLots.Value.GetValueOrDefault();
            requestModel.DefineLots.ElementId = "rdbgDefineLots";
            requestModel.DefineLotsPrices.Value = procedureAmendment.PriceBoundariesPerLot.Value.GetValueOrDefault();
            requestModel.DefineLotsPrices.ElementId = "rdbgPriceBoundariesPerLot";
            requestModel.UsePriceListValues.Value = procedureAmendment.UsePriceListValues.Value.GetValueOrDefault();
            requestModel.UsePriceListValues.ElementId = "chkUsePriceListValues";

            // The lots and their totals come from the amendment's own Lots property, not from
            // CurrentLots.
            if (procedureAmendment.Lots.HasValue && procedureAmendment.Lots.Value.ChildNodesCount > 0)
            {
                LotJsonModel lot;
                foreach (LotModelValueNode lotNode in procedureAmendment.Lots.Value)
                {
                    lot = lotNode.Value.GetJsonModel(engine);
                    basePrice += lot.BasePrice.Value;
                    minimalPrice += lot.MinimumPrice.Value;
                    requestModel.Lots.Add(lot);
                }
            }
            requestModel.LotsBasePrice.Value = basePrice;
            requestModel.LotsMinimumPrice.Value = minimalPrice;
            return requestModel;
        }


        #region IDataSheetManagerIncludingModel methods
        /// <summary>
        /// Both supported sheet types give a key of "PrReq-" followed by an id. A RequestAmendment
        /// uses the amendment's id, so amendment 42 gives "PrReq-42". A ProcedureRequest uses the
        /// request's id. Any other sheet type returns an empty string.
        /// </summary>
        public string GetModelKey(DataSheetTypeDataContract sheetType)
        {
            var key = string.Empty;
            if (sheetType == DataSheetTypeDataContract.RequestAmendment)
            {
                key = String.Format("{0}-{1}", "PrReq", CurrentAmendment.Value.Id.Value.Value);
            }
            else if (sheetType == DataSheetTypeDataContract.ProcedureRequest)
            {
                key = String.Format("{0}-{1}", "PrReq", CurrentRequest.Value.Id.Value.Value);
            }
            return key;
        }
        #endregion

        /// <summary>
        /// Passing null as the existing lot makes Transform build a new LotModel from the contract.
        /// The new lot is always added to CurrentLots, whatever the current perspective.
        /// </summary>
        public LotModel AddLot(LotSimpleViewDataContract lotToAdd)
        {
            if (lotToAdd == null)
            {
                throw new ArgumentNullException("AddLot : lotToAdd must be set");
            }

            var newLot = TenderingModelsAdapter.Transform(null, lotToAdd);
            // The lot tree is created on the first add, so AddLot also works on a model that has
            // no lots yet.
            if (CurrentLots.Value == null)
            {
                CurrentLots.Value = new NodeBase<LotModelValueNode>();
            }
            CurrentLots.Value.AddChildNode(new LotModelValueNode(newLot));

            return newLot;
        }
        /// <summary>
        /// Updates the amendment tree only when the perspective is AmendmentRequest and
        /// CurrentAmendmentLots is set; in every other case it updates CurrentLots. The node's
        /// Value is replaced by the result of Transform, and that new LotModel is returned.
        /// </summary>
        public LotModel UpdateLot(LotDataContract lotToUpdate)
        {
            if (lotToUpdate == null)
            {
                throw new ArgumentNullException("UpdateLot : lotToUpdate must be set");
            }

            if (CurrentPerspective == ProcedureEditPerspectiveEnum.AmendmentRequest && CurrentAmendmentLots != null)
            {
                if (!CurrentAmendmentLots.HasValue)
                {
                    throw new Exception("UpdateLots : Lots are empty.");
                }
                var lots = CurrentAmendmentLots.Value;
                // Single throws when no lot, or more than one lot, has the given identifier.
                var lotNode = lots.Single(o => o.Value.Identifier.Value == lotToUpdate.Identifier);
                lotNode.Value = TenderingModelsAdapter.Transform(lotNode.Value, lotToUpdate);

                return lotNode.Value;
            }

            if (!CurrentLots.HasValue)
            {
                throw new Exception("UpdateLots : Lots are empty.");
            }
            var innerLots = CurrentLots.Value;
            // The same identifier lookup runs against CurrentLots, so a missing or repeated
            // identifier throws here as well.
            var innerLotNode = innerLots.Single(o => o.Value.Identifier.Value == lotToUpdate.Identifier);
            innerLotNode.Value = TenderingModelsAdapter.Transform(innerLotNode.Value, lotToUpdate);

            return innerLotNode.Value;
        }
        /// <summary>
        /// Changes only CurrentLots. Unlike the LotDataContract overload, it does not replace the
        /// node's LotModel; it calls that lot's own UpdateLot, which applies the refresh data to
        /// the existing object.
        /// </summary>
        public void UpdateLot(LotRefreshDataContract lotToUpdate)
        {
            if (lotToUpdate == null)
            {
                throw new ArgumentNullException("UpdateLot : lotToUpdate must be set");
            }

            if (!CurrentLots.HasValue)
            {
                throw new Exception("UpdateLots : Lots are empty.");
            }

            var lotNode = CurrentLots.Value.Single(o => o.Value.Identifier.Value == lotToUpdate.Identifier);
            lotNode.Value.UpdateLot(lotToUpdate);
        }
        /// <summary>
        /// The tree is checked once before the loop starts. Each item is then passed to the
        /// single-lot overload, which checks again. If one identifier does not match, Single throws
        /// and the loop stops, but the lots updated before it keep their changes. An empty list
        /// changes nothing.
        /// </summary>
        public void UpdateLots(CustomList<LotRefreshDataContract> lotsToUpdate)
        {
            if (lotsToUpdate == null)
            {
                throw new ArgumentNullException("UpdateLots : lotsToUpdate must be set");
            }

            if (!CurrentLots.HasValue)
            {
                throw new Exception("UpdateLots : Lots are empty.");
            }

            foreach (var lotRefreshDataContract in lotsToUpdate)
            {
                this.UpdateLot(lotRefreshDataContract);
            }
        }
    }
}
