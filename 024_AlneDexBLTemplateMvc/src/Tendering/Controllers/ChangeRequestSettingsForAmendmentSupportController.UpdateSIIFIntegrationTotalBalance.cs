/*
 * Recomputes the current amendment's SIIF integration total balance from its items. Items marked
 * Removed or Deleted are skipped; items with no integration state still count. The rest are split
 * by item type into Quantitative_Purchase, Non_Quantitative_Purchase and Action. For each type,
 * both balances and used values are summed, but only the three used-value sums go into the stored
 * total.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController : Generated.ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        /// <summary>
        /// Writes its result into the model, so it must run after the amendment's SIIF items are
        /// loaded or changed.
        /// </summary>
        private void UpdateSIIFIntegrationTotalBalance()
        {
            // Each running sum starts at zero rather than null, so an empty item list stores a
            // total of 0.
            decimal? sumQ = 0;
            decimal? sumNQ = 0;
            decimal? sumQNUsed = 0;
            decimal? sumNQNUsed = 0;
            decimal? sumQU = 0;
            decimal? sumActionUsed = 0;

            decimal? currentBalance = null;

            
            if (
                    Model
                        .CurrentAmendment
                        .Value
                        .SIIFIntegration.Value.Items != null 
                    &&
                    Model
                        .CurrentAmendment
                        .Value
                        .SIIFIntegration.Value.Items.Count() > 0
               )
            {
                // An item with no IntegrationState passes this filter, so only explicitly Removed
                // or Deleted items drop out.
                foreach (var itm in Model.CurrentAmendment.Value.SIIFIntegration.Value.Items.Value.Where(o => (!o.Value.IntegrationState.HasValue || (o.Value.IntegrationState.Value != ItemIntegrationStateEnumDataContract.Removed && o.Value.IntegrationState.Value != ItemIntegrationStateEnumDataContract.Deleted)) ))
                {
                    // An item with a null Balance matches no branch, so its UsedValue is left out
                    // of the total too.
                    if (itm.Value.Balance != null && itm.Value.ItemType.Value == ItemTypeEnumDataContract.Quantitative_Purchase)
                    {
                        currentBalance = sumQ;
                        sumQ = currentBalance + itm.Value.Balance.Value;

                        // Example: a Quantitative_Purchase with Balance 100 and UsedValue 30, plus
                        // an Action with Balance 50 and UsedValue 20, yields a total of 30 + 20 =
                        // 50.
                        if (itm.Value.UsedValue == null)
                            continue;

                        currentBalance = sumQU;
                        sumQU = currentBalance + itm.Value.UsedValue.Value;

                        continue;
                    }

                    if (itm.Value.Balance != null && itm.Value.ItemType.Value == ItemTypeEnumDataContract.Non_Quantitative_Purchase)
                    {
                        currentBalance = sumNQ;
                        sumNQ = currentBalance + itm.Value.Balance.Value;

                        if (itm.Value.UsedValue == null)
                            continue;

                        currentBalance = sumNQNUsed;
                        sumNQNUsed = currentBalance + itm.Value.UsedValue.Value;

                        continue;
                    }

                    // Action balances are added to sumQNUsed, and Action used values are added to
                    // sumActionUsed.
                    if (itm.Value.Balance != null && itm.Value.ItemType.Value == ItemTypeEnumDataContract.Action)
                    {
                        currentBalance = sumQNUsed;
                        sumQNUsed = currentBalance + itm.Value.Balance.Value;

                        if (itm.Value.UsedValue == null)
                            continue;

                        currentBalance = sumActionUsed;
                        sumActionUsed = currentBalance + itm.Value.UsedValue.Value;

                    }
                }
            }
            
            //recalculate balance of amendment
            Model
                .CurrentAmendment
                .Value
                .SIIFIntegration
                .Value.TotalBalance
                .Value = sumQU + sumActionUsed + sumNQNUsed;

        }

    }
}
