/*
 * Copies a service init response onto the controller's model, one field at a time, for the
 * supplier edit page of an annual purchasing plan. Each field is copied only when the response
 * carries it: plain values must be non-null, and collections must also be non-empty. A copied
 * value goes into the model field's Value, either directly or through one of four model adapters,
 * and OriginalValue is then set to that same result so the two match right after filling. A field
 * the response leaves out keeps whatever the model already held. Once every field has been
 * handled, the OnAfterFillModel hook runs.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.BI.MvcLib;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using System.ServiceModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.App.Models.Generated;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditSupplierModel>
    {
        /// <summary>
        /// Callers must pass a non-null response, because its first property read dereferences it
        /// without a check. this.Model and each model property must already exist, since every
        /// branch writes to .Value on them. The method is virtual, so an override that skips
        /// calling base also skips OnAfterFillModel unless it calls that hook itself. The order of
        /// the blocks matters only for side effects inside the adapters; no block reads a field set
        /// by an earlier one.
        /// </summary>
        protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.App.InitAnnualPurchasingPlanEditSupplierModelResponseMessage resp)
        {
            // Plain fields are checked only for null. A null in the response leaves both Value and
            // OriginalValue on the model exactly as they were, so calling FillModel on a model
            // that was already filled overwrites only the fields this response supplies.
            if(resp.ActionTypeActive != null)
            {
                this.Model.ActionTypeActive.Value = resp.ActionTypeActive;
                this.Model.ActionTypeActive.OriginalValue = this.Model.ActionTypeActive.Value;
            }
            // Adapter-based fields pass the model's current Value as the first argument, together
            // with the response value. The call's return value replaces Value, and OriginalValue
            // is set to that same result and not to the earlier model value.
            if(resp.CurrentAnnualPurchasingPlan != null)
            {
                this.Model.CurrentAnnualPurchasingPlan.Value = AlneDex.Mvc.Community.App.Models.AppModelsAdapter.Transform(this.Model.CurrentAnnualPurchasingPlan.Value, resp.CurrentAnnualPurchasingPlan);
                this.Model.CurrentAnnualPurchasingPlan.OriginalValue = this.Model.CurrentAnnualPurchasingPlan.Value;
            }
            if(resp.SelAcquisitionExcelOption != null)
            {
                this.Model.SelAcquisitionExcelOption.Value = resp.SelAcquisitionExcelOption;
                this.Model.SelAcquisitionExcelOption.OriginalValue = this.Model.SelAcquisitionExcelOption.Value;
            }
            if(resp.SelNeedExcelOption != null)
            {
                this.Model.SelNeedExcelOption.Value = resp.SelNeedExcelOption;
                this.Model.SelNeedExcelOption.OriginalValue = this.Model.SelNeedExcelOption.Value;
            }
            // Collections need both a non-null reference and Count > 0. An empty list is treated
            // the same as a missing one. For example, a response whose ProcedureProfileCatalogList
            // has zero entries leaves the previously loaded catalog list in the model unchanged,
            // so the field cannot be cleared this way.
            if(resp.ProcedureProfileCatalogList != null && resp.ProcedureProfileCatalogList.Count > 0)
            {
                this.Model.ProcedureProfileCatalogList.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(this.Model.ProcedureProfileCatalogList.Value, resp.ProcedureProfileCatalogList);
                this.Model.ProcedureProfileCatalogList.OriginalValue = this.Model.ProcedureProfileCatalogList.Value;
            }
            // The paging values for acquisitions and needs (page number, start index and end
            // index) are copied exactly as received. Each one is copied on its own null check, so
            // the response can update some of them and leave others as they were.
            if(resp.AcquisitionsPageNumber != null)
            {
                this.Model.AcquisitionsPageNumber.Value = resp.AcquisitionsPageNumber;
                this.Model.AcquisitionsPageNumber.OriginalValue = this.Model.AcquisitionsPageNumber.Value;
            }
            if(resp.AcquisitionsStartIndex != null)
            {
                this.Model.AcquisitionsStartIndex.Value = resp.AcquisitionsStartIndex;
                this.Model.AcquisitionsStartIndex.OriginalValue = this.Model.AcquisitionsStartIndex.Value;
            }
            if(resp.AcquisitionsEndIndex != null)
            {
                this.Model.AcquisitionsEndIndex.Value = resp.AcquisitionsEndIndex;
                this.Model.AcquisitionsEndIndex.OriginalValue = this.Model.AcquisitionsEndIndex.Value;
            }
            if(resp.NeedsPageNumber != null)
            {
                this.Model.NeedsPageNumber.Value = resp.NeedsPageNumber;
                this.Model.NeedsPageNumber.OriginalValue = this.Model.NeedsPageNumber.Value;
            }
            if(resp.NeedsStartIndex != null)
            {
                this.Model.NeedsStartIndex.Value = resp.NeedsStartIndex;
                this.Model.NeedsStartIndex.OriginalValue = this.Model.NeedsStartIndex.Value;
            }
            if(resp.NeedsEndIndex != null)
            {
                this.Model.NeedsEndIndex.Value = resp.NeedsEndIndex;
                this.Model.NeedsEndIndex.OriginalValue = this.Model.NeedsEndIndex.Value;
            }
            if(resp.LatestAPP != null)
            {
                this.Model.LatestAPP.Value = resp.LatestAPP;
                this.Model.LatestAPP.OriginalValue = this.Model.LatestAPP.Value;
            }
            if(resp.AcquisitionsQuickSearchText != null)
            {
                this.Model.AcquisitionsQuickSearchText.Value = resp.AcquisitionsQuickSearchText;
                this.Model.AcquisitionsQuickSearchText.OriginalValue = this.Model.AcquisitionsQuickSearchText.Value;
            }
            // The acquisition search results follow the same non-empty rule as the other lists. A
            // search that returns no rows leaves the earlier result set in the model, while the
            // quick search text above is still updated whenever it is non-null.
            if(resp.AcquisitionsSearchResult != null && resp.AcquisitionsSearchResult.Count > 0)
            {
                this.Model.AcquisitionsSearchResult.Value = AlneDex.Mvc.Community.App.Models.AppModelsAdapter.Transform(this.Model.AcquisitionsSearchResult.Value, resp.AcquisitionsSearchResult);
                this.Model.AcquisitionsSearchResult.OriginalValue = this.Model.AcquisitionsSearchResult.Value;
            }
            if(resp.NeedsQuickSearchText != null)
            {
                this.Model.NeedsQuickSearchText.Value = resp.NeedsQuickSearchText;
                this.Model.NeedsQuickSearchText.OriginalValue = this.Model.NeedsQuickSearchText.Value;
            }
            if(resp.NeedsSearchResult != null && resp.NeedsSearchResult.Count > 0)
            {
                this.Model.NeedsSearchResult.Value = AlneDex.Mvc.Community.App.Models.AppModelsAdapter.Transform(this.Model.NeedsSearchResult.Value, resp.NeedsSearchResult);
                this.Model.NeedsSearchResult.OriginalValue = this.Model.NeedsSearchResult.Value;
            }
            if(resp.ProcedureProfileCatalogSearchResultList != null && resp.ProcedureProfileCatalogSearchResultList.Count > 0)
            {
                this.Model.ProcedureProfileCatalogSearchResultList.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(this.Model.ProcedureProfileCatalogSearchResultList.Value, resp.ProcedureProfileCatalogSearchResultList);
                this.Model.ProcedureProfileCatalogSearchResultList.OriginalValue = this.Model.ProcedureProfileCatalogSearchResultList.Value;
            }
            // ProcedureSelection does not go through an adapter. A new node tree is built from
            // scratch, which discards any existing selection tree instead of merging into it. This
            // happens only when the response holds at least one item.
            if(resp.ProcedureSelection != null && resp.ProcedureSelection.Count > 0)
            {
                this.Model.ProcedureSelection.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                // OriginalValue is assigned the newly created node before the loop fills it.
                // Because it is assigned the same object, any children added through Value below
                // are also reachable through OriginalValue, provided NodeBase is a reference type.
                this.Model.ProcedureSelection.OriginalValue = this.Model.ProcedureSelection.Value;
                // Each Items entry is wrapped in its own Int64ValueNode and added in enumeration
                // order. Duplicates are not filtered, so two equal ids give two child nodes. For
                // example, items 5, 7, 5 produce three children.
                foreach(var item in resp.ProcedureSelection.Items)
                {
                    this.Model.ProcedureSelection.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(item));
                }
            }
            if(resp.ProcedureSelectionText != null)
            {
                this.Model.ProcedureSelectionText.Value = resp.ProcedureSelectionText;
                this.Model.ProcedureSelectionText.OriginalValue = this.Model.ProcedureSelectionText.Value;
            }
            // The sub-procedure type lists, both full and filtered, are converted through the
            // support-data adapter. Each list is handled on its own, so the filtered list can be
            // refreshed while the full list is kept, or the other way round.
            if(resp.SubProcedureTypeList != null && resp.SubProcedureTypeList.Count > 0)
            {
                this.Model.SubProcedureTypeList.Value = AlneDex.Mvc.Community.SupportData.Models.SupportDataModelsAdapter.Transform(this.Model.SubProcedureTypeList.Value, resp.SubProcedureTypeList);
                this.Model.SubProcedureTypeList.OriginalValue = this.Model.SubProcedureTypeList.Value;
            }
            if(resp.SubProcedureTypeListFiltered != null && resp.SubProcedureTypeListFiltered.Count > 0)
            {
                this.Model.SubProcedureTypeListFiltered.Value = AlneDex.Mvc.Community.SupportData.Models.SupportDataModelsAdapter.Transform(this.Model.SubProcedureTypeListFiltered.Value, resp.SubProcedureTypeListFiltered);
                this.Model.SubProcedureTypeListFiltered.OriginalValue = this.Model.SubProcedureTypeListFiltered.Value;
            }
            if(resp.ProcedureWithSubTypeListXML != null)
            {
                this.Model.ProcedureWithSubTypeListXML.Value = resp.ProcedureWithSubTypeListXML;
                this.Model.ProcedureWithSubTypeListXML.OriginalValue = this.Model.ProcedureWithSubTypeListXML.Value;
            }
            if(resp.ShowSubProcedureType != null)
            {
                this.Model.ShowSubProcedureType.Value = resp.ShowSubProcedureType;
                this.Model.ShowSubProcedureType.OriginalValue = this.Model.ShowSubProcedureType.Value;
            }
            // Previous versions use the same non-empty rule. HidePreviousVersions, just below, is
            // copied on its own null check, whether or not the list itself was updated.
            if(resp.PreviousVersionsList != null && resp.PreviousVersionsList.Count > 0)
            {
                this.Model.PreviousVersionsList.Value = AlneDex.Mvc.Community.App.Models.AppModelsAdapter.Transform(this.Model.PreviousVersionsList.Value, resp.PreviousVersionsList);
                this.Model.PreviousVersionsList.OriginalValue = this.Model.PreviousVersionsList.Value;
            }
            if(resp.HidePreviousVersions != null)
            {
                this.Model.HidePreviousVersions.Value = resp.HidePreviousVersions;
                this.Model.HidePreviousVersions.OriginalValue = this.Model.HidePreviousVersions.Value;
            }
            // SelectedPPCToDelete is a single object, not a list, so it needs only a null check
            // before going through the procedure profile adapter. The procedure selection entities
            // below do require a non-empty list.
            if(resp.SelectedPPCToDelete != null)
            {
                this.Model.SelectedPPCToDelete.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(this.Model.SelectedPPCToDelete.Value, resp.SelectedPPCToDelete);
                this.Model.SelectedPPCToDelete.OriginalValue = this.Model.SelectedPPCToDelete.Value;
            }
            if(resp.ProcedureSelectionEntities != null && resp.ProcedureSelectionEntities.Count > 0)
            {
                this.Model.ProcedureSelectionEntities.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(this.Model.ProcedureSelectionEntities.Value, resp.ProcedureSelectionEntities);
                this.Model.ProcedureSelectionEntities.OriginalValue = this.Model.ProcedureSelectionEntities.Value;
            }
            // Both the acquisition and the need category sets use the core reference-data adapter.
            // The selected category to delete needs only a null check, while the filter list needs
            // at least one entry.
            if(resp.SelectedCategoriesAcquisitionDelete != null)
            {
                this.Model.SelectedCategoriesAcquisitionDelete.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.SelectedCategoriesAcquisitionDelete.Value, resp.SelectedCategoriesAcquisitionDelete);
                this.Model.SelectedCategoriesAcquisitionDelete.OriginalValue = this.Model.SelectedCategoriesAcquisitionDelete.Value;
            }
            if(resp.CategoriesAcquisitionFilterList != null && resp.CategoriesAcquisitionFilterList.Count > 0)
            {
                this.Model.CategoriesAcquisitionFilterList.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.CategoriesAcquisitionFilterList.Value, resp.CategoriesAcquisitionFilterList);
                this.Model.CategoriesAcquisitionFilterList.OriginalValue = this.Model.CategoriesAcquisitionFilterList.Value;
            }
            // The planned acquisition and additional need counters are copied as received. They
            // are not derived from the lengths of the lists filled in this method.
            if(resp.PlanedAcquisitionCurrentCount != null)
            {
                this.Model.PlanedAcquisitionCurrentCount.Value = resp.PlanedAcquisitionCurrentCount;
                this.Model.PlanedAcquisitionCurrentCount.OriginalValue = this.Model.PlanedAcquisitionCurrentCount.Value;
            }
            if(resp.SelectedCategoriesNeedDelete != null)
            {
                this.Model.SelectedCategoriesNeedDelete.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.SelectedCategoriesNeedDelete.Value, resp.SelectedCategoriesNeedDelete);
                this.Model.SelectedCategoriesNeedDelete.OriginalValue = this.Model.SelectedCategoriesNeedDelete.Value;
            }
            if(resp.CategoriesNeedFilterList != null && resp.CategoriesNeedFilterList.Count > 0)
            {
                this.Model.CategoriesNeedFilterList.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.CategoriesNeedFilterList.Value, resp.CategoriesNeedFilterList);
                this.Model.CategoriesNeedFilterList.OriginalValue = this.Model.CategoriesNeedFilterList.Value;
            }
            if(resp.AdditionalNeedsCurrentCount != null)
            {
                this.Model.AdditionalNeedsCurrentCount.Value = resp.AdditionalNeedsCurrentCount;
                this.Model.AdditionalNeedsCurrentCount.OriginalValue = this.Model.AdditionalNeedsCurrentCount.Value;
            }
            // IsPostBack is taken from the response like any other field, so its value in the
            // model after filling is whatever the service returned, if it returned one.
            if(resp.IsPostBack != null)
            {
                this.Model.IsPostBack.Value = resp.IsPostBack;
                this.Model.IsPostBack.OriginalValue = this.Model.IsPostBack.Value;
            }
            if(resp.APPCreateAuthorName != null)
            {
                this.Model.APPCreateAuthorName.Value = resp.APPCreateAuthorName;
                this.Model.APPCreateAuthorName.OriginalValue = this.Model.APPCreateAuthorName.Value;
            }
            // Related notices follow the same non-empty collection rule. An empty notice list from
            // the response keeps the notices already held in the model.
            if(resp.ListRelatedNotices != null && resp.ListRelatedNotices.Count > 0)
            {
                this.Model.ListRelatedNotices.Value = AlneDex.Mvc.Community.App.Models.AppModelsAdapter.Transform(this.Model.ListRelatedNotices.Value, resp.ListRelatedNotices);
                this.Model.ListRelatedNotices.OriginalValue = this.Model.ListRelatedNotices.Value;
            }
            // LoadedAcquisitionPage and LoadedNeedPage are independent of the paging page numbers
            // above, and each is copied on its own null check.
            if(resp.LoadedAcquisitionPage != null)
            {
                this.Model.LoadedAcquisitionPage.Value = resp.LoadedAcquisitionPage;
                this.Model.LoadedAcquisitionPage.OriginalValue = this.Model.LoadedAcquisitionPage.Value;
            }
            if(resp.LoadedNeedPage != null)
            {
                this.Model.LoadedNeedPage.Value = resp.LoadedNeedPage;
                this.Model.LoadedNeedPage.OriginalValue = this.Model.LoadedNeedPage.Value;
            }
            // The hook runs once, after all fields, no matter how many of them the response
            // supplied. It runs even when every field was null or empty, so an override sees the
            // model in its final filled state.
            this.OnAfterFillModel();
        }
    }
}
