/*
 * Copies the fields of an init response message onto the controller's model, one field after
 * another, ending with the OnAfterFillModel hook. Each copied field gets both its Value and its
 * OriginalValue, so the two agree once filling is done. A field whose response value is null, or
 * whose collection is empty, is skipped and the model keeps whatever it held before. Structured
 * fields go through adapter Transform methods, which receive the model's current value along with
 * the response data. YearsList instead gets a freshly built node tree, and PublishVersionIdCompare
 * is copied with no check at all.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.App.Models;
    using AlneDex.BLTemplate.Services.Contracts.App;
    using AlneDex.Mvc.Marketplace.App.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementModel>
    {
        /// <summary>
        /// Reads only from resp and writes only into base.Model. The model and each of its fields
        /// must already exist, because every branch dereferences base.Model.X.Value or
        /// base.Model.X.OriginalValue. Fields are handled in a fixed order, but none depends on
        /// another, so reordering them changes nothing except for OnAfterFillModel, which must stay
        /// last.
        /// </summary>
        protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.App.InitAnnualPurchasingPlanManagementModelResponseMessage resp)
        {
            // Collection fields need both a non-null and a non-empty response. For example, if
            // resp.MatchingResult has Count 0, the model's existing MatchingResult Value and
            // OriginalValue stay as they were instead of being cleared.
            if ((resp.MatchingResult != null)
                        && (resp.MatchingResult.Count > 0))
            {
                // The current model value is passed into Transform together with the response
                // collection, and Transform's result replaces Value. Whatever Transform does with
                // the old value therefore happens before it is overwritten.
                base.Model.MatchingResult.Value = AlneDex.Mvc.Marketplace.App.Models.AppModelsAdapter.Transform(base.Model.MatchingResult.Value, resp.MatchingResult);
                // OriginalValue is taken from Value after the assignment, so it holds exactly what
                // Transform returned rather than the pre-fill model value.
                base.Model.MatchingResult.OriginalValue = base.Model.MatchingResult.Value;
            }
            // Single structured objects such as SearchCriteria are only null-checked, unlike
            // collections. There is no Count test here.
            if ((resp.SearchCriteria != null))
            {
                base.Model.SearchCriteria.Value = AlneDex.Mvc.Marketplace.App.Models.AppModelsAdapter.Transform(base.Model.SearchCriteria.Value, resp.SearchCriteria);
                base.Model.SearchCriteria.OriginalValue = base.Model.SearchCriteria.Value;
            }
            // Plain values are assigned directly from the response without any adapter. A null
            // response value leaves the model's earlier value and OriginalValue untouched.
            if ((resp.DisplayAdvancedParams != null))
            {
                base.Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                base.Model.DisplayAdvancedParams.OriginalValue = base.Model.DisplayAdvancedParams.Value;
            }
            if ((resp.SearchExecuted != null))
            {
                base.Model.SearchExecuted.Value = resp.SearchExecuted;
                base.Model.SearchExecuted.OriginalValue = base.Model.SearchExecuted.Value;
            }
            if ((resp.PageNumber != null))
            {
                base.Model.PageNumber.Value = resp.PageNumber;
                base.Model.PageNumber.OriginalValue = base.Model.PageNumber.Value;
            }
            if ((resp.StartIndex != null))
            {
                base.Model.StartIndex.Value = resp.StartIndex;
                base.Model.StartIndex.OriginalValue = base.Model.StartIndex.Value;
            }
            if ((resp.EndIndex != null))
            {
                base.Model.EndIndex.Value = resp.EndIndex;
                base.Model.EndIndex.OriginalValue = base.Model.EndIndex.Value;
            }
            if ((resp.CurrentPagingStyle != null))
            {
                base.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                base.Model.CurrentPagingStyle.OriginalValue = base.Model.CurrentPagingStyle.Value;
            }
            if ((resp.CustomSearchMode != null))
            {
                base.Model.CustomSearchMode.Value = resp.CustomSearchMode;
                base.Model.CustomSearchMode.OriginalValue = base.Model.CustomSearchMode.Value;
            }
            // SelectedFolder uses the common-models adapter rather than the app-models adapter
            // used for MatchingResult and SearchCriteria. Each field is matched to the adapter for
            // the namespace its type comes from.
            if ((resp.SelectedFolder != null))
            {
                base.Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.SelectedFolder.Value, resp.SelectedFolder);
                base.Model.SelectedFolder.OriginalValue = base.Model.SelectedFolder.Value;
            }
            // Same null-and-empty rule as MatchingResult. An empty AnnualPurchasingPlans
            // collection in the response does not clear plans already on the model.
            if ((resp.AnnualPurchasingPlans != null)
                        && (resp.AnnualPurchasingPlans.Count > 0))
            {
                base.Model.AnnualPurchasingPlans.Value = AlneDex.Mvc.Marketplace.App.Models.AppModelsAdapter.Transform(base.Model.AnnualPurchasingPlans.Value, resp.AnnualPurchasingPlans);
                base.Model.AnnualPurchasingPlans.OriginalValue = base.Model.AnnualPurchasingPlans.Value;
            }
            if ((resp.LocationCodeText != null))
            {
                base.Model.LocationCodeText.Value = resp.LocationCodeText;
                base.Model.LocationCodeText.OriginalValue = base.Model.LocationCodeText.Value;
            }
            // Each autocomplete datasource is filled independently of its matching text field
            // above it. Either one can update while the other keeps its old value.
            if ((resp.LocationCodeAutoCompleteDatasource != null)
                        && (resp.LocationCodeAutoCompleteDatasource.Count > 0))
            {
                base.Model.LocationCodeAutoCompleteDatasource.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.LocationCodeAutoCompleteDatasource.Value, resp.LocationCodeAutoCompleteDatasource);
                base.Model.LocationCodeAutoCompleteDatasource.OriginalValue = base.Model.LocationCodeAutoCompleteDatasource.Value;
            }
            if ((resp.BusinessOperationIdText != null))
            {
                base.Model.BusinessOperationIdText.Value = resp.BusinessOperationIdText;
                base.Model.BusinessOperationIdText.OriginalValue = base.Model.BusinessOperationIdText.Value;
            }
            if ((resp.BusinessOperationIdAutoCompleteDatasource != null)
                        && (resp.BusinessOperationIdAutoCompleteDatasource.Count > 0))
            {
                base.Model.BusinessOperationIdAutoCompleteDatasource.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.BusinessOperationIdAutoCompleteDatasource.Value, resp.BusinessOperationIdAutoCompleteDatasource);
                base.Model.BusinessOperationIdAutoCompleteDatasource.OriginalValue = base.Model.BusinessOperationIdAutoCompleteDatasource.Value;
            }
            if ((resp.AppStates != null)
                        && (resp.AppStates.Count > 0))
            {
                base.Model.AppStates.Value = AlneDex.Mvc.Marketplace.App.Models.AppModelsAdapter.Transform(base.Model.AppStates.Value, resp.AppStates);
                base.Model.AppStates.OriginalValue = base.Model.AppStates.Value;
            }
            if ((resp.ExtraFolders != null)
                        && (resp.ExtraFolders.Count > 0))
            {
                base.Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.ExtraFolders.Value, resp.ExtraFolders);
                base.Model.ExtraFolders.OriginalValue = base.Model.ExtraFolders.Value;
            }
            // CustomQueryResult and CustomQueryColumns are checked separately. A response carrying
            // columns but an empty result updates only the columns.
            if ((resp.CustomQueryResult != null)
                        && (resp.CustomQueryResult.Count > 0))
            {
                base.Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryResult.Value, resp.CustomQueryResult);
                base.Model.CustomQueryResult.OriginalValue = base.Model.CustomQueryResult.Value;
            }
            if ((resp.CustomQueryColumns != null)
                        && (resp.CustomQueryColumns.Count > 0))
            {
                base.Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                base.Model.CustomQueryColumns.OriginalValue = base.Model.CustomQueryColumns.Value;
            }
            // This is the only field assigned without a guard. Whatever the response holds,
            // including a null or default value, overwrites the model's value and OriginalValue
            // every time FillModel runs.
            base.Model.PublishVersionIdCompare.Value = resp.PublishVersionIdCompare;
            base.Model.PublishVersionIdCompare.OriginalValue = base.Model.PublishVersionIdCompare.Value;
            if ((resp.CountryRootCode != null))
            {
                base.Model.CountryRootCode.Value = resp.CountryRootCode;
                base.Model.CountryRootCode.OriginalValue = base.Model.CountryRootCode.Value;
            }
            // YearsList is rebuilt from scratch rather than passed through an adapter. Any
            // children the model's YearsList held before are discarded along with the old node.
            if ((resp.YearsList != null)
                        && (resp.YearsList.Count > 0))
            {
                // OriginalValue is assigned the new node before any children are added. The items
                // are then appended through Value.
                base.Model.YearsList.Value = new NodeBase<Int32ValueNode>();
                base.Model.YearsList.OriginalValue = base.Model.YearsList.Value;
                // Walks resp.YearsList.Items in enumeration order, adding one Int32ValueNode per
                // integer. For example, items 3 and 8 produce two child nodes, 3 first and then 8.
                System.Collections.Generic.IEnumerator<Int32> enumerator0 = resp.YearsList.Items.GetEnumerator();
                for (
                ; enumerator0.MoveNext(); 
                )
                {
                    Int32 item0 = enumerator0.Current;
                    // Duplicates are not filtered, so items 3, 3 produce two child nodes holding
                    // 3.
                    base.Model.YearsList.Value.AddChildNode(new Int32ValueNode(item0));
                }
            }
            // The administrative-mode fields are each copied on their own null check. A response
            // can update some of them while others keep their previous model values.
            if ((resp.AdministrativeModeSelectUserAlso != null))
            {
                base.Model.AdministrativeModeSelectUserAlso.Value = resp.AdministrativeModeSelectUserAlso;
                base.Model.AdministrativeModeSelectUserAlso.OriginalValue = base.Model.AdministrativeModeSelectUserAlso.Value;
            }
            if ((resp.AdministrativeModeParametersFilled != null))
            {
                base.Model.AdministrativeModeParametersFilled.Value = resp.AdministrativeModeParametersFilled;
                base.Model.AdministrativeModeParametersFilled.OriginalValue = base.Model.AdministrativeModeParametersFilled.Value;
            }
            if ((resp.AdministrativeModeSelectedCompanyCode != null))
            {
                base.Model.AdministrativeModeSelectedCompanyCode.Value = resp.AdministrativeModeSelectedCompanyCode;
                base.Model.AdministrativeModeSelectedCompanyCode.OriginalValue = base.Model.AdministrativeModeSelectedCompanyCode.Value;
            }
            if ((resp.AdministrativeModeSubmitActionScreenCode != null))
            {
                base.Model.AdministrativeModeSubmitActionScreenCode.Value = resp.AdministrativeModeSubmitActionScreenCode;
                base.Model.AdministrativeModeSubmitActionScreenCode.OriginalValue = base.Model.AdministrativeModeSubmitActionScreenCode.Value;
            }
            if ((resp.AdministrativeModeSubmitActionName != null))
            {
                base.Model.AdministrativeModeSubmitActionName.Value = resp.AdministrativeModeSubmitActionName;
                base.Model.AdministrativeModeSubmitActionName.OriginalValue = base.Model.AdministrativeModeSubmitActionName.Value;
            }
            if ((resp.AdministrativeModelFilterCompaniesByMarketCode != null))
            {
                base.Model.AdministrativeModelFilterCompaniesByMarketCode.Value = resp.AdministrativeModelFilterCompaniesByMarketCode;
                base.Model.AdministrativeModelFilterCompaniesByMarketCode.OriginalValue = base.Model.AdministrativeModelFilterCompaniesByMarketCode.Value;
            }
            if ((resp.ShowDeleteButton != null))
            {
                base.Model.ShowDeleteButton.Value = resp.ShowDeleteButton;
                base.Model.ShowDeleteButton.OriginalValue = base.Model.ShowDeleteButton.Value;
            }
            // AccessibleCountries uses the reference-data adapter and follows the same rule as the
            // other collections. It must be non-null with Count above zero to replace the model's
            // value.
            if ((resp.AccessibleCountries != null)
                        && (resp.AccessibleCountries.Count > 0))
            {
                base.Model.AccessibleCountries.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(base.Model.AccessibleCountries.Value, resp.AccessibleCountries);
                base.Model.AccessibleCountries.OriginalValue = base.Model.AccessibleCountries.Value;
            }
            // ProfileName is the last field copied before the hook, under the same null-skip rule
            // as the other plain values.
            if ((resp.ProfileName != null))
            {
                base.Model.ProfileName.Value = resp.ProfileName;
                base.Model.ProfileName.OriginalValue = base.Model.ProfileName.Value;
            }
            // The hook runs unconditionally after every field has been processed, even when every
            // check above skipped its field. Code in OnAfterFillModel therefore sees the fully
            // filled model, with Value and OriginalValue already in step for each copied field.
            this.OnAfterFillModel();
        }
    }
}
