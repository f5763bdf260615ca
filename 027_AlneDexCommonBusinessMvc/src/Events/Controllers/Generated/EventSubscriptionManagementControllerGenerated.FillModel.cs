/*
 * Copies the service's init-response data into the event subscription management model held by the
 * controller, one field at a time. For each response property that carries data, it writes the
 * model field's Value and then sets that field's OriginalValue to the same result. Single objects
 * are tested only for null, while collections and the translation dictionary must also have at
 * least one entry. Nested objects and collections go through an adapter Transform call that
 * receives both the model's current value and the response data; scalars and other values are
 * assigned directly. Any field whose response value is absent keeps whatever the model already
 * held, and the OnAfterFillModel hook runs once all fields have been processed.
 */
using System;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.RequestProcessing;

using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common.Misc;
using Fenlalio.CommonLibrary.Common.Messaging;
using Fenlalio.CommonLibrary.MetaSchema;
using Fenlalio.CommonLibrary.Reference.MetaModel;
using AlneDex.CategorizationSystem.MetaModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;

using Fenlalio.CommonLibrary.MvcBase.Controllers;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    public abstract partial class EventSubscriptionManagementControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementModel>
    {
        /// <summary>
        /// Every response property is read through an explicit cast of resp to
        /// InitEventSubscriptionManagementModelResponseMessageGenerated, and the cast is repeated
        /// on every read. If resp is not of that type at runtime, the cast throws
        /// InvalidCastException. If resp is null, the cast itself succeeds but the first property
        /// access throws NullReferenceException, so callers must pass a non-null response. The
        /// fields are independent, so their order does not change the result; only the final hook
        /// depends on running last.
        /// </summary>
        protected virtual void FillModel(AlneDex.CommonBusiness.Services.Contracts.Events.InitEventSubscriptionManagementModelResponseMessage resp)
        {
            // A collection is copied only when it is non-null and has at least one item, so an
            // empty list from the service never clears a list the model already holds. For
            // example, if MatchingResult arrives with Count 0, the model's MatchingResult.Value
            // stays as it was.
            if (((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).MatchingResult != null && ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).MatchingResult.Count > 0) {
                // The model's existing value is passed as the first argument together with the
                // response list, and whatever Transform returns replaces Value.
                base.Model.MatchingResult.Value = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(base.Model.MatchingResult.Value, ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).MatchingResult);
                // OriginalValue is assigned after Value so that it receives the transformed result
                // rather than the value from before this call; the same Value-then-OriginalValue
                // order is used for every field below.
                base.Model.MatchingResult.OriginalValue = base.Model.MatchingResult.Value;
            }
            // SearchCriteria is a single object, so only a null check applies here, with no count
            // test.
            if (((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).SearchCriteria != null) {
                base.Model.SearchCriteria.Value = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(base.Model.SearchCriteria.Value, ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).SearchCriteria);
                base.Model.SearchCriteria.OriginalValue = base.Model.SearchCriteria.Value;
            }
            // Nullable results are read into a local only for the null test. The assignment below
            // reads the property again through the cast rather than using the local. A false value
            // counts as present and is copied; only null is skipped.
            System.Nullable<bool> _resp_DisplayAdvancedParams = ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).DisplayAdvancedParams;
            if (_resp_DisplayAdvancedParams != null) {
                base.Model.DisplayAdvancedParams.Value = ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).DisplayAdvancedParams;
                base.Model.DisplayAdvancedParams.OriginalValue = base.Model.DisplayAdvancedParams.Value;
            }
            System.Nullable<bool> _resp_SearchExecuted = ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).SearchExecuted;
            if (_resp_SearchExecuted != null) {
                base.Model.SearchExecuted.Value = ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).SearchExecuted;
                base.Model.SearchExecuted.OriginalValue = base.Model.SearchExecuted.Value;
            }
            // Zero is a real value here: if PageNumber is 0 it passes the null test and the
            // model's PageNumber becomes 0. Only a null PageNumber leaves the old page number in
            // place.
            System.Nullable<int> _resp_PageNumber = ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).PageNumber;
            if (_resp_PageNumber != null) {
                base.Model.PageNumber.Value = ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).PageNumber;
                base.Model.PageNumber.OriginalValue = base.Model.PageNumber.Value;
            }
            // StartIndex and EndIndex are checked separately and nothing relates them. If the
            // response has StartIndex 10 and a null EndIndex, the model gets StartIndex 10 but
            // keeps its previous EndIndex.
            System.Nullable<int> _resp_StartIndex = ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).StartIndex;
            if (_resp_StartIndex != null) {
                base.Model.StartIndex.Value = ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).StartIndex;
                base.Model.StartIndex.OriginalValue = base.Model.StartIndex.Value;
            }
            System.Nullable<int> _resp_EndIndex = ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).EndIndex;
            if (_resp_EndIndex != null) {
                base.Model.EndIndex.Value = ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).EndIndex;
                base.Model.EndIndex.OriginalValue = base.Model.EndIndex.Value;
            }
            // CurrentPagingStyle is tested against null directly, without a local, and its value
            // is assigned as-is without any adapter.
            if (((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).CurrentPagingStyle != null) {
                base.Model.CurrentPagingStyle.Value = ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).CurrentPagingStyle;
                base.Model.CurrentPagingStyle.OriginalValue = base.Model.CurrentPagingStyle.Value;
            }
            // CustomSearchMode follows the same nullable pattern: true and false are both copied,
            // and null leaves the model's flag unchanged.
            System.Nullable<bool> _resp_CustomSearchMode = ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).CustomSearchMode;
            if (_resp_CustomSearchMode != null) {
                base.Model.CustomSearchMode.Value = ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).CustomSearchMode;
                base.Model.CustomSearchMode.OriginalValue = base.Model.CustomSearchMode.Value;
            }
            // SelectedFolder is converted by CommonModelsAdapter rather than EventsModelsAdapter,
            // and because it is a single object only null is rejected.
            if (((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).SelectedFolder != null) {
                base.Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.SelectedFolder.Value, ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).SelectedFolder);
                base.Model.SelectedFolder.OriginalValue = base.Model.SelectedFolder.Value;
            }
            // The job types list is converted with EventsModelsAdapter and is subject to the same
            // non-null, non-empty rule as MatchingResult.
            if (((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).EventSubscriptionJobTypes != null && ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).EventSubscriptionJobTypes.Count > 0) {
                base.Model.EventSubscriptionJobTypes.Value = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(base.Model.EventSubscriptionJobTypes.Value, ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).EventSubscriptionJobTypes);
                base.Model.EventSubscriptionJobTypes.OriginalValue = base.Model.EventSubscriptionJobTypes.Value;
            }
            // BaseStates and ExtraFolders below are converted with CommonModelsAdapter, and each
            // is skipped when it is null or empty.
            if (((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).BaseStates != null && ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).BaseStates.Count > 0) {
                base.Model.BaseStates.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.BaseStates.Value, ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).BaseStates);
                base.Model.BaseStates.OriginalValue = base.Model.BaseStates.Value;
            }
            if (((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).ExtraFolders != null && ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).ExtraFolders.Count > 0) {
                base.Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.ExtraFolders.Value, ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).ExtraFolders);
                base.Model.ExtraFolders.OriginalValue = base.Model.ExtraFolders.Value;
            }
            // The custom query result and its columns are converted by QuerybuilderModelsAdapter
            // and checked separately. If the result rows arrive with items but the column list is
            // empty, the rows are replaced while the model keeps its earlier columns.
            if (((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).CustomQueryResult != null && ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).CustomQueryResult.Count > 0) {
                base.Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryResult.Value, ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).CustomQueryResult);
                base.Model.CustomQueryResult.OriginalValue = base.Model.CustomQueryResult.Value;
            }
            if (((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).CustomQueryColumns != null && ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).CustomQueryColumns.Count > 0) {
                base.Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryColumns.Value, ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).CustomQueryColumns);
                base.Model.CustomQueryColumns.OriginalValue = base.Model.CustomQueryColumns.Value;
            }
            // The administrative select-user flag is nullable like the other flags, so only a
            // present true or false overwrites the model's value.
            System.Nullable<bool> _resp_AdministrativeModeSelectUserAlso = ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).AdministrativeModeSelectUserAlso;
            if (_resp_AdministrativeModeSelectUserAlso != null) {
                base.Model.AdministrativeModeSelectUserAlso.Value = ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).AdministrativeModeSelectUserAlso;
                base.Model.AdministrativeModeSelectUserAlso.OriginalValue = base.Model.AdministrativeModeSelectUserAlso.Value;
            }
            // This field and the administrative company code, user code, screen code and action
            // name that follow are tested only against null and assigned directly without an
            // adapter.
            if (((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).AdministrativeModeParametersFilled != null) {
                base.Model.AdministrativeModeParametersFilled.Value = ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).AdministrativeModeParametersFilled;
                base.Model.AdministrativeModeParametersFilled.OriginalValue = base.Model.AdministrativeModeParametersFilled.Value;
            }
            if (((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).AdministrativeModeSelectedCompanyCode != null) {
                base.Model.AdministrativeModeSelectedCompanyCode.Value = ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).AdministrativeModeSelectedCompanyCode;
                base.Model.AdministrativeModeSelectedCompanyCode.OriginalValue = base.Model.AdministrativeModeSelectedCompanyCode.Value;
            }
            if (((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).AdministrativeModeSelectedUserCode != null) {
                base.Model.AdministrativeModeSelectedUserCode.Value = ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).AdministrativeModeSelectedUserCode;
                base.Model.AdministrativeModeSelectedUserCode.OriginalValue = base.Model.AdministrativeModeSelectedUserCode.Value;
            }
            if (((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).AdministrativeModeSubmitActionScreenCode != null) {
                base.Model.AdministrativeModeSubmitActionScreenCode.Value = ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).AdministrativeModeSubmitActionScreenCode;
                base.Model.AdministrativeModeSubmitActionScreenCode.OriginalValue = base.Model.AdministrativeModeSubmitActionScreenCode.Value;
            }
            if (((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).AdministrativeModeSubmitActionName != null) {
                base.Model.AdministrativeModeSubmitActionName.Value = ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).AdministrativeModeSubmitActionName;
                base.Model.AdministrativeModeSubmitActionName.OriginalValue = base.Model.AdministrativeModeSubmitActionName.Value;
            }
            // The translation dictionary is copied only when it has at least one entry, using the
            // same Count check as the lists. An empty dictionary leaves the model's existing
            // translations in place.
            if (((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).EventNameTranslationDictionary != null && ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).EventNameTranslationDictionary.Count > 0) {
                base.Model.EventNameTranslationDictionary.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.EventNameTranslationDictionary.Value, ((global::AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelResponseMessageGenerated)(resp)).EventNameTranslationDictionary);
                base.Model.EventNameTranslationDictionary.OriginalValue = base.Model.EventNameTranslationDictionary.Value;
            }
            // The hook runs after every field has been handled, so an override sees the model
            // fully populated and with OriginalValue already set. It also runs when the response
            // supplied nothing and no field changed.
            this.OnAfterFillModel();
        }
    }
}
