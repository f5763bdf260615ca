/*
 * Copies the data returned by the buyer dossier workspace initialisation call into the
 * controller's Model. FillModel walks the response one field at a time. It skips a field when it
 * is null, and skips a list when it is null or empty. Otherwise it writes the field to the
 * matching model property's Value and then copies that same value into OriginalValue. List fields
 * are converted into model objects by adapters before assignment. OnAfterFillModel runs once at
 * the end, after every field has been handled.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Resources;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using AlneDex.Services.Marketplace.Contracts.Marketplace;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.References;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Results;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Community;
using Fenlalio.BI.MvcLib;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
	public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase <BuyerDossierWorkspaceSpecificAreaGridsModel> 
	{
		/// <summary>
		/// Model fields whose response value is absent keep what they held before the call, so this
		/// merges into the model rather than replacing it. For example, a response carrying only
		/// GlobalKeyword and RepliesTotal changes exactly those two model properties. Every other
		/// property, including its OriginalValue, is left as it was.
		/// </summary>
		protected virtual void FillModel(InitBuyerDossierWorkspaceSpecificAreaGridsModelResponseMessage resp)
		{
						// Plain fields follow one rule. A non-null response value is assigned to
						// Value, and OriginalValue is then set from Value, so both match right
						// after the fill.
						if(resp.NumberOfResultsToShow != null)
			{
				Model.NumberOfResultsToShow.Value = resp.NumberOfResultsToShow;
				Model.NumberOfResultsToShow.OriginalValue = Model.NumberOfResultsToShow.Value;
			}
			// Lists need both a null check and a Count check. An empty OpeningPhases list from the
			// service therefore leaves any phases already in Model.OpeningPhases in place; it does
			// not clear them.
			if(resp.OpeningPhases != null && resp.OpeningPhases.Count > 0)
			{
				// The adapter receives the current model value as well as the response list. It
				// returns the object that becomes the new Value.
				Model.OpeningPhases.Value = TenderingModelsAdapter.Transform(Model.OpeningPhases.Value, resp.OpeningPhases);
				Model.OpeningPhases.OriginalValue = Model.OpeningPhases.Value;
			}
			// The total is copied separately from the OpeningPhases list. A response can therefore
			// update the total while the list itself is skipped for being empty.
			if(resp.OpeningPhasesTotal != null)
			{
				Model.OpeningPhasesTotal.Value = resp.OpeningPhasesTotal;
				Model.OpeningPhasesTotal.OriginalValue = Model.OpeningPhasesTotal.Value;
			}
			if(resp.InboxUniqueIdentifier != null)
			{
				Model.InboxUniqueIdentifier.Value = resp.InboxUniqueIdentifier;
				Model.InboxUniqueIdentifier.OriginalValue = Model.InboxUniqueIdentifier.Value;
			}
			if(resp.HideCompanyNamesOnRepliesList != null)
			{
				Model.HideCompanyNamesOnRepliesList.Value = resp.HideCompanyNamesOnRepliesList;
				Model.HideCompanyNamesOnRepliesList.OriginalValue = Model.HideCompanyNamesOnRepliesList.Value;
			}
			// Replies and RepliesList are two separate response lists, each filled through its own
			// adapter call and checked on its own. One of them can be updated while the other
			// keeps its previous content.
			if(resp.Replies != null && resp.Replies.Count > 0)
			{
				Model.Replies.Value = TenderingModelsAdapter.Transform(Model.Replies.Value, resp.Replies);
				Model.Replies.OriginalValue = Model.Replies.Value;
			}
			// Envelopes has no matching total field in this method; only the list itself is
			// copied.
			if(resp.Envelopes != null && resp.Envelopes.Count > 0)
			{
				Model.Envelopes.Value = TenderingModelsAdapter.Transform(Model.Envelopes.Value, resp.Envelopes);
				Model.Envelopes.OriginalValue = Model.Envelopes.Value;
			}
			if(resp.RepliesTotal != null)
			{
				Model.RepliesTotal.Value = resp.RepliesTotal;
				Model.RepliesTotal.OriginalValue = Model.RepliesTotal.Value;
			}
			if(resp.RepliesList != null && resp.RepliesList.Count > 0)
			{
				Model.RepliesList.Value = TenderingModelsAdapter.Transform(Model.RepliesList.Value, resp.RepliesList);
				Model.RepliesList.OriginalValue = Model.RepliesList.Value;
			}
			if(resp.TotalDecimalPlaces != null)
			{
				Model.TotalDecimalPlaces.Value = resp.TotalDecimalPlaces;
				Model.TotalDecimalPlaces.OriginalValue = Model.TotalDecimalPlaces.Value;
			}
			// RequestBaseState is copied as it comes, with no mapping.
			if(resp.RequestBaseState != null)
			{
				Model.RequestBaseState.Value = resp.RequestBaseState;
				Model.RequestBaseState.OriginalValue = Model.RequestBaseState.Value;
			}
			if(resp.ComparativeAnalysis != null && resp.ComparativeAnalysis.Count > 0)
			{
				Model.ComparativeAnalysis.Value = TenderingModelsAdapter.Transform(Model.ComparativeAnalysis.Value, resp.ComparativeAnalysis);
				Model.ComparativeAnalysis.OriginalValue = Model.ComparativeAnalysis.Value;
			}
			if(resp.ComparativeAnalysisTotal != null)
			{
				Model.ComparativeAnalysisTotal.Value = resp.ComparativeAnalysisTotal;
				Model.ComparativeAnalysisTotal.OriginalValue = Model.ComparativeAnalysisTotal.Value;
			}
			if(resp.Evaluations != null && resp.Evaluations.Count > 0)
			{
				Model.Evaluations.Value = TenderingModelsAdapter.Transform(Model.Evaluations.Value, resp.Evaluations);
				Model.Evaluations.OriginalValue = Model.Evaluations.Value;
			}
			if(resp.EvaluationsTotal != null)
			{
				Model.EvaluationsTotal.Value = resp.EvaluationsTotal;
				Model.EvaluationsTotal.OriginalValue = Model.EvaluationsTotal.Value;
			}
			// EAuctions is the only list converted by the e-auctions adapter instead of the
			// tendering adapter. It follows the same null-or-empty skip rule as the others.
			if(resp.EAuctions != null && resp.EAuctions.Count > 0)
			{
				// The adapter is written with its full namespace, so it resolves to the e-auctions
				// models adapter whatever the using directives bring in.
				Model.EAuctions.Value = AlneDex.Mvc.Marketplace.Eauctions.Models.EauctionsModelsAdapter.Transform(Model.EAuctions.Value, resp.EAuctions);
				Model.EAuctions.OriginalValue = Model.EAuctions.Value;
			}
			if(resp.EAuctionsTotal != null)
			{
				Model.EAuctionsTotal.Value = resp.EAuctionsTotal;
				Model.EAuctionsTotal.OriginalValue = Model.EAuctionsTotal.Value;
			}		
			if(resp.Awards != null && resp.Awards.Count > 0)
			{
				Model.Awards.Value = TenderingModelsAdapter.Transform(Model.Awards.Value, resp.Awards);
				Model.Awards.OriginalValue = Model.Awards.Value;
			}
			if(resp.AwardsTotal != null)
			{
				Model.AwardsTotal.Value = resp.AwardsTotal;
				Model.AwardsTotal.OriginalValue = Model.AwardsTotal.Value;
			}
			if(resp.ProcurementContracts != null && resp.ProcurementContracts.Count > 0)
			{
				Model.ProcurementContracts.Value = TenderingModelsAdapter.Transform(Model.ProcurementContracts.Value, resp.ProcurementContracts);
				Model.ProcurementContracts.OriginalValue = Model.ProcurementContracts.Value;
			}
			if(resp.ProcurementContractsTotal != null)
			{
				Model.ProcurementContractsTotal.Value = resp.ProcurementContractsTotal;
				Model.ProcurementContractsTotal.OriginalValue = Model.ProcurementContractsTotal.Value;
			}
			// BuyerDossierUniqueIdentifier is filled independently of
			// SelectedBuyerDossierUniqueIdentifier further down. The two can hold different values
			// after the fill.
			if(resp.BuyerDossierUniqueIdentifier != null)
			{
				Model.BuyerDossierUniqueIdentifier.Value = resp.BuyerDossierUniqueIdentifier;
				Model.BuyerDossierUniqueIdentifier.OriginalValue = Model.BuyerDossierUniqueIdentifier.Value;
			}
			// The search fields from here on are copied one by one. A response carrying only some
			// of the search criteria updates just those criteria on the model.
			if(resp.GlobalKeyword != null)
			{
				Model.GlobalKeyword.Value = resp.GlobalKeyword;
				Model.GlobalKeyword.OriginalValue = Model.GlobalKeyword.Value;
			}
			if(resp.NameToSearch != null)
			{
				Model.NameToSearch.Value = resp.NameToSearch;
				Model.NameToSearch.OriginalValue = Model.NameToSearch.Value;
			}
			if(resp.ReferenceToSearch != null)
			{
				Model.ReferenceToSearch.Value = resp.ReferenceToSearch;
				Model.ReferenceToSearch.OriginalValue = Model.ReferenceToSearch.Value;
			}
			if(resp.DescriptionToSearch != null)
			{
				Model.DescriptionToSearch.Value = resp.DescriptionToSearch;
				Model.DescriptionToSearch.OriginalValue = Model.DescriptionToSearch.Value;
			}
			if(resp.BusinessOperationToSearchId != null)
			{
				Model.BusinessOperationToSearchId.Value = resp.BusinessOperationToSearchId;
				Model.BusinessOperationToSearchId.OriginalValue = Model.BusinessOperationToSearchId.Value;
			}
			if(resp.ProcedureProfileToSearchUniqueName != null)
			{
				Model.ProcedureProfileToSearchUniqueName.Value = resp.ProcedureProfileToSearchUniqueName;
				Model.ProcedureProfileToSearchUniqueName.OriginalValue = Model.ProcedureProfileToSearchUniqueName.Value;
			}
			// The lower and upper bounds of the replies-number range are handled independently,
			// and nothing here checks their order. If the response has RepliesNumberFromToSearch
			// set to 5 and RepliesNumberToToSearch null, only the lower bound changes, and the
			// upper bound keeps its earlier model value.
			if(resp.RepliesNumberFromToSearch != null)
			{
				Model.RepliesNumberFromToSearch.Value = resp.RepliesNumberFromToSearch;
				Model.RepliesNumberFromToSearch.OriginalValue = Model.RepliesNumberFromToSearch.Value;
			}
			if(resp.RepliesNumberToToSearch != null)
			{
				Model.RepliesNumberToToSearch.Value = resp.RepliesNumberToToSearch;
				Model.RepliesNumberToToSearch.OriginalValue = Model.RepliesNumberToToSearch.Value;
			}
			// The creation-date range follows the same pattern: each bound is copied on its own,
			// with no comparison between them.
			if(resp.CreateDateFromToSearch != null)
			{
				Model.CreateDateFromToSearch.Value = resp.CreateDateFromToSearch;
				Model.CreateDateFromToSearch.OriginalValue = Model.CreateDateFromToSearch.Value;
			}
			if(resp.CreateDateToToSearch != null)
			{
				Model.CreateDateToToSearch.Value = resp.CreateDateToToSearch;
				Model.CreateDateToToSearch.OriginalValue = Model.CreateDateToToSearch.Value;
			}
			if(resp.StateToSearch != null)
			{
				Model.StateToSearch.Value = resp.StateToSearch;
				Model.StateToSearch.OriginalValue = Model.StateToSearch.Value;
			}
			// These user-list fields are copied as they come, and nothing here parses them.
			if(resp.CreateByUserListJSON != null)
			{
				Model.CreateByUserListJSON.Value = resp.CreateByUserListJSON;
				Model.CreateByUserListJSON.OriginalValue = Model.CreateByUserListJSON.Value;
			}
			if(resp.PublishedByUserListJSON != null)
			{
				Model.PublishedByUserListJSON.Value = resp.PublishedByUserListJSON;
				Model.PublishedByUserListJSON.OriginalValue = Model.PublishedByUserListJSON.Value;
			}
			// The selected filter and sort are copied as they come, with no mapping.
			if(resp.SelectedFilter != null)
			{
				Model.SelectedFilter.Value = resp.SelectedFilter;
				Model.SelectedFilter.OriginalValue = Model.SelectedFilter.Value;
			}
			if(resp.SelectedSort != null)
			{
				Model.SelectedSort.Value = resp.SelectedSort;
				Model.SelectedSort.OriginalValue = Model.SelectedSort.Value;
			}
			if(resp.ShowAdvancedSearch != null)
			{
				Model.ShowAdvancedSearch.Value = resp.ShowAdvancedSearch;
				Model.ShowAdvancedSearch.OriginalValue = Model.ShowAdvancedSearch.Value;
			}
			if(resp.ShowAdvancedSearchFields != null)
			{
				Model.ShowAdvancedSearchFields.Value = resp.ShowAdvancedSearchFields;
				Model.ShowAdvancedSearchFields.OriginalValue = Model.ShowAdvancedSearchFields.Value;
			}
			// SelectedFolder goes through CommonModelsAdapter and is checked only for null, not
			// for a count. Its conversion happens whenever the response supplies any value.
			if(resp.SelectedFolder != null)
			{
				Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
				Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
			}
			// FindingInSelectedFolder is handled the same way as SelectedFolder: a null check,
			// then conversion by CommonModelsAdapter with the current model value passed in.
			if(resp.FindingInSelectedFolder != null)
			{
				Model.FindingInSelectedFolder.Value = CommonModelsAdapter.Transform(Model.FindingInSelectedFolder.Value, resp.FindingInSelectedFolder);
				Model.FindingInSelectedFolder.OriginalValue = Model.FindingInSelectedFolder.Value;
			}
			// The selected identifiers and the selected business operation name are filled
			// separately. A partial response can leave them pointing at different earlier
			// selections.
			if(resp.SelectedBuyerDossierUniqueIdentifier != null)
			{
				Model.SelectedBuyerDossierUniqueIdentifier.Value = resp.SelectedBuyerDossierUniqueIdentifier;
				Model.SelectedBuyerDossierUniqueIdentifier.OriginalValue = Model.SelectedBuyerDossierUniqueIdentifier.Value;
			}
			if(resp.SelectedBusinessOperationName != null)
			{
				Model.SelectedBusinessOperationName.Value = resp.SelectedBusinessOperationName;
				Model.SelectedBusinessOperationName.OriginalValue = Model.SelectedBusinessOperationName.Value;
			}
			if(resp.SelectedRequestUniqueIdentifier != null)
			{
				Model.SelectedRequestUniqueIdentifier.Value = resp.SelectedRequestUniqueIdentifier;
				Model.SelectedRequestUniqueIdentifier.OriginalValue = Model.SelectedRequestUniqueIdentifier.Value;
			}
			// TimeZoneCode is copied as it comes; no time-zone conversion happens in this method.
			if(resp.TimeZoneCode != null)
			{
				Model.TimeZoneCode.Value = resp.TimeZoneCode;
				Model.TimeZoneCode.OriginalValue = Model.TimeZoneCode.Value;
			}
			// ProcedureCurrency is copied as it comes, independently of TotalDecimalPlaces above.
			if(resp.ProcedureCurrency != null)
			{
				Model.ProcedureCurrency.Value = resp.ProcedureCurrency;
				Model.ProcedureCurrency.OriginalValue = Model.ProcedureCurrency.Value;
			}
		// This call comes after every field has been processed, so OnAfterFillModel sees the fully
		// merged model. It also runs when the response supplied nothing at all.
		OnAfterFillModel();
		}
	}
}
