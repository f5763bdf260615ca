/*
 * Copies the data in an InitWallFlowModelResponseMessage into the controller's WallFlow model, one
 * property at a time. A property is written only when the response carries something for it:
 * nullable values need HasValue, references must be non-null, and collections must also hold at
 * least one item. Otherwise the model keeps what it already had. Each write sets Value and then
 * copies it into OriginalValue, so both start out equal. Complex values go through adapter
 * Transform calls that get the current model value along with the response value, and
 * OnAfterFillModel runs once every property has been handled.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using BusinessLineCore = AlneDex.BLTemplate;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    /// <summary>
    /// Generated Mvc partial Controller for WallFlow
    /// </summary>
    public abstract partial class WallFlowControllerGenerated
        : BusinessLineControllerBase<BusinessLineCore.Mvc.Tendering.Models.WallFlowModel>
    {
        /// <summary>
        /// Fills the model
        /// </summary>
        /// <param name="resp">The resp</param>
        protected virtual void FillModel(InitWallFlowModelResponseMessage resp)
        {
            // A null dossier in the response leaves the model's existing dossier in place rather
            // than clearing it, so a partial response keeps the earlier data.
            if (resp.CurrentBuyerDossier != null)
            {
                // Transform gets the model's current value as its first argument, together with
                // the response value, and its result replaces Value.
                Model.CurrentBuyerDossier.Value = TenderingModelsAdapter.Transform(Model.CurrentBuyerDossier.Value, resp.CurrentBuyerDossier);
                // Copying Value into OriginalValue right after the write records the freshly
                // loaded value as the property's original as well.
                Model.CurrentBuyerDossier.OriginalValue = Model.CurrentBuyerDossier.Value;
            }
            if (resp.CurrentOpportunityDossier != null)
            {
                Model.CurrentOpportunityDossier.Value = TenderingModelsAdapter.Transform(Model.CurrentOpportunityDossier.Value, resp.CurrentOpportunityDossier);
                Model.CurrentOpportunityDossier.OriginalValue = Model.CurrentOpportunityDossier.Value;
            }
            if (resp.CurrentPPI != null)
            {
                Model.CurrentPPI.Value = ProcedureProfileModelsAdapter.Transform(Model.CurrentPPI.Value, resp.CurrentPPI);
                Model.CurrentPPI.OriginalValue = Model.CurrentPPI.Value;
            }
            // The nullable itself is assigned, not its inner bool, and only when it has a value,
            // so a null IsBuyerSide keeps the model's previous flag.
            if (resp.IsBuyerSide.HasValue)
            {
                Model.IsBuyerSide.Value = resp.IsBuyerSide;
                Model.IsBuyerSide.OriginalValue = Model.IsBuyerSide.Value;
            }
            // For example, a response PageNumber of 3 sets both Value and OriginalValue to 3,
            // while a null PageNumber keeps the earlier page.
            if (resp.PageNumber.HasValue)
            {
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }
            // Strings are checked only against null, so any non-null code is copied as it arrives.
            if (resp.TimeZoneCode != null)
            {
                Model.TimeZoneCode.Value = resp.TimeZoneCode;
                Model.TimeZoneCode.OriginalValue = Model.TimeZoneCode.Value;
            }
            if (resp.LanguageCode != null)
            {
                Model.LanguageCode.Value = resp.LanguageCode;
                Model.LanguageCode.OriginalValue = Model.LanguageCode.Value;
            }
            if (resp.WallViewEnabled.HasValue)
            {
                Model.WallViewEnabled.Value = resp.WallViewEnabled;
                Model.WallViewEnabled.OriginalValue = Model.WallViewEnabled.Value;
            }
            if (resp.WallPrintEnabled.HasValue)
            {
                Model.WallPrintEnabled.Value = resp.WallPrintEnabled;
                Model.WallPrintEnabled.OriginalValue = Model.WallPrintEnabled.Value;
            }
            // An empty list is treated like a missing one, so the response cannot empty the
            // model's events. It can only replace them with at least one item.
            if (resp.Events != null && resp.Events.Count > 0)
            {
                // The events adapter lives outside the tendering namespaces and is fully qualified
                // here.
                Model.Events.Value = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(Model.Events.Value, resp.Events);
                Model.Events.OriginalValue = Model.Events.Value;
            }
            if (resp.EventsFull != null && resp.EventsFull.Count > 0)
            {
                Model.EventsFull.Value = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(Model.EventsFull.Value, resp.EventsFull);
                Model.EventsFull.OriginalValue = Model.EventsFull.Value;
            }
            // The grid lists follow the same rule, so each of the four event lists is filled or
            // skipped on its own.
            if (resp.EventsGrid != null && resp.EventsGrid.Count > 0)
            {
                Model.EventsGrid.Value = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(Model.EventsGrid.Value, resp.EventsGrid);
                Model.EventsGrid.OriginalValue = Model.EventsGrid.Value;
            }
            if (resp.EventsGridFull != null && resp.EventsGridFull.Count > 0)
            {
                Model.EventsGridFull.Value = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(Model.EventsGridFull.Value, resp.EventsGridFull);
                Model.EventsGridFull.OriginalValue = Model.EventsGridFull.Value;
            }
            // The company goes through the companies adapter, which is also fully qualified.
            if (resp.CurrentCompany != null)
            {
                Model.CurrentCompany.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(Model.CurrentCompany.Value, resp.CurrentCompany);
                Model.CurrentCompany.OriginalValue = Model.CurrentCompany.Value;
            }
            if (resp.CurrentDetails != null)
            {
                Model.CurrentDetails.Value = TenderingModelsAdapter.Transform(Model.CurrentDetails.Value, resp.CurrentDetails);
                Model.CurrentDetails.OriginalValue = Model.CurrentDetails.Value;
            }
            // Filter lists need at least one entry, just like the event lists.
            if (resp.WallFilters != null && resp.WallFilters.Count > 0)
            {
                Model.WallFilters.Value = TenderingModelsAdapter.Transform(Model.WallFilters.Value, resp.WallFilters);
                Model.WallFilters.OriginalValue = Model.WallFilters.Value;
            }
            // SelectedFilter is copied whether or not WallFilters was filled, so a selection can
            // arrive without its list, and the other way round.
            if (resp.SelectedFilter.HasValue)
            {
                Model.SelectedFilter.Value = resp.SelectedFilter;
                Model.SelectedFilter.OriginalValue = Model.SelectedFilter.Value;
            }
            if (resp.WallOrderFilters != null && resp.WallOrderFilters.Count > 0)
            {
                Model.WallOrderFilters.Value = TenderingModelsAdapter.Transform(Model.WallOrderFilters.Value, resp.WallOrderFilters);
                Model.WallOrderFilters.OriginalValue = Model.WallOrderFilters.Value;
            }
            // The order selection is likewise independent of WallOrderFilters.
            if (resp.SelectedOrderFilter.HasValue)
            {
                Model.SelectedOrderFilter.Value = resp.SelectedOrderFilter;
                Model.SelectedOrderFilter.OriginalValue = Model.SelectedOrderFilter.Value;
            }
            // SearchCriteria is a single object, so only null is checked, even though the events
            // adapter transforms it.
            if (resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }
            // The hook runs after every property above has been written or skipped, so it sees the
            // fully filled model.
            OnAfterFillModel();
        }
    }
}
