/*
 * Copies the data of an init response message into this controller's bulk-action view model, one
 * model property at a time. Each model property has a Value and an OriginalValue, and after each
 * assignment OriginalValue is set to the new Value, so the two match once the method returns.
 * Almost every field is guarded: scalars and single objects are copied only when non-null, and
 * collections only when non-null and non-empty, so missing data leaves what the model already
 * held. Lists and objects pass through adapter Transform calls, while the year and selection lists
 * are rebuilt as trees of value nodes. The OnAfterFillModel hook runs last, so overrides see the
 * model after every field has been handled.
 */
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels.Entities;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.CriteriaQueries;
using Fenlalio.ReferenceData.Services.Contracts.CriteriaQueries.Extensions;
using Fenlalio.ReferenceData.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Mailer;
using Fenlalio.CommonLibrary.MvcLib.WebResources;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.ReferenceData.Mvc.Client.ContractProducts.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models.ModelBinding;
using AlneDex.ReferenceData.Mvc.Client.ContractTemplates.Models;
using AlneDex.ReferenceData.Mvc.Client.ContractTemplate.Models;
using AlneDex.ReferenceData.Mvc.Client.ContractTemplates.ModelBinding;
using AlneDex.ReferenceData.Mvc.Client.ContractTemplate.ModelBinding;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.ModelBinding;
using Fenlalio.CommonLibrary.MvcBase.Common.Controls.EmailTexts;
using Fenlalio.CommonLibrary.MvcBase.Common.Controls.EmailTexts.Models;
using Fenlalio.CommonLibrary.MvcLib.WebResources;
using AlneDex.EDELData.MetaModel.Local.Entities;
using AlneDex.EDELData.MetaModel.Local.Entities.RootContexts;
using AlneDex.EDELData.MVC.Common.Models;
using AlneDex.EDELData.Client.BackgroundManager;
using Fenlalio.CommonLibrary.MetaModels.Reconstitution.EntitiesInterfaces;
using Fenlalio.ReferenceData.Mvc.Tools;
using Fenlalio.BusinessItemLibrary.MVC.BusinessItem;
using Fenlalio.CommonLibrary.MvcLib.Csv;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Common;
using Fenlalio.BusinessItemLibrary.MVC.Rendering.Renderers.DataSheetRenderer;
using Fenlalio.BusinessItemLibrary.MVC.Rendering.BusinessItem.Renderers.DataSheetRenderer;
using Fenlalio.Security.Client;
using Fenlalio.Translator.Services.Contracts.Extensions;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Rendering.Factory;
using Fenlalio.CommonLibrary.MvcLib.Rendering;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.BI.MVC;
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Marketplace.Mvc.WebResources;
using AlneDex.Mvc.Marketplace.Mvc.Client.Client;
using AlneDex.Common.Client.BI;
using AlneDex.Mvc.Profile.Client.Client;
using AlneDex.Mvc.Marketplace.Mvc.Client.Controllers;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.BLTemplate.Services.Contracts.App;
using Fenlalio.CommonLibrary.MvcBase.BM.Models.UserBM;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.CommentManager;
using Fenlalio.KnowledgeManagement.Mvc.Client.Client;
using AlneDex.Mvc.Marketplace.App.Transfer.Impl;
using Fenlalio.BusinessItemLibrary.MVC.Rendering.Renderers;
using Fenlalio.BusinessItemLibrary.MVC.Rendering.BusinessItem.Renderers;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.ModelBinding;
using AlneDex.Mvc.Community.Client;
using AlneDex.Common.Services.Contracts;
using AlneDex.Common.Client.Authority.Client;
using Fenlalio.CommonLibrary.MvcBase.Translations.Client;
using AlneDex.Mvc.Marketplace.App.Handlers;
using Fenlalio.CommonLibrary.MvcBase.BM;
using Fenlalio.BLTemplate.MvcBase.BM.Models;
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.BLTemplate.Mvc.App.Models;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	/// <summary>
	/// The AnnualPurchasingPlanManagementBulkActionController controller is automatically generated.
	/// </summary>
	public abstract class AnnualPurchasingPlanManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementBulkActionModel>
	{
		/// <summary>
		/// Populates the view model with the values from the response.
		/// </summary>
		/// <param name="resp">The response message that contains the data for populating the view model.</param>
		protected virtual void FillModel(InitAnnualPurchasingPlanManagementBulkActionModelResponseMessage resp)
		{
			// An empty MatchingResult list is treated the same as a null one, so the model keeps
			// its previous MatchingResult instead of being cleared.
			if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
			{
				// The current model value is passed to Transform together with the response list,
				// and whatever Transform returns replaces Value.
				Model.MatchingResult.Value = AppModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
				// This assignment must follow the Transform line so OriginalValue holds the
				// transformed result; swapping the two lines would record the previous value
				// instead.
				Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
			}
			// SearchCriteria is a single object, so only a null check applies here, with no Count
			// test.
			if (resp.SearchCriteria != null)
			{
				Model.SearchCriteria.Value = AppModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
				Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
			}

			// Scalar flags like this one are assigned directly without an adapter, and the null
			// guard means this method can never reset them to null.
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

			// PageNumber, StartIndex and EndIndex are each guarded on their own, so a partial
			// response mixes new and old paging values; for example, a response with PageNumber 3
			// and a null StartIndex leaves the model on page 3 with the earlier start index.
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

			// The folder object goes through CommonModelsAdapter rather than AppModelsAdapter, and
			// the same holds for the autocomplete sources and extra folders below.
			if (resp.SelectedFolder != null)
			{
				Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
				Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
			}

			if (resp.AnnualPurchasingPlans != null && resp.AnnualPurchasingPlans.Count > 0)
			{
				Model.AnnualPurchasingPlans.Value = AppModelsAdapter.Transform(Model.AnnualPurchasingPlans.Value, resp.AnnualPurchasingPlans);
				Model.AnnualPurchasingPlans.OriginalValue = Model.AnnualPurchasingPlans.Value;
			}

			if (resp.LocationCodeText != null)
			{
				Model.LocationCodeText.Value = resp.LocationCodeText;
				Model.LocationCodeText.OriginalValue = Model.LocationCodeText.Value;
			}

			// The autocomplete list is replaced only when the response has at least one entry, so
			// an empty result does not wipe suggestions already in the model.
			if (resp.LocationCodeAutoCompleteDatasource != null && resp.LocationCodeAutoCompleteDatasource.Count > 0)
			{
				Model.LocationCodeAutoCompleteDatasource.Value = CommonModelsAdapter.Transform(Model.LocationCodeAutoCompleteDatasource.Value, resp.LocationCodeAutoCompleteDatasource);
				Model.LocationCodeAutoCompleteDatasource.OriginalValue = Model.LocationCodeAutoCompleteDatasource.Value;
			}

			if (resp.BusinessOperationIdText != null)
			{
				Model.BusinessOperationIdText.Value = resp.BusinessOperationIdText;
				Model.BusinessOperationIdText.OriginalValue = Model.BusinessOperationIdText.Value;
			}

			if (resp.BusinessOperationIdAutoCompleteDatasource != null && resp.BusinessOperationIdAutoCompleteDatasource.Count > 0)
			{
				Model.BusinessOperationIdAutoCompleteDatasource.Value = CommonModelsAdapter.Transform(Model.BusinessOperationIdAutoCompleteDatasource.Value, resp.BusinessOperationIdAutoCompleteDatasource);
				Model.BusinessOperationIdAutoCompleteDatasource.OriginalValue = Model.BusinessOperationIdAutoCompleteDatasource.Value;
			}

			if (resp.AppStates != null && resp.AppStates.Count > 0)
			{
				Model.AppStates.Value = AppModelsAdapter.Transform(Model.AppStates.Value, resp.AppStates);
				Model.AppStates.OriginalValue = Model.AppStates.Value;
			}

			if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
			{
				Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
				Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
			}

			// Custom query rows and columns use QuerybuilderModelsAdapter and are guarded
			// separately, so one can be updated while the other keeps its earlier content.
			if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
			{
				Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
				Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
			}

			if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
			{
				Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
				Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
			}

			// This is the only field copied with no guard, so whatever the response carries here,
			// including null or a default value, overwrites the model.
			Model.PublishVersionIdCompare.Value = resp.PublishVersionIdCompare;
			Model.PublishVersionIdCompare.OriginalValue = Model.PublishVersionIdCompare.Value;

			if (resp.CountryRootCode != null)
			{
				Model.CountryRootCode.Value = resp.CountryRootCode;
				Model.CountryRootCode.OriginalValue = Model.CountryRootCode.Value;
			}

			// YearsList is not merged: a new root node is created, so any earlier year nodes are
			// dropped whenever the response has at least one year.
			if (resp.YearsList != null && resp.YearsList.Count > 0)
			{
				Model.YearsList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Int32ValueNode>();
				// OriginalValue receives this root before any children exist, and the loop below
				// then fills that same root.
				Model.YearsList.OriginalValue = Model.YearsList.Value;
				// Each integer in Items becomes one child node, in the order the items are
				// enumerated; for example, Items holding 5 and 7 produce a root with two children,
				// 5 then 7.
				foreach (var y in resp.YearsList.Items)
				{
					Model.YearsList.Value.AddChildNode(new Int32ValueNode(y));
				}
			}

			// The administrative-mode fields are plain values copied directly, each behind its own
			// null check, so the response can set any subset of them.
			if (resp.AdministrativeModeSelectUserAlso != null)
			{
				Model.AdministrativeModeSelectUserAlso.Value = resp.AdministrativeModeSelectUserAlso;
				Model.AdministrativeModeSelectUserAlso.OriginalValue = Model.AdministrativeModeSelectUserAlso.Value;
			}

			if (resp.AdministrativeModeParametersFilled != null)
			{
				Model.AdministrativeModeParametersFilled.Value = resp.AdministrativeModeParametersFilled;
				Model.AdministrativeModeParametersFilled.OriginalValue = Model.AdministrativeModeParametersFilled.Value;
			}

			if (resp.AdministrativeModeSelectedCompanyCode != null)
			{
				Model.AdministrativeModeSelectedCompanyCode.Value = resp.AdministrativeModeSelectedCompanyCode;
				Model.AdministrativeModeSelectedCompanyCode.OriginalValue = Model.AdministrativeModeSelectedCompanyCode.Value;
			}

			if (resp.AdministrativeModeSubmitActionScreenCode != null)
			{
				Model.AdministrativeModeSubmitActionScreenCode.Value = resp.AdministrativeModeSubmitActionScreenCode;
				Model.AdministrativeModeSubmitActionScreenCode.OriginalValue = Model.AdministrativeModeSubmitActionScreenCode.Value;
			}

			if (resp.AdministrativeModeSubmitActionName != null)
			{
				Model.AdministrativeModeSubmitActionName.Value = resp.AdministrativeModeSubmitActionName;
				Model.AdministrativeModeSubmitActionName.OriginalValue = Model.AdministrativeModeSubmitActionName.Value;
			}

			if (resp.AdministrativeModelFilterCompaniesByMarketCode != null)
			{
				Model.AdministrativeModelFilterCompaniesByMarketCode.Value = resp.AdministrativeModelFilterCompaniesByMarketCode;
				Model.AdministrativeModelFilterCompaniesByMarketCode.OriginalValue = Model.AdministrativeModelFilterCompaniesByMarketCode.Value;
			}

			if (resp.ShowDeleteButton != null)
			{
				Model.ShowDeleteButton.Value = resp.ShowDeleteButton;
				Model.ShowDeleteButton.OriginalValue = Model.ShowDeleteButton.Value;
			}

			// AccessibleCountries uses CoreModelsAdapter and, like the other lists, is left
			// untouched when the response list is empty.
			if (resp.AccessibleCountries != null && resp.AccessibleCountries.Count > 0)
			{
				Model.AccessibleCountries.Value = CoreModelsAdapter.Transform(Model.AccessibleCountries.Value, resp.AccessibleCountries);
				Model.AccessibleCountries.OriginalValue = Model.AccessibleCountries.Value;
			}

			if (resp.ProfileName != null)
			{
				Model.ProfileName.Value = resp.ProfileName;
				Model.ProfileName.OriginalValue = Model.ProfileName.Value;
			}

			// This follows the same rebuild pattern as YearsList but with Int64ValueNode children,
			// so the previous selection tree is discarded and replaced by one node per value in
			// Items.
			if (resp.AnnualPurchasingPlansSelected != null && resp.AnnualPurchasingPlansSelected.Count > 0)
			{
				Model.AnnualPurchasingPlansSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Int64ValueNode>();
				Model.AnnualPurchasingPlansSelected.OriginalValue = Model.AnnualPurchasingPlansSelected.Value;
				foreach (var y in resp.AnnualPurchasingPlansSelected.Items)
				{
					Model.AnnualPurchasingPlansSelected.Value.AddChildNode(new Int64ValueNode(y));
				}
			}

			// The hook runs only after every field above has been handled, and it is not reached
			// if any Transform call or node construction throws first.
			OnAfterFillModel();
		}
	}
}
