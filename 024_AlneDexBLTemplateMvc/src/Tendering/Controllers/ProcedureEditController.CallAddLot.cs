/*
 * Partial controller logic for editing a procedure request. It wraps the tendering service calls
 * that add or remove lots, applies posted version number and base price changes to the model, and
 * turns posted JSON lot prices into service contracts and model updates. ParseLotsViewModel builds
 * formatted id/value pairs for sending to a service, while UpdateLotModels writes the same parsed
 * values unformatted into the matching lots of Model.CurrentLots. Both service calls read the
 * current request from Model, so it must already be loaded. The flat tree callbacks do no work.
 */
#region

using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Requests;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.InputElements;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Mvc.DataSheet.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Newtonsoft.Json;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : Generated.ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        #region Service Calls

        /// <summary>
        /// Combines the current procedure request held in Model (id, PPI, small-company limits)
        /// with the editing lot and the given data sheet arguments into one request, and returns
        /// the service response as is. The id and PPI are unwrapped through Value, so the request
        /// is expected to already have them.
        /// </summary>
        private AddLotToProcedureRequestResponseMessage CallAddLot(long? sheetId, string sheetIdentifier,
            DataSheetTypeDataContract? sheetType)
        {
            // The using block disposes the client when the call returns or throws.
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                var requestMessage = new AddLotToProcedureRequestRequestMessage(UserContext.CurrentUserContext)
                {
                    ProcedureRequestId = Model.CurrentRequest.Value.Id.Value.Value,
                    PPI = Model.CurrentRequest.Value.PPI.Value,
                    LotToAdd = Model.EditingLot.Value.Transform(),
                    DataSheetId = sheetId,
                    DataSheetIdentifier = sheetIdentifier,
                    DataSheetType = sheetType,
                    LimitRepliesToSmallCompanies = Model.CurrentRequest.Value.LimitRepliesToSmallCompanies.Value,
                    LimitRepliesToSmallCompaniesByLot =
                        Model.CurrentRequest.Value.LimitRepliesToSmallCompaniesByLot.Value
                };

                var responseMessage =
                    client.AddLotToProcedureRequest(requestMessage);
                return responseMessage;
            }
        }

        /// <summary>
        /// Sends the lots to remove in their simple-view form together with LotsCount, which is the
        /// child node count of Model.CurrentLots at the moment of the call. The caller decides
        /// which lots go in lotModelsToRemove.
        /// </summary>
        private RemoveLotsFromProcedureRequestResponseMessage CallRemoveLots(long? sheetId, string sheetIdentifier,
            DataSheetTypeDataContract? sheetType, NodeBase<LotModelValueNode> lotModelsToRemove)
        {
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                var requestMessage = new RemoveLotsFromProcedureRequestRequestMessage(UserContext.CurrentUserContext)
                {
                    ProcedureRequestId = Model.CurrentRequest.Value.Id.Value.Value,
                    LotsToRemove = lotModelsToRemove.TransformToSimpleView(),
                    DataSheetId = sheetId,
                    DataSheetIdentifier = sheetIdentifier,
                    DataSheetType = sheetType,
                    LotsCount = Model.CurrentLots.Value.ChildNodesCount
                };

                var responseMessage =
                    client.RemoveLotsFromProcedureRequest(requestMessage);
                return responseMessage;
            }
        }

        #endregion

        /// <summary>
        /// A version number is copied into the model only when one was posted, so an absent value
        /// leaves the current one unchanged. The questionnaire is refreshed only when IsCloseAction
        /// is posted and true; false or absent skips it.
        /// </summary>
        protected override ActionResult UpdateRequestVersionNumberInternal()
        {
            if (UpdateRequestVersionNumberVersionNumber != null)
            {
                Model.CurrentRequest.Value.VersionNumber.Value = UpdateRequestVersionNumberVersionNumber ?? null;
            }

            if (UpdateRequestVersionNumberIsCloseAction != null)
            {
                if ((bool) UpdateRequestVersionNumberIsCloseAction)
                {
                    RefreshQuestionnaire();
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Processes a new base price value.
        /// </summary>
        /// <returns> An <see cref="EmptyResult"/> with changes notified over the response. </returns>
        protected override ActionResult OnBasePriceUpdatedInternal()
        {
            // An absent posted value clears the base price instead of keeping the previous one.
            if (OnBasePriceUpdatedValue != null)
            {
                Model.CurrentRequest.Value.BasePrice.Value =
                    (decimal) OnBasePriceUpdatedValue;
            }
            else
            {
                Model.CurrentRequest.Value.BasePrice.Value = null;
            }

            // The row element is rebuilt from the new model value first, so the written row
            // reflects the change.
            InitializeBasePriceRowElement();

            // The writer is disposed after the single base price row is written to the response.
            using (var writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trBasePriceRow);
            }

            return new EmptyResult();
        }
        #region IMVCViewFlatTreeController interface (MVCViewFlatTree)

        /// <summary>
        /// Expansion needs no preparation in this controller, so both expand hooks are empty.
        /// </summary>
        public void OnBeforeExpand(MVCViewFlatTreeRowData rowData, string contextKey)
        {
        }

        public void OnBeforeExpandAll(string contextKey)
        {
        }

        /// <summary>
        /// Expand and check changes send nothing back beyond an empty result.
        /// </summary>
        public ActionResult OnExpandChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            return new EmptyResult();
        }

        public ActionResult OnCheckChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            return new EmptyResult();
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Both out lists stay null when the JSON is null or empty or parses to no view models.
        /// Otherwise both are created, possibly left empty. Each entry of each view model's base
        /// and minimum price dictionaries becomes a pair of lot id and value formatted with "N"
        /// under CultureHelper.DecimalPlacesConfig. For example, base prices keyed 7 and 9 add two
        /// base price pairs with ids 7 and 9. The same id appearing in several view models is added
        /// once per appearance. The parsed list is returned, or null.
        /// </summary>
        private CustomList<LotValuesViewModel> ParseLotsViewModel(
            string jsonString, out CustomListDataContract<LongValuePairDataContract> basePrices,
            out CustomListDataContract<LongValuePairDataContract> minPrices)
        {
            basePrices = null;
            minPrices = null;

            CustomList<LotValuesViewModel> itemValuesViewModels = null;
            if (!string.IsNullOrEmpty(jsonString))
            {
                itemValuesViewModels = GetViewModels<LotValuesViewModel>(jsonString);

                // The null-conditional check also covers GetViewModels returning null.
                if (itemValuesViewModels?.Count > 0)
                {
                    basePrices = new CustomListDataContract<LongValuePairDataContract>();
                    minPrices = new CustomListDataContract<LongValuePairDataContract>();

                    LongValuePairDataContract basePrice;
                    LongValuePairDataContract minPrice;

                    // basePrice and minPrice are reused only as holders; each pair added is a new
                    // instance.
                    foreach (LotValuesViewModel valuesViewModel in itemValuesViewModels)
                    {
                        if (valuesViewModel.DictionaryLotBasePriceValues != null)
                        {
                            foreach (var keyVal in valuesViewModel.DictionaryLotBasePriceValues)
                            {
                                basePrice = new LongValuePairDataContract();
                                basePrice.Id = keyVal.Key;
                                basePrice.Value =
                                    keyVal.Value.ToString("N", CultureHelper.DecimalPlacesConfig);
                                basePrices.Add(basePrice);
                            }
                        }

                        if (valuesViewModel.DictionaryLotMinimumPriceValues != null)
                        {
                            foreach (var keyVal in valuesViewModel.DictionaryLotMinimumPriceValues)
                            {
                                minPrice = new LongValuePairDataContract();
                                minPrice.Id = keyVal.Key;
                                minPrice.Value =
                                    keyVal.Value.ToString("N", CultureHelper.DecimalPlacesConfig);
                                minPrices.Add(minPrice);
                            }
                        }
                    }
                }
            }

            return itemValuesViewModels;
        }

        /// <summary>
        /// Null or empty input changes nothing. For each dictionary entry, the lot in
        /// Model.CurrentLots whose id equals the key is looked up and its price is set to the
        /// unformatted value. Ids with no matching lot are skipped. SingleOrDefault throws if two
        /// lots share an id.
        /// </summary>
        private void UpdateLotModels(CustomList<LotValuesViewModel> lotValues)
        {
            if (lotValues != null && lotValues.Count > 0)
            {
                foreach (var itemValues in lotValues)
                {
                    if (itemValues.DictionaryLotBasePriceValues != null)
                    {
                        foreach (var lotItemValue in itemValues.DictionaryLotBasePriceValues)
                        {
                            // Each entry scans the whole lot list, so the work grows with entries
                            // times lots.
                            LotModelValueNode itemHolderValueNode = Model.CurrentLots.Value
                                .SingleOrDefault(o => o.Value.Id.Value == lotItemValue.Key);
                            if (itemHolderValueNode != null)
                            {
                                // Entries are applied in order, so a later entry for the same lot
                                // overwrites an earlier one.
                                itemHolderValueNode.Value.BasePrice.Value = lotItemValue.Value;
                            }
                        }
                    }

                    // Minimum prices are matched and applied in the same way, independently of
                    // whether base prices were present.
                    if (itemValues.DictionaryLotMinimumPriceValues != null)
                    {
                        foreach (var lotItemValue in itemValues.DictionaryLotMinimumPriceValues)
                        {
                            LotModelValueNode itemHolderValueNode = Model.CurrentLots.Value
                                .SingleOrDefault(o => o.Value.Id.Value == lotItemValue.Key);
                            if (itemHolderValueNode != null)
                            {
                                itemHolderValueNode.Value.MinimumPrice.Value = lotItemValue.Value;
                            }
                        }
                    }
                }
            }
        }


        #endregion
    }
}
