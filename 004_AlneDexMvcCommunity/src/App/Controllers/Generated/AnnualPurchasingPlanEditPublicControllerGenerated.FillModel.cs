/*
 * Copies an initialization response into the controller's page model one field at a time, then
 * calls a post-fill hook. The single method reads each response property through a cast to the
 * generated response type. It writes the value into the matching model node and sets both the
 * current value and the original value, so the two start out equal. Plain values are copied as
 * they are, nested objects and lists go through one of three model adapters, and one list of
 * numbers is rebuilt as a tree of value nodes. When the response leaves a field null, or a list
 * empty, the model keeps what it held before.
 */
namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.App;
    using AlneDex.Mvc.Community.App.Models;
    using AlneDex.Services.Community.Contracts.App.Generated;
    using AlneDex.Mvc.Community.Tendering.Models;

    public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<AnnualPurchasingPlanEditPublicModel>
    {

        /// <summary>
        /// resp must be an InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated or a
        /// subtype, because every field access casts to that type; any other type makes the first
        /// cast throw InvalidCastException. A null resp casts to null and throws
        /// NullReferenceException on the first member access. A null field is skipped, not cleared,
        /// so calling this twice lays the second response over the first and keeps any field the
        /// second leaves null.
        /// </summary>
        protected virtual void FillModel(InitAnnualPurchasingPlanEditPublicModelResponseMessage resp)
        {
            // Each block has the same steps: test the response field for null, copy it into Value,
            // then copy Value into OriginalValue. OriginalValue is set last and read from Value,
            // so both hold the same thing when the block ends, even when an adapter returned a new
            // object.
            if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).ActionTypeActive != null)
            {
                // The value is copied without an adapter, so the model node holds the response's
                // own value. If the field is a nullable value type, the null test simply asks
                // whether it has a value.
                this.Model.ActionTypeActive.Value = ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).ActionTypeActive;
                this.Model.ActionTypeActive.OriginalValue = this.Model.ActionTypeActive.Value;
            }
            if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).CurrentAnnualPurchasingPlan != null)
            {
                // The adapter gets the model's current value as its first argument and the
                // response object as its second, and its result replaces Value. OriginalValue is
                // set only after that, so it matches the adapted result, not the raw response
                // object.
                this.Model.CurrentAnnualPurchasingPlan.Value = global::AlneDex.Mvc.Community.App.Models.AppModelsAdapter.Transform(this.Model.CurrentAnnualPurchasingPlan.Value, ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).CurrentAnnualPurchasingPlan);
                this.Model.CurrentAnnualPurchasingPlan.OriginalValue = this.Model.CurrentAnnualPurchasingPlan.Value;
            }
            if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).SelAcquisitionExcelOption != null)
            {
                this.Model.SelAcquisitionExcelOption.Value = ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).SelAcquisitionExcelOption;
                this.Model.SelAcquisitionExcelOption.OriginalValue = this.Model.SelAcquisitionExcelOption.Value;
            }
            if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).SelNeedExcelOption != null)
            {
                this.Model.SelNeedExcelOption.Value = ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).SelNeedExcelOption;
                this.Model.SelNeedExcelOption.OriginalValue = this.Model.SelNeedExcelOption.Value;
            }
            // Each acquisitions paging field has its own guard, so the fields can fall out of
            // step. For example, a response with AcquisitionsPageNumber 3 and a null
            // AcquisitionsStartIndex moves the page to 3 while the start index keeps its earlier
            // value. The needs paging fields below follow the same rule.
            if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).AcquisitionsPageNumber != null)
            {
                this.Model.AcquisitionsPageNumber.Value = ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).AcquisitionsPageNumber;
                this.Model.AcquisitionsPageNumber.OriginalValue = this.Model.AcquisitionsPageNumber.Value;
            }
            if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).AcquisitionsStartIndex != null)
            {
                this.Model.AcquisitionsStartIndex.Value = ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).AcquisitionsStartIndex;
                this.Model.AcquisitionsStartIndex.OriginalValue = this.Model.AcquisitionsStartIndex.Value;
            }
            if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).AcquisitionsEndIndex != null)
            {
                this.Model.AcquisitionsEndIndex.Value = ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).AcquisitionsEndIndex;
                this.Model.AcquisitionsEndIndex.OriginalValue = this.Model.AcquisitionsEndIndex.Value;
            }
            if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).NeedsPageNumber != null)
            {
                this.Model.NeedsPageNumber.Value = ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).NeedsPageNumber;
                this.Model.NeedsPageNumber.OriginalValue = this.Model.NeedsPageNumber.Value;
            }
            if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).NeedsStartIndex != null)
            {
                this.Model.NeedsStartIndex.Value = ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).NeedsStartIndex;
                this.Model.NeedsStartIndex.OriginalValue = this.Model.NeedsStartIndex.Value;
            }
            if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).NeedsEndIndex != null)
            {
                this.Model.NeedsEndIndex.Value = ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).NeedsEndIndex;
                this.Model.NeedsEndIndex.OriginalValue = this.Model.NeedsEndIndex.Value;
            }
            // An empty string is not null, so it passes this check and overwrites any earlier
            // search text with the empty string. The same holds for every text field in this
            // method.
            if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).AcquisitionsQuickSearchText != null)
            {
                this.Model.AcquisitionsQuickSearchText.Value = ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).AcquisitionsQuickSearchText;
                this.Model.AcquisitionsQuickSearchText.OriginalValue = this.Model.AcquisitionsQuickSearchText.Value;
            }
            // Lists get two checks: the outer null test, then an inner test that repeats it and
            // also requires Count > 0. So an empty list changes nothing and a search that found no
            // rows leaves the earlier rows in place. For example, if the model holds 10
            // acquisitions and the response carries an empty AcquisitionsSearchResult, the model
            // still holds 10 and OriginalValue is not reset.
            if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).AcquisitionsSearchResult != null)
                if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).AcquisitionsSearchResult != null && ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).AcquisitionsSearchResult.Count > 0)
                {
                    this.Model.AcquisitionsSearchResult.Value = global::AlneDex.Mvc.Community.App.Models.AppModelsAdapter.Transform(this.Model.AcquisitionsSearchResult.Value, ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).AcquisitionsSearchResult);
                    this.Model.AcquisitionsSearchResult.OriginalValue = this.Model.AcquisitionsSearchResult.Value;
                }
            if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).NeedsQuickSearchText != null)
            {
                this.Model.NeedsQuickSearchText.Value = ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).NeedsQuickSearchText;
                this.Model.NeedsQuickSearchText.OriginalValue = this.Model.NeedsQuickSearchText.Value;
            }
            // Needs results follow the same empty-list rule as acquisitions, so the two result
            // lists are kept or replaced independently of each other.
            if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).NeedsSearchResult != null)
                if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).NeedsSearchResult != null && ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).NeedsSearchResult.Count > 0)
                {
                    this.Model.NeedsSearchResult.Value = global::AlneDex.Mvc.Community.App.Models.AppModelsAdapter.Transform(this.Model.NeedsSearchResult.Value, ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).NeedsSearchResult);
                    this.Model.NeedsSearchResult.OriginalValue = this.Model.NeedsSearchResult.Value;
                }
            // A non-empty PreviousVersionsList replaces the model's list through the App adapter.
            // HidePreviousVersions, just below, is copied on its own guard, so either one can
            // change without the other.
            if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).PreviousVersionsList != null)
                if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).PreviousVersionsList != null && ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).PreviousVersionsList.Count > 0)
                {
                    this.Model.PreviousVersionsList.Value = global::AlneDex.Mvc.Community.App.Models.AppModelsAdapter.Transform(this.Model.PreviousVersionsList.Value, ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).PreviousVersionsList);
                    this.Model.PreviousVersionsList.OriginalValue = this.Model.PreviousVersionsList.Value;
                }
            if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).HidePreviousVersions != null)
            {
                this.Model.HidePreviousVersions.Value = ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).HidePreviousVersions;
                this.Model.HidePreviousVersions.OriginalValue = this.Model.HidePreviousVersions.Value;
            }
            // This field goes through the Core reference-data adapter, not the App adapter. Unlike
            // the filter lists below, it has no Count check, so any non-null value is transformed
            // and stored.
            if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).SelectedCategoriesAcquisitionDelete != null)
            {
                this.Model.SelectedCategoriesAcquisitionDelete.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.SelectedCategoriesAcquisitionDelete.Value, ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).SelectedCategoriesAcquisitionDelete);
                this.Model.SelectedCategoriesAcquisitionDelete.OriginalValue = this.Model.SelectedCategoriesAcquisitionDelete.Value;
            }
            if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).LatestAPP != null)
            {
                this.Model.LatestAPP.Value = ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).LatestAPP;
                this.Model.LatestAPP.OriginalValue = this.Model.LatestAPP.Value;
            }
            // The category filter lists use the Core adapter and the empty-list rule. An empty
            // filter list from the service therefore leaves the filters loaded earlier in place.
            if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).CategoriesAcquisitionFilterList != null)
                if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).CategoriesAcquisitionFilterList != null && ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).CategoriesAcquisitionFilterList.Count > 0)
                {
                    this.Model.CategoriesAcquisitionFilterList.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.CategoriesAcquisitionFilterList.Value, ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).CategoriesAcquisitionFilterList);
                    this.Model.CategoriesAcquisitionFilterList.OriginalValue = this.Model.CategoriesAcquisitionFilterList.Value;
                }
            // The count is copied directly. A count of 0 is not null, so it is written and
            // replaces an earlier count; only a null count leaves the old number in place.
            if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).PlanedAcquisitionCurrentCount != null)
            {
                this.Model.PlanedAcquisitionCurrentCount.Value = ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).PlanedAcquisitionCurrentCount;
                this.Model.PlanedAcquisitionCurrentCount.OriginalValue = this.Model.PlanedAcquisitionCurrentCount.Value;
            }
            if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).SelectedCategoriesNeedDelete != null)
            {
                this.Model.SelectedCategoriesNeedDelete.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.SelectedCategoriesNeedDelete.Value, ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).SelectedCategoriesNeedDelete);
                this.Model.SelectedCategoriesNeedDelete.OriginalValue = this.Model.SelectedCategoriesNeedDelete.Value;
            }
            if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).CategoriesNeedFilterList != null)
                if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).CategoriesNeedFilterList != null && ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).CategoriesNeedFilterList.Count > 0)
                {
                    this.Model.CategoriesNeedFilterList.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.CategoriesNeedFilterList.Value, ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).CategoriesNeedFilterList);
                    this.Model.CategoriesNeedFilterList.OriginalValue = this.Model.CategoriesNeedFilterList.Value;
                }
            if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).AdditionalNeedsCurrentCount != null)
            {
                this.Model.AdditionalNeedsCurrentCount.Value = ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).AdditionalNeedsCurrentCount;
                this.Model.AdditionalNeedsCurrentCount.OriginalValue = this.Model.AdditionalNeedsCurrentCount.Value;
            }
            // IsPostBack is filled from the response like any other field. When the response
            // leaves it null, the model keeps its earlier flag.
            if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).IsPostBack != null)
            {
                this.Model.IsPostBack.Value = ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).IsPostBack;
                this.Model.IsPostBack.OriginalValue = this.Model.IsPostBack.Value;
            }
            // SelectedPPCToDelete goes through the Tendering adapter and, like the other single
            // objects, has only the null guard with no Count check.
            if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).SelectedPPCToDelete != null)
            {
                this.Model.SelectedPPCToDelete.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.SelectedPPCToDelete.Value, ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).SelectedPPCToDelete);
                this.Model.SelectedPPCToDelete.OriginalValue = this.Model.SelectedPPCToDelete.Value;
            }
            // The procedure lists from here on use the Tendering adapter together with the
            // empty-list rule, so each is replaced only when the response carries at least one
            // entry.
            if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).ProcedureSelectionEntities != null)
                if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).ProcedureSelectionEntities != null && ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).ProcedureSelectionEntities.Count > 0)
                {
                    this.Model.ProcedureSelectionEntities.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.ProcedureSelectionEntities.Value, ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).ProcedureSelectionEntities);
                    this.Model.ProcedureSelectionEntities.OriginalValue = this.Model.ProcedureSelectionEntities.Value;
                }
            if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).ProcedureSelectionText != null)
            {
                this.Model.ProcedureSelectionText.Value = ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).ProcedureSelectionText;
                this.Model.ProcedureSelectionText.OriginalValue = this.Model.ProcedureSelectionText.Value;
            }
            if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).ProcedureProfileCatalogSearchResultList != null)
                if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).ProcedureProfileCatalogSearchResultList != null && ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).ProcedureProfileCatalogSearchResultList.Count > 0)
                {
                    this.Model.ProcedureProfileCatalogSearchResultList.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.ProcedureProfileCatalogSearchResultList.Value, ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).ProcedureProfileCatalogSearchResultList);
                    this.Model.ProcedureProfileCatalogSearchResultList.OriginalValue = this.Model.ProcedureProfileCatalogSearchResultList.Value;
                }
            // ProcedureSelection does not use an adapter. A new NodeBase of Int64ValueNode
            // replaces Value, so any earlier selection is dropped, and then one child is added for
            // each number.
            if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).ProcedureSelection != null)
                if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).ProcedureSelection != null && ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).ProcedureSelection.Count > 0)
                {
                    this.Model.ProcedureSelection.Value = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                    // OriginalValue is assigned the new node before the loop runs, and the
                    // children are added through Value afterwards.
                    this.Model.ProcedureSelection.OriginalValue = this.Model.ProcedureSelection.Value;
                    // Each Int64 in Items becomes its own Int64ValueNode child, in the order Items
                    // yields them. For example, Items holding 5 and 9 leaves Value with two
                    // children, one for 5 and one for 9.
                    foreach (global::System.Int64 item in ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).ProcedureSelection.Items)
                        this.Model.ProcedureSelection.Value.AddChildNode(new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(item));
                }
            if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).ProcedureProfileCatalogList != null)
                if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).ProcedureProfileCatalogList != null && ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).ProcedureProfileCatalogList.Count > 0)
                {
                    this.Model.ProcedureProfileCatalogList.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.ProcedureProfileCatalogList.Value, ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).ProcedureProfileCatalogList);
                    this.Model.ProcedureProfileCatalogList.OriginalValue = this.Model.ProcedureProfileCatalogList.Value;
                }
            if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).APPCreateAuthorName != null)
            {
                this.Model.APPCreateAuthorName.Value = ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).APPCreateAuthorName;
                this.Model.APPCreateAuthorName.OriginalValue = this.Model.APPCreateAuthorName.Value;
            }
            // Related notices go back to the App adapter and follow the empty-list rule, so an
            // empty list keeps the notices already in the model.
            if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).ListRelatedNotices != null)
                if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).ListRelatedNotices != null && ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).ListRelatedNotices.Count > 0)
                {
                    this.Model.ListRelatedNotices.Value = global::AlneDex.Mvc.Community.App.Models.AppModelsAdapter.Transform(this.Model.ListRelatedNotices.Value, ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).ListRelatedNotices);
                    this.Model.ListRelatedNotices.OriginalValue = this.Model.ListRelatedNotices.Value;
                }
            // The loaded-page values for acquisitions and needs are copied directly on separate
            // guards, so one can update while the other keeps its earlier value.
            if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).LoadedAcquisitionPage != null)
            {
                this.Model.LoadedAcquisitionPage.Value = ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).LoadedAcquisitionPage;
                this.Model.LoadedAcquisitionPage.OriginalValue = this.Model.LoadedAcquisitionPage.Value;
            }
            if (((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).LoadedNeedPage != null)
            {
                this.Model.LoadedNeedPage.Value = ((InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated)resp).LoadedNeedPage;
                this.Model.LoadedNeedPage.OriginalValue = this.Model.LoadedNeedPage.Value;
            }
            // Runs once, after every field has been considered, whether or not any was copied.
            // Code there sees the model in its final state, including values kept from before this
            // call.
            this.OnAfterFillModel();
        }
    }
}
