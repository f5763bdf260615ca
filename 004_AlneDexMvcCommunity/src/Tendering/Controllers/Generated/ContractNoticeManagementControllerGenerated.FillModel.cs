/*
 * Copies the result of the contract notice management initialisation call onto the controller's
 * Model, field by field, and then runs the OnAfterFillModel hook. Each field is written only when
 * the response carries something for it: a non-null reference, a nullable with a value, or a
 * non-null list with at least one item. Any field that fails its test keeps whatever Value and
 * OriginalValue the Model already had. Structured values go through the Tendering, Common,
 * Querybuilder or Companies models adapter, while plain nullables and strings are assigned
 * directly. After each write, OriginalValue is set to the new Value, so the filled fields start
 * with both in step.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using AlneDex.Mvc.Community.Tendering.Controllers;
using Common = Fenlalio.CommonLibrary.MvcLib.Common;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeManagementControllerGenerated
    : CommunityManagementControllerBase<Models.ContractNoticeManagementModel>
    {
        /// <summary>
        /// Overridable so a subclass can change how the response lands in the Model; the response
        /// itself must not be null, since every test reads one of its members first.
        /// </summary>
        protected virtual void FillModel(AlneDex.Services.Community.Contracts.Tendering.InitContractNoticeManagementModelResponseMessage resp)
                {
                    // A list is taken only when it has at least one item, so an empty list in the
                    // response leaves the existing Model list in place rather than clearing it.
                    if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
                    {
                        // The adapter is given the current Model value together with the response
                        // list, and its result becomes the new Value.
                        Model.MatchingResult.Value = Models.TenderingModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                        // OriginalValue is assigned after Value so it holds the adapted result,
                        // not the value from before this call.
                        Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
                    }

                    // Single objects need only a non-null test; there is no count to check.
                    if (resp.SearchCriteria != null)
                    {
                        Model.SearchCriteria.Value = Models.TenderingModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                        Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
                    }

                    // Nullable flags and numbers are tested with HasValue, so a null in the
                    // response never overwrites a value the Model already holds.
                    if (resp.DisplayAdvancedParams.HasValue)
                    {
                        // The nullable itself is assigned, and the HasValue test above guarantees
                        // it carries a value at this point.
                        Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                        Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
                    }

                    if (resp.SearchExecuted.HasValue)
                    {
                        Model.SearchExecuted.Value = resp.SearchExecuted;
                        Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
                    }

                    // The paging fields are each tested on their own, so a response may update
                    // PageNumber without StartIndex or EndIndex. The Model can then hold a mix of
                    // new and previous paging values.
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

                    if (resp.CurrentPagingStyle.HasValue)
                    {
                        Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                        Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
                    }

                    if (resp.CustomSearchMode.HasValue)
                    {
                        Model.CustomSearchMode.Value = resp.CustomSearchMode;
                        Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
                    }

					// The folder and the category lists below are converted by the Common models
					// adapter instead of the Tendering one.
					if (resp.SelectedFolder != null)
					{
						Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
						Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
					}

					if (resp.MainCategoryText != null)
					{
						Model.MainCategoryText.Value = resp.MainCategoryText;
						Model.MainCategoryText.OriginalValue = Model.MainCategoryText.Value;
					}

					// Like the other lists, the autocomplete source is replaced only when the
					// response list is non-null and non-empty.
					if (resp.MainCategoryAutoCompleteDatasource != null && resp.MainCategoryAutoCompleteDatasource.Count > 0)
					{
						Model.MainCategoryAutoCompleteDatasource.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.MainCategoryAutoCompleteDatasource.Value, resp.MainCategoryAutoCompleteDatasource);
						Model.MainCategoryAutoCompleteDatasource.OriginalValue = Model.MainCategoryAutoCompleteDatasource.Value;
					}

					if (resp.ContractNoticeStates != null && resp.ContractNoticeStates.Count > 0)
					{
						Model.ContractNoticeStates.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ContractNoticeStates.Value, resp.ContractNoticeStates);
						Model.ContractNoticeStates.OriginalValue = Model.ContractNoticeStates.Value;
					}

					if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
					{
						Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
						Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
					}

					// The custom query rows and columns each go through the Querybuilder adapter
					// and are checked on their own, so one can be updated while the other keeps
					// its earlier value.
					if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
					{
						Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
						Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
					}

					if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
					{
						Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
						Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
					}

					// Identifier strings are copied as they are, and the only test applied to them
					// is for null.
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

					if (resp.FromMarketplace.HasValue)
					{
						Model.FromMarketplace.Value = resp.FromMarketplace;
						Model.FromMarketplace.OriginalValue = Model.FromMarketplace.Value;
					}

					if (resp.MainCategorizationSystem != null)
					{
						Model.MainCategorizationSystem.Value = resp.MainCategorizationSystem;
						Model.MainCategorizationSystem.OriginalValue = Model.MainCategorizationSystem.Value;
					}

					// AuthorityVatNumbers is copied directly, while the selected number and the
					// list below it go through the Companies adapter.
					if (resp.AuthorityVatNumbers != null)
					{
						Model.AuthorityVatNumbers.Value = resp.AuthorityVatNumbers;
						Model.AuthorityVatNumbers.OriginalValue = Model.AuthorityVatNumbers.Value;
					}

					if (resp.SelectedAuthorityVATNumber != null)
					{
						Model.SelectedAuthorityVATNumber.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(Model.SelectedAuthorityVATNumber.Value, resp.SelectedAuthorityVATNumber);
						Model.SelectedAuthorityVATNumber.OriginalValue = Model.SelectedAuthorityVATNumber.Value;
					}

					// The list is adapted only when non-empty, but the JSON string below needs
					// only to be non-null. So after a response with an empty list and a non-null
					// string, the string is updated and the Model list is not.
					if (resp.AuthorityVatNumbersList != null && resp.AuthorityVatNumbersList.Count > 0)
					{
						Model.AuthorityVatNumbersList.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(Model.AuthorityVatNumbersList.Value, resp.AuthorityVatNumbersList);
						Model.AuthorityVatNumbersList.OriginalValue = Model.AuthorityVatNumbersList.Value;
					}

					if (resp.AuthorityVatNumbersListJSON != null)
					{
						Model.AuthorityVatNumbersListJSON.Value = resp.AuthorityVatNumbersListJSON;
						Model.AuthorityVatNumbersListJSON.OriginalValue = Model.AuthorityVatNumbersListJSON.Value;
					}

					// Procedure profiles use the Tendering adapter, like the matching result at
					// the top.
					if (resp.ProcedureProfiles != null && resp.ProcedureProfiles.Count > 0)
					{
						Model.ProcedureProfiles.Value = Models.TenderingModelsAdapter.Transform(Model.ProcedureProfiles.Value, resp.ProcedureProfiles);
						Model.ProcedureProfiles.OriginalValue = Model.ProcedureProfiles.Value;
					}

					// Selected company codes are also kept when the response list is empty, so a
					// selection made earlier stays in the Model.
					if (resp.SelectedCompanyCodes != null && resp.SelectedCompanyCodes.Count > 0)
					{
						Model.SelectedCompanyCodes.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(Model.SelectedCompanyCodes.Value, resp.SelectedCompanyCodes);
						Model.SelectedCompanyCodes.OriginalValue = Model.SelectedCompanyCodes.Value;
					}

					// The hook runs last, once every field that passed its test has been written,
					// so code in it sees the Model in its filled state.
					OnAfterFillModel();
                }
    }
}
