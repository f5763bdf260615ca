/*
 * Copies an InitContractNoticeManagementIFrameModelResponseMessage into the controller's Model,
 * one property at a time. Each model property has a Value and an OriginalValue. When the response
 * carries data for a property, Value is set from it, and then OriginalValue is set to that new
 * Value, so the two match right after filling. Simple members are assigned directly. Structured
 * ones go through a Transform call on the tendering, common, query builder or companies model
 * adapter, which receives both the model's current value and the response's. After every property
 * has been handled, OnAfterFillModel is called once.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.Mvc.Community.Tendering.Models;

using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Mvc.Community.Companies.Models;
using System.Web;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Drawing.Imaging;
using AlneDex.Mvc.Community.Tendering.Helpers;
using System.ServiceModel;
using Newtonsoft.Json;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CertificateValidator.Client;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeManagementIFrameControllerGenerated : CommunityManagementControllerBase<global::AlneDex.Mvc.Community.Tendering.Models.ContractNoticeManagementIFrameModel>
    {
        /// <summary>
        /// Declared virtual so a derived controller can replace or extend it. resp itself is
        /// dereferenced without a check, so it must not be null. A property whose response member
        /// is absent keeps whatever Value and OriginalValue the model already had.
        /// </summary>
        protected virtual void FillModel(AlneDex.Services.Community.Contracts.Tendering.InitContractNoticeManagementIFrameModelResponseMessage resp)
        {
            // Lists are copied only when they are non-null and hold at least one item. An empty
            // list from the service leaves the model's existing list untouched, so this path
            // cannot clear a list to empty. The same rule holds for every collection member below.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {       
                // Transform is handed both the model's current value and the response list, and
                // its result becomes the new Value.
                Model.MatchingResult.Value = global::AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
				// OriginalValue is assigned after Value so that it records the freshly filled
				// value. Swapping these two lines would leave OriginalValue holding the previous
				// Value.
				Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
			}
            // Single objects need only a null check, unlike the lists, because there is no count
            // to test.
            if (resp.SearchCriteria != null)
            {       
                Model.SearchCriteria.Value = global::AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
				Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
			}
            // Members like this one are assigned as they arrive, with no conversion. A null from
            // the service means the model keeps its earlier value.
            if (resp.DisplayAdvancedParams != null)
            {       
                Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
				Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
			}
            if (resp.SearchExecuted != null)
            {       
                Model.SearchExecuted.Value = resp.SearchExecuted;
				Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
			}
            // PageNumber, StartIndex and EndIndex are each filled on their own condition. A
            // response that carries only some of them leaves the model with a mix of new and
            // earlier paging values.
            if (resp.PageNumber != null)
            {       
                Model.PageNumber.Value = resp.PageNumber;
				Model.PageNumber.OriginalValue = Model.PageNumber.Value;
			}
            if (resp.StartIndex != null)
            {       
                Model.StartIndex.Value = resp.StartIndex;
				Model.StartIndex.OriginalValue = Model.StartIndex.Value;
			}
            if (resp.EndIndex != null)
            {       
                Model.EndIndex.Value = resp.EndIndex;
				Model.EndIndex.OriginalValue = Model.EndIndex.Value;
			}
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
            if (resp.SelectedFolder != null)
            {       
                // SelectedFolder goes through the common adapter, the same one used below for the
                // auto-complete source, the notice states and the extra folders.
                Model.SelectedFolder.Value = global::Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
				Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
			}
            if (resp.MainCategoryText != null)
            {       
                Model.MainCategoryText.Value = resp.MainCategoryText;
				Model.MainCategoryText.OriginalValue = Model.MainCategoryText.Value;
			}
            if (resp.MainCategoryAutoCompleteDatasource != null && resp.MainCategoryAutoCompleteDatasource.Count > 0)
            {       
                Model.MainCategoryAutoCompleteDatasource.Value = global::Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.MainCategoryAutoCompleteDatasource.Value, resp.MainCategoryAutoCompleteDatasource);
				Model.MainCategoryAutoCompleteDatasource.OriginalValue = Model.MainCategoryAutoCompleteDatasource.Value;
			}
            if (resp.ContractNoticeStates != null && resp.ContractNoticeStates.Count > 0)
            {       
                Model.ContractNoticeStates.Value = global::Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ContractNoticeStates.Value, resp.ContractNoticeStates);
				Model.ContractNoticeStates.OriginalValue = Model.ContractNoticeStates.Value;
			}
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {       
                Model.ExtraFolders.Value = global::Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
				Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
			}
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {       
                // Query builder results and columns are converted separately, each under its own
                // non-empty check. So one can be updated while the other keeps its earlier
                // contents.
                Model.CustomQueryResult.Value = global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
				Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
			}
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {       
                Model.CustomQueryColumns.Value = global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
				Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
			}
            if (resp.ExternalId != null)
            {       
                Model.ExternalId.Value = resp.ExternalId;
				Model.ExternalId.OriginalValue = Model.ExternalId.Value;
			}
            if (resp.LogicalId != null)
            {       
                Model.LogicalId.Value = resp.LogicalId;
				Model.LogicalId.OriginalValue = Model.LogicalId.Value;
			}
            if (resp.CompanyCode != null)
            {       
                Model.CompanyCode.Value = resp.CompanyCode;
				Model.CompanyCode.OriginalValue = Model.CompanyCode.Value;
			}
            if (resp.LanguageCode != null)
            {       
                Model.LanguageCode.Value = resp.LanguageCode;
				Model.LanguageCode.OriginalValue = Model.LanguageCode.Value;
			}
            if (resp.MainCategorizationSystem != null)
            {       
                Model.MainCategorizationSystem.Value = resp.MainCategorizationSystem;
				Model.MainCategorizationSystem.OriginalValue = Model.MainCategorizationSystem.Value;
			}
            // The authority VAT data arrives in four forms: the raw value, a selected entry
            // converted by the companies adapter, a list, and a JSON string. Each is filled on its
            // own condition. The list needs at least one item, while the JSON string only needs to
            // be non-null, so an empty string still overwrites the model's value.
            if (resp.AuthorityVatNumbers != null)
            {       
                Model.AuthorityVatNumbers.Value = resp.AuthorityVatNumbers;
				Model.AuthorityVatNumbers.OriginalValue = Model.AuthorityVatNumbers.Value;
			}
            if (resp.SelectedAuthorityVATNumber != null)
            {       
                Model.SelectedAuthorityVATNumber.Value = global::AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(Model.SelectedAuthorityVATNumber.Value, resp.SelectedAuthorityVATNumber);
				Model.SelectedAuthorityVATNumber.OriginalValue = Model.SelectedAuthorityVATNumber.Value;
			}
            if (resp.AuthorityVatNumbersList != null && resp.AuthorityVatNumbersList.Count > 0)
            {       
                Model.AuthorityVatNumbersList.Value = global::AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(Model.AuthorityVatNumbersList.Value, resp.AuthorityVatNumbersList);
				Model.AuthorityVatNumbersList.OriginalValue = Model.AuthorityVatNumbersList.Value;
			}
            if (resp.AuthorityVatNumbersListJSON != null)
            {       
                Model.AuthorityVatNumbersListJSON.Value = resp.AuthorityVatNumbersListJSON;
				Model.AuthorityVatNumbersListJSON.OriginalValue = Model.AuthorityVatNumbersListJSON.Value;
			}

			// Runs only after every property above has been set. Code in OnAfterFillModel
			// therefore sees both Value and OriginalValue already populated for each member the
			// response supplied.
			this.OnAfterFillModel();
        }
    }
}
