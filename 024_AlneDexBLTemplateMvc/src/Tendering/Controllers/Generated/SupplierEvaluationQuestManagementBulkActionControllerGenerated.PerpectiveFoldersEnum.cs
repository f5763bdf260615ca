using System;
using System.Linq;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Exceptions;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{	
	/// <summary>
	///  A controller responsible for rendering and processing business logic for the SupplierEvaluationQuestManagementBulkActionController entity.
	/// </summary>
	public abstract partial class SupplierEvaluationQuestManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationQuestManagementBulkActionModel>
	{
		/// <summary>
		/// Enum to determine the perpectives folder
		/// </summary>
		protected enum PerpectiveFoldersEnum
		{
			/// <summary>
			/// Id for Back @ Perspectives Folder
			/// </summary>
			Back = 0,
			/// <summary>
			/// Id for TopDelete @ Perspectives Folder
			/// </summary>
			TopDelete = 1,
			/// <summary>
			/// Id for ClosePopUp @ Perspectives Folder
			/// </summary>
			ClosePopUp = 2,
		}

		/// <summary>
		/// Delegate defining the type of service to be used to process the current action
		/// </summary>
		/// <param name="client">Client to the service contract containing our service operations</param>
		/// <param name="selectedIds">The selected SupplierEvaluationQuest Ids based on the user input </param>
		protected delegate void ServiceInvoker(AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client, CustomList<long> selectedIds);

		/// <summary>
		///  Gets all the checked SupplierEvaluationQuest from the grid
		/// </summary>
		/// <param name="selectedIds">A list containing the selected ids. Can be an empty list, but not null</param>
		/// <param name="remainingResults">A search result set model node containing the remaining results. Can be empty, but not null</param>
		protected virtual void GetSelectedSupplierEvaluationQuests(out CustomList<long> selectedIds, out NodeBase<SupplierEvaluationQuestIndexedSearchQueryResultSetModelValueNode> remainingResults)
		{
			// A new list is created on every call, so the caller always gets a list that is never
			// null, and it is empty when nothing is ticked.
			selectedIds = new CustomList<long>();
			remainingResults = Model.MatchingResult.Value;
			// The ids are taken in the order they were ticked. With no selection the loop does not
			// run, and remainingResults is left holding the whole current result set.
			for(int i = 0; i < Model.SupplierEvaluationQuestsSelected.Value.Count(); i++)
			{
				var pageNumber = (int)Model.PageNumber.Value;
				// int.Parse throws if the DefaultGridPageSize app setting is missing or not a
				// whole number, and this happens on every pass through the loop.
				var paginSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
				// A duplicated selected id is added once for each time it appears, so the service
				// can receive the same questionnaire id more than once.
				selectedIds.Add(Model.SupplierEvaluationQuestsSelected.Value[i].Value.Value);
				// The questionnaire is looked up by matching its Id against the selected id. When
				// no row matches, FirstOrDefault passes null to RemoveChildNode. The search runs
				// over Model.MatchingResult.Value, the node that remainingResults was set to.
				remainingResults.RemoveChildNode(Model.MatchingResult.Value.FirstOrDefault((item) => item.Value.Id.Value == Model.SupplierEvaluationQuestsSelected.Value[i].Value.Value));
			}

		}

		/// <summary>
		/// Default constructor for the SupplierEvaluationQuestManagementBulkActionControllerGenerated
		/// </summary>
		protected SupplierEvaluationQuestManagementBulkActionControllerGenerated()
		{
		}
	}
}
