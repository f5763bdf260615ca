/*
 * Fills the annual purchasing plan search criteria on the model from the name/value arguments of
 * the selected folder. The method first makes sure a criteria object exists, then returns early
 * when there is no folder or the folder has no arguments. Otherwise it walks every argument,
 * matches its name against a fixed set of keys, and writes the parsed value either into
 * SearchCriteria or into a display field on the model itself.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.App.Models;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    /// Controller for instance of <see cref="AnnualPurchasingPlanManagementModel"/>. Controller is abstract, but contains all logic required for working with instance in Mvc app. If it's required to extend controller in using app, simply create new class in using app cs.file, and override controller.
    /// </summary>
    public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : 
        BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementModel>
    {
        /// <summary>
        /// This method should be called before calling SetDefaultQueryParams method of Model. In this method all app specific parameters of the search query are set from the arguments of the selected folder.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // With ModelStorageEnabled set, the criteria are replaced by a fresh instance even
            // when one already exists, so earlier values are dropped and only folder arguments
            // fill it. Otherwise an existing object is kept and matching arguments overwrite its
            // fields.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled ){
                Model.SearchCriteria.Value = new AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanSearchQueryParametersModel();
            }

            // Both early returns come after the initialization above, so SearchCriteria.Value is
            // non-null even when no folder is selected.
            if(!Model.SelectedFolder.HasValue)
            {
                return;
            }

            if(!Model.SelectedFolder.Value.Arguments.HasValue || Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
            {
                return;
            }

            // Each name is checked against every key with separate ifs, using current-culture
            // case-insensitive comparison, so "year" and "YEAR" both set Year. If the same name
            // appears twice, the later argument's value wins.
            foreach(var argument in Model.SelectedFolder.Value.Arguments.Value)
            {
                if(argument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                {
                    // bool.Parse accepts only "true" or "false" in any casing. Any other text
                    // throws, which stops the loop, so arguments after this one are not applied.
                    Model.DisplayAdvancedParams.Value = bool.Parse(argument.Value.Value.Value);
                }

                if(argument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.AllWords2Search.Value = argument.Value.Value.Value;
                }
                if(argument.Value.Name.Value.Equals("Year", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.Year.Value = argument.Value.Value.Value;
                }
                // Date and decimal keys use TryParse, so text that cannot be parsed is skipped
                // silently and the field keeps its previous value. The accepted format follows the
                // current culture.
                if(argument.Value.Name.Value.Equals("PublishingDateFrom", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(argument.Value.Value.Value, out DateTime publishingDateFrom))
                {
                    Model.SearchCriteria.Value.PublishingDateFrom.Value = publishingDateFrom;
                }
                if(argument.Value.Name.Value.Equals("PublishingDateTo", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(argument.Value.Value.Value, out DateTime publishingDateTo))
                {
                    Model.SearchCriteria.Value.PublishingDateTo.Value = publishingDateTo;
                }
                if(argument.Value.Name.Value.Equals("VersionDateFrom", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(argument.Value.Value.Value, out DateTime versionDateFrom))
                {
                    Model.SearchCriteria.Value.VersionDateFrom.Value = versionDateFrom;
                }
                if(argument.Value.Name.Value.Equals("VersionDateTo", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(argument.Value.Value.Value, out DateTime versionDateTo))
                {
                    Model.SearchCriteria.Value.VersionDateTo.Value = versionDateTo;
                }
                // Decimal.TryParse uses the current culture's separators, so the same text such as
                // "1,5" can give different numbers under different cultures.
                if(argument.Value.Name.Value.Equals("BudgetGlobalValueFrom", StringComparison.CurrentCultureIgnoreCase) && Decimal.TryParse(argument.Value.Value.Value, out Decimal budgetGlobalValueFrom))
                {
                    Model.SearchCriteria.Value.BudgetGlobalValueFrom.Value = budgetGlobalValueFrom;
                }
                if(argument.Value.Name.Value.Equals("BudgetGlobalValueTo", StringComparison.CurrentCultureIgnoreCase) && Decimal.TryParse(argument.Value.Value.Value, out Decimal budgetGlobalValueTo))
                {
                    Model.SearchCriteria.Value.BudgetGlobalValueTo.Value = budgetGlobalValueTo;
                }
                if(argument.Value.Name.Value.Equals("BaseState", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Enum.Parse here is case-sensitive and throws on an unknown name. A numeric
                    // string is accepted and cast even when no member has that value.
                    AlneDex.Services.Marketplace.Contracts.App.AppStateDataContract? baseState = (AlneDex.Services.Marketplace.Contracts.App.AppStateDataContract)Enum.Parse(typeof(AlneDex.Services.Marketplace.Contracts.App.AppStateDataContract), argument.Value.Value.Value);
                    Model.SearchCriteria.Value.BaseState.Value = baseState;
                }
                if(argument.Value.Name.Value.Equals("CreateAuthor", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.CreateAuthor.Value = argument.Value.Value.Value;
                }
                if(argument.Value.Name.Value.Equals("VersionAuthor", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.VersionAuthor.Value = argument.Value.Value.Value;
                }
                if(argument.Value.Name.Value.Equals("LocationCode", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.LocationCode.Value = argument.Value.Value.Value;
                }
                if(argument.Value.Name.Value.Equals("LocationCodeText", StringComparison.CurrentCultureIgnoreCase))
                {
                    // LocationCodeText and BusinessOperationIdText are written to the model
                    // itself, not to SearchCriteria, unlike their code and id counterparts.
                    Model.LocationCodeText.Value = argument.Value.Value.Value;
                }
                if(argument.Value.Name.Value.Equals("BusinessOperationId", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Unlike the TryParse keys, Int64.Parse throws on non-numeric text such as
                    // "abc" or on a value above 9223372036854775807, which ends the loop.
                    Model.SearchCriteria.Value.BusinessOperationId.Value = Int64.Parse(argument.Value.Value.Value);
                }
                if(argument.Value.Name.Value.Equals("BusinessOperationIdText", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.BusinessOperationIdText.Value = argument.Value.Value.Value;
                }
            }
        }
    }
}
