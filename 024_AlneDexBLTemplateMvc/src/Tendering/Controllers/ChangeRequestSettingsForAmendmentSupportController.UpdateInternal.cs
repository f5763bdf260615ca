/*
 * Refreshes a change-request amendment's settings from the tendering service before the generated
 * base update runs. UpdateInternal sends the amendment and request-data identifiers to
 * InitChangeRequestAmendmentSettings. It swaps in the returned request data, runs the base update,
 * and then writes the service values back into the amendment. The order matters: request data is
 * replaced before base.UpdateInternal, while settings, price and item values are written after it.
 * Those later values therefore win over anything the base update put in the same model fields.
 */
using System;
using System.Linq;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        protected override ActionResult UpdateInternal()
        {
            // Declared outside the using block so the result is still available after the client
            // is disposed.
            AlneDex.Services.Marketplace.Contracts.Tendering.InitChangeRequestAmendmentSettingsResponseMessage response = null;
            using (var client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                var request = new AlneDex.Services.Marketplace.Contracts.Tendering.InitChangeRequestAmendmentSettingsRequestMessage(CurrentUserContext);
                // These lines read nested Value properties, so the model must already hold a
                // current amendment and request data.
                request.UniqueIdentifier = Model.CurrentAmendment.Value.UniqueIdentifier.Value;
                request.UniqueIdentifierRD = Model.CurrentRequestData.Value.UniqueIdentifier.Value;
                request.RequestAmendmentId = Convert.ToInt64(Model.CurrentAmendment.Value.Id.Value);
                response = client.InitChangeRequestAmendmentSettings(request);
            }

            // If no request data comes back, the model keeps its existing request data.
            if (response != null && response.RequestData != null)
            {
                Model.CurrentRequestData.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, response.RequestData);
            }

            // The base update sees the refreshed request data but not yet the database settings.
            var result = base.UpdateInternal();

            // Only the first settings row is used, and an empty or missing list leaves the
            // amendment settings untouched.
            if (response != null && response.RequestSettings != null && response.RequestSettings.Items != null && response.RequestSettings.Items.Any())
            {
                UpdateSettingsValuesFromDB(response.RequestSettings.Items[0]);
            }

            if (response != null)
            {
                // UsePriceListValues is a nullable wrapper. The price-list base price is applied
                // only when it is present and true, and it overrides the BasePrice copied by
                // UpdateSettingsValuesFromDB.
                if (response.RequestData != null && Model.CurrentAmendment.Value.UsePriceListValues.HasValue)
                {
                    if (Model.CurrentAmendment.Value.UsePriceListValues.Value.Value)
                    {
                        UpdateBasePriceValueFromDBFromPriceList(response.RequestData);
                    }

                }

                if (response.BPINItems != null)
                {
                    UpdateBPINItemsValuesFromDB(response.BPINItems);
                }

                // This checks only that the SIIFIntegration flag has a value, not whether that
                // value is true. The SPGR check below follows the same pattern.
                if (response.SIIFIntegrationItems != null && Model.CurrentAmendment.Value.SIIFIntegration.HasValue)
                {
                    UpdateSIIFIntegrationItemsValuesFromDB(response.SIIFIntegrationItems);
                }

                if (response.SPGRIntegrationItems != null && Model.CurrentAmendment.Value.SPGRIntegration.HasValue)
                {
                    UpdateSPGRIntegrationItemsValuesFromDB(response.SPGRIntegrationItems);
                }
            }
            // This is set on every call, whatever the service returned.
            Model.AmendmentRequestSettingsEditable.Value = true;
            return result;
        }


        /// <summary>
        /// Copies eighteen settings fields one-to-one from the service row into the current
        /// amendment. This overwrites whatever values the model held before.
        /// </summary>
        private void UpdateSettingsValuesFromDB(AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentGetRequestSettingsQueryResultSetDataContract queryResult)
        {
            Model.CurrentAmendment.Value.OnlyPublicity.Value = queryResult.OnlyPublicity;
            Model.CurrentAmendment.Value.AwardedCompanyCode.Value = queryResult.AwardedCompanyCode;
            Model.CurrentAmendment.Value.AllowNegotiation.Value = queryResult.AllowNegotiation;
            Model.CurrentAmendment.Value.OnlineNegotiation.Value = queryResult.OnlineNegotiation;
            Model.CurrentAmendment.Value.AllowAuction.Value = queryResult.AllowAuction;
            Model.CurrentAmendment.Value.AcceptedBidsFormat.Value = queryResult.AcceptedBidsFormat;
            Model.CurrentAmendment.Value.AcceptVariantBids.Value = queryResult.AcceptVariantBids;
            Model.CurrentAmendment.Value.AcceptPartialBids.Value = queryResult.AcceptPartialBids;
            Model.CurrentAmendment.Value.AcceptExtraItems.Value = queryResult.AcceptExtraItems;
            Model.CurrentAmendment.Value.AcceptAlternativeItems.Value = queryResult.AcceptAlternativeItems;
            Model.CurrentAmendment.Value.AcceptBundleItems.Value = queryResult.AcceptBundleItems;
            Model.CurrentAmendment.Value.AcceptSplitItems.Value = queryResult.AcceptSplitItems;
            Model.CurrentAmendment.Value.AcceptVolumeDiscount.Value = queryResult.AcceptVolumeDiscount;
            Model.CurrentAmendment.Value.AwardsByArticle.Value = queryResult.AwardsByArticle;
            Model.CurrentAmendment.Value.DefineBasePrice.Value = queryResult.DefineBasePrice;
            Model.CurrentAmendment.Value.DefineMinimumPrice.Value = queryResult.DefineMinimumPrice;
            Model.CurrentAmendment.Value.BasePrice.Value = queryResult.BasePrice;
            Model.CurrentAmendment.Value.MinPrice.Value = queryResult.MinPrice;
        }

        /// <summary>
        /// Takes CeilingPriceTotal from the first existing total-values entity. If any level is
        /// null or the list is empty, BasePrice keeps its earlier value.
        /// </summary>
        private void UpdateBasePriceValueFromDBFromPriceList(AlneDex.Services.Marketplace.Contracts.Tendering.RequestDataDataContract requestData)
        {
            if (requestData.TotalValues != null && requestData.TotalValues.ExistingEntities != null && requestData.TotalValues.ExistingEntities.Items != null && requestData.TotalValues.ExistingEntities.Items.Count > 0)
            {
                Model.CurrentAmendment.Value.BasePrice.Value = requestData.TotalValues.ExistingEntities.Items[0].CeilingPriceTotal;
            }
        }
    }
}
