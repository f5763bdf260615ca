/*
 * Fills the controller's model with the initial data carried by an init response message. Each
 * response property is applied only when it holds something: reference values must be non-null,
 * nullable values must have a value, and collections must be non-null and non-empty. Collections
 * and nested objects are passed through model adapters. Plain values are assigned directly. After
 * each assignment, OriginalValue is set to the new Value, so the two match right after filling.
 * Once every property has been handled, the OnAfterFillModel hook runs.
 */
using AlneDex.BLTemplate.Engine.Contracts;
using AlneDex.BLTemplate.Mvc.Extensions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Common.Exceptions;
using AlneDex.Mvc.Common.Extensions;
using AlneDex.Mvc.Common.Models;
using AlneDex.Mvc.Common;
using System.Net.Mime;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using System.Web.Security;
using Fenlalio.CommonLibrary.MetaModels.AccessConfiguration;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Класът <see cref="BuyerCatalogManagementControllerGenerated"/> e базова реализация за <see cref="BusinessLineManagementControllerBase{BuyerCatalogManagementModel}"/>.
    /// </summary>
    public abstract partial class BuyerCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementModel>
    {
        #region Methods

        /// <summary>
        /// Популиране на модела с първоначални данни
        /// </summary>
        protected virtual void FillModel(InitBuyerCatalogManagementModelResponseMessage resp)
        {
            // A null or empty MatchingResult leaves the model's current value and OriginalValue as
            // they were. For example, a response holding a list with Count 0 does not clear
            // results already present in the model. The same rule holds for every list-typed
            // property below.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                // The adapter receives the model's current value together with the response list,
                // and its result becomes the new Value. Passing the existing value lets the
                // adapter work with the model's own instance rather than always building a new
                // one.
                Model.MatchingResult.Value = TenderingModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                // OriginalValue is set only after Value, so it holds the adapter's result rather
                // than the raw response data. Moving this line above the assignment would store
                // the old value instead.
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }
            // SearchCriteria is a single object, so only a null check applies here, not a Count
            // check.
            if (resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value = TenderingModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }
            // For nullable flags and numbers, HasValue decides whether the response overrides the
            // model. For example, a PageNumber of 3 sets both Value and OriginalValue to 3. A
            // PageNumber without a value keeps whatever page the model already had. A false flag
            // still has a value, so it is applied.
            if (resp.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
            }
            if (resp.SearchExecuted.HasValue)
            {
                Model.SearchExecuted.Value = resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
            }
            if (resp.PageNumber.HasValue)
            {
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }
            if (resp.StartIndex.HasValue)
            {
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }
            if (resp.EndIndex.HasValue)
            {
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }
            // Strings are checked only for null. An empty string therefore still overwrites the
            // model's current text. The same holds for the later text fields.
            if (resp.CurrentPagingStyle != null)
            {
                Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
            }
            if (resp.CustomSearchMode != null)
            {
                Model.CustomSearchMode.Value = resp.CustomSearchMode;
                Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
            }
            // The selected folder is mapped with the common adapter instead of the tendering
            // adapter. Its Value and OriginalValue follow the same pairing as the other
            // properties.
            if (resp.SelectedFolder != null)
            {
                Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }
            if (resp.MainCategoryCPVText != null)
            {
                Model.MainCategoryCPVText.Value = resp.MainCategoryCPVText;
                Model.MainCategoryCPVText.OriginalValue = Model.MainCategoryCPVText.Value;
            }
            // Each autocomplete field is handled as a pair. The text is applied when it is
            // non-null, and the datasource only when it has at least one entry. This means one
            // half of the pair can be updated while the other keeps its earlier content.
            if (resp.MainCategoryCPVAutoCompleteDatasource != null && resp.MainCategoryCPVAutoCompleteDatasource.Count > 0)
            {
                Model.MainCategoryCPVAutoCompleteDatasource.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.MainCategoryCPVAutoCompleteDatasource.Value, resp.MainCategoryCPVAutoCompleteDatasource);
                Model.MainCategoryCPVAutoCompleteDatasource.OriginalValue = Model.MainCategoryCPVAutoCompleteDatasource.Value;
            }
            if (resp.MainCategoryCALVALIOText != null)
            {
                Model.MainCategoryCALVALIOText.Value = resp.MainCategoryCALVALIOText;
                Model.MainCategoryCALVALIOText.OriginalValue = Model.MainCategoryCALVALIOText.Value;
            }
            if (resp.MainCategoryCALVALIOAutoCompleteDatasource != null && resp.MainCategoryCALVALIOAutoCompleteDatasource.Count > 0)
            {
                Model.MainCategoryCALVALIOAutoCompleteDatasource.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.MainCategoryCALVALIOAutoCompleteDatasource.Value, resp.MainCategoryCALVALIOAutoCompleteDatasource);
                Model.MainCategoryCALVALIOAutoCompleteDatasource.OriginalValue = Model.MainCategoryCALVALIOAutoCompleteDatasource.Value;
            }
            if (resp.SupplierNameText != null)
            {
                Model.SupplierNameText.Value = resp.SupplierNameText;
                Model.SupplierNameText.OriginalValue = Model.SupplierNameText.Value;
            }
            if (resp.SupplierNameAutoCompleteDatasource != null && resp.SupplierNameAutoCompleteDatasource.Count > 0)
            {
                Model.SupplierNameAutoCompleteDatasource.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SupplierNameAutoCompleteDatasource.Value, resp.SupplierNameAutoCompleteDatasource);
                Model.SupplierNameAutoCompleteDatasource.OriginalValue = Model.SupplierNameAutoCompleteDatasource.Value;
            }
            if (resp.ContractingAuthNameText != null)
            {
                Model.ContractingAuthNameText.Value = resp.ContractingAuthNameText;
                Model.ContractingAuthNameText.OriginalValue = Model.ContractingAuthNameText.Value;
            }
            if (resp.ContractingAuthNameAutoCompleteDatasource != null && resp.ContractingAuthNameAutoCompleteDatasource.Count > 0)
            {
                Model.ContractingAuthNameAutoCompleteDatasource.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ContractingAuthNameAutoCompleteDatasource.Value, resp.ContractingAuthNameAutoCompleteDatasource);
                Model.ContractingAuthNameAutoCompleteDatasource.OriginalValue = Model.ContractingAuthNameAutoCompleteDatasource.Value;
            }
            // Type, state and folder lists use the same non-empty rule. An empty list sent by the
            // service leaves any options already in the model unchanged.
            if (resp.BuyerCatalogTypes != null && resp.BuyerCatalogTypes.Count > 0)
            {
                Model.BuyerCatalogTypes.Value = TenderingModelsAdapter.Transform(Model.BuyerCatalogTypes.Value, resp.BuyerCatalogTypes);
                Model.BuyerCatalogTypes.OriginalValue = Model.BuyerCatalogTypes.Value;
            }
            if (resp.BaseStates != null && resp.BaseStates.Count > 0)
            {
                Model.BaseStates.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.BaseStates.Value, resp.BaseStates);
                Model.BaseStates.OriginalValue = Model.BaseStates.Value;
            }
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                // Custom query rows and columns go through the query builder adapter. Each one is
                // applied on its own, so rows can be replaced while the columns keep their earlier
                // value if the response column list is empty.
                Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }

            // The hook runs after all properties have been handled, including the ones that were
            // skipped. Code overriding it therefore sees the final model state, with Value and
            // OriginalValue in step for every property taken from the response.
            OnAfterFillModel();
        }

        #endregion Methods
    }
}
