/*
 * Runs a modal dialog where the user searches the active members of their current company and
 * picks some to add to a procedure team, or to the access list of one of the team's documents.
 * Index and SearchUsersDocumentAccess reset the selection and the search criteria, and Index can
 * also resolve a target document by name. PerformSearch calls the users service with the search
 * text wrapped in "%" and a row window taken from FillQueryParameters. FilterResults then drops
 * users already listed on the target document, and the results either replace or extend the stored
 * set, after which RefreshUsersGrid renders the requested page. The selection overrides turn
 * selected codes into result rows, and the Add actions close the modal and call back to the opener
 * only when something was selected.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Community.Users;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Models;
using AlneDex.Services.Community.Contracts.Users;

using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;

#endregion

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers
{
	/// <summary>
	/// Controller Class for Controller ProcedureTeamAddUserSupport
	/// </summary>
	public class ProcedureTeamAddUserSupportController : Generated.ProcedureTeamAddUserSupportControllerGenerated
	{
		#region Constructors

		/// <summary>
		/// 	Constructor for Controller ProcedureTeamAddUserSupport.
		/// </summary>
		public ProcedureTeamAddUserSupportController()
		{
		}
		
		#endregion

		#region Action Handlers

		/// <summary>
		/// 	Performs the action 'IndexInternal' on controller ProcedureTeamAddUserSupport
		/// </summary>
		/// <returns>Object of type ActionResult</returns>
		protected override ActionResult IndexInternal()
		{
			#region Action User Code

			// Each opening of the dialog starts with an empty list of selected codes, so codes
			// from an earlier use cannot reach the selection processing.
			Model.SelectedUsersCodes.Value = new NodeBase<StringValueNode>();

			// A target document is looked up only when a name is supplied; otherwise
			// DocumentToAddTo keeps its current value and FilterResults skips filtering if it is
			// null.
			if (!string.IsNullOrWhiteSpace(this.IndexProcedureTeamDocumentName))
			{
				// The name match is a case-sensitive Equals. SingleOrDefault throws its own
				// exception if two documents share the name, before the check below is reached.
				var selectedTeamDocumentToAddTo =
					this.Model.CurrentTeam.Value.ProcedureDocuments.Value.SingleOrDefault(
						inDoc => inDoc.Value.DocumentName.Value.Equals(this.IndexProcedureTeamDocumentName));

				// A missing node and a node without a value are both treated as not found.
				if (selectedTeamDocumentToAddTo == null || !selectedTeamDocumentToAddTo.HasValue)
				{
					throw new ArgumentException(
						string.Format("Procedure Team Document with name \"{0}\" was not found!", this.IndexProcedureTeamDocumentName));
				}

				// Stored so that FilterResults can leave out users who are already members of this
				// document.
				Model.DocumentToAddTo.Value = selectedTeamDocumentToAddTo.Value;
			}

			Model.UsersToAddSearchCriteria.Value = new UserRefSearchQueryQueryParametersModel();

			return base.IndexInternal();
			#endregion Action User Code
		}

		/// <summary>
		/// 	Performs the action 'SearchUsersDocumentAccessInternal' on controller ProcedureTeamAddUserSupport
		/// </summary>
		/// <returns>Object of type ActionResult</returns>
		protected override ActionResult SearchUsersDocumentAccessInternal()
		{
			#region Action User Code

			// This entry point resets the selection and the criteria but does no document lookup,
			// so DocumentToAddTo keeps whatever the model already held.
			Model.SelectedUsersCodes.Value = new NodeBase<StringValueNode>();
			Model.UsersToAddSearchCriteria.Value = new UserRefSearchQueryQueryParametersModel();

			return base.SearchUsersDocumentAccessInternal();

			#endregion Action User Code
		}

		/// <summary>
		/// 	Performs the action 'SearchUsersInternal' on controller ProcedureTeamAddUserSupport
		/// </summary>
		/// <param name="frmData"> of type System.Web.Mvc.FormCollection</param>
		/// <returns>Object of type ActionResult</returns>
		protected override ActionResult SearchUsersInternal(FormCollection frmData)
		{
			#region Action User Code

			// Clearing both indexes makes FillQueryParameters request the first window, rows 1 to
			// DefaultGridDatasourceSize, for a fresh search.
			this.Model.UsersToAddStartIndex.Value = null;
			this.Model.UsersToAddEndIndex.Value = null;

			// Passing false replaces any earlier results instead of appending to them.
			PerformSearch(false);

			this.RefreshUsersGrid(0);

			return new EmptyResult();

			#endregion Action User Code
		}

		/// <summary>
		/// 	Performs the action 'SearchUsersInternal' on controller ProcedureTeamAddUserSupport
		/// </summary>
		/// <returns>Object of type ActionResult</returns>
		protected override ActionResult SearchUsersInternal()
		{
			#region Action User Code

			// Unlike the form overload, this one keeps the stored indexes, so the search runs
			// again over the current window.
			PerformSearch(false);

			this.RefreshUsersGrid(0);

			return new EmptyResult();

			#endregion Action User Code
		}

		/// <summary>
		/// 	Performs the action 'CancelInternal' on controller ProcedureTeamAddUserSupport
		/// </summary>
		/// <returns>Object of type ActionResult</returns>
		protected override ActionResult CancelInternal()
		{
			#region Action User Code

			// The selection is cleared so that nothing is left behind for the opener when the
			// dialog is cancelled.
			Model.SelectedUsers.Value = null;

			this.CleanUp();

			return this.CloseModal();
			#endregion Action User Code
		}

		/// <summary>
		/// 	Performs the action 'UsersSearchMatchingResultsGoToPageInternal' on controller ProcedureTeamAddUserSupport
		/// </summary>
		/// <param name="startIdx"> of type System.Int32</param>
		/// <param name="endIdx"> of type System.Int32</param>
		/// <param name="pageNumber"> of type System.Int32</param>
		/// <returns>Object of type ActionResult</returns>
		protected override ActionResult UsersSearchMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
		{
			#region Action User Code

			// Past the loaded rows, fetch the next batch and append it. The batch starts one past
			// the previous end index, and a first batch with no stored end is treated as ending at
			// DefaultGridDatasourceSize. Example with size 50: start = 50, end = 100, then
			// FillQueryParameters asks for rows 51..100.
			if (endIdx > Model.UsersToAddSearchResult.Value.ChildNodesCount)
			{
				Model.UsersToAddEndIndex.Value = Model.UsersToAddEndIndex.Value == null 
					? int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]) 
					: Model.UsersToAddEndIndex.Value;

				Model.UsersToAddStartIndex.Value = Model.UsersToAddEndIndex.Value;

				Model.UsersToAddEndIndex.Value = Model.UsersToAddStartIndex.Value
													+ int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);

				// Passing true appends the new batch, so earlier rows stay in place and page
				// numbers still line up. For example, with 50 rows loaded, a request whose endIdx
				// is 60 triggers a fetch.
				PerformSearch(true);
			}

			// The requested page is rendered whether or not a new batch was fetched.
			this.RefreshUsersGrid(pageNumber);

			return new EmptyResult();

			#endregion Action User Code
		}

		/// <summary>
		/// 	Processes the arguments for the 'ProcessAddUsersAccessDocumentSelectionArguments' action on controller ProcedureTeamAddUserSupport
		/// </summary>
		/// <param name="grdUsersSearchMatchingResultsSelection"> of type System.String</param>
		protected override void ProcessAddUsersAccessDocumentSelectionArguments(string grdUsersSearchMatchingResultsSelection)
		{
			// The base call runs before the lookup below, which reads SelectedUsersCodes.
			base.ProcessAddUsersAccessDocumentSelectionArguments(grdUsersSearchMatchingResultsSelection);

			#region ProcessAddUserSelectionArguments Code

			// The list is rebuilt on every call, so repeated processing does not pile up earlier
			// selections.
			this.Model.SelectedUsers.Value = new NodeBase<UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNode>();

			if (this.Model.SelectedUsersCodes.HasValue && this.Model.SelectedUsersCodes.Value.ChildNodesCount > 0)
			{
				foreach (var node in this.Model.SelectedUsersCodes.Value.ChildNodes)
				{
					// Codes that are not among the loaded results are skipped. A code that appears
					// twice in the selection adds its row twice.
					if (this.Model.UsersToAddSearchResult.Value.Exists(x => x.Value.UserCode.Value == node.Value))
					{
						this.Model.SelectedUsers.Value.AddChildNode(
							new UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNode(
								this.Model.UsersToAddSearchResult.Value.First(o => o.Value.UserCode.Value == node.Value).Value));
					}
				}
			}

			#endregion Controller External Code
		}

		/// <summary>
		/// 	Processes the arguments for the 'ProcessAddSelectionArguments' action on controller ProcedureTeamAddUserSupport
		/// </summary>
		/// <param name="_grdUsersSearchMatchingResultsSelection"> of type System.String</param>
		protected override void ProcessAddSelectionArguments(string _grdUsersSearchMatchingResultsSelection)
		{
			// Same mapping as the document-access variant, applied to the team-level add.
			base.ProcessAddSelectionArguments(_grdUsersSearchMatchingResultsSelection);

			#region ProcessAddUserSelectionArguments Code

			this.Model.SelectedUsers.Value = new NodeBase<UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNode>();

			if (this.Model.SelectedUsersCodes.HasValue && this.Model.SelectedUsersCodes.Value.ChildNodesCount > 0)
			{
				foreach (var node in this.Model.SelectedUsersCodes.Value.ChildNodes)
				{
					if (this.Model.UsersToAddSearchResult.Value.Exists(o => o.Value.UserCode.Value == node.Value))
					{
						this.Model.SelectedUsers.Value.AddChildNode(
							new UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNode(
								this.Model.UsersToAddSearchResult.Value.First(o => o.Value.UserCode.Value == node.Value).Value));
					}
				}
			}

			#endregion Controller External Code
		}

		/// <summary>
		/// 	Performs the action 'AddUsersAccessDocumentInternal' on controller ProcedureTeamAddUserSupport
		/// </summary>
		/// <returns>Object of type ActionResult</returns>
		protected override ActionResult AddUsersAccessDocumentInternal()
		{
			#region Action User Code

			ActionResult toReturn = null;

			// With nothing selected the dialog simply closes and the opener is not notified.
			if (this.Model.SelectedUsers.HasValue && this.Model.SelectedUsers.Value.ChildNodesCount > 0)
			{
				// Tells the opener's edit-team action that users were granted document access.
				toReturn =
					this.CloseModalAndCallOpenerAction(
						"ProcedureProfile",
						"ProcedureProfileCatalogEditTeam",
						"OnUsersDocumentAccessAdded");
			}
			else
			{
				toReturn = this.Close();
			}

			// CleanUp runs after the result is built. It leaves SelectedUsers in place, so the
			// selection remains available in the model.
			this.CleanUp();

			return toReturn;
			#endregion Action User Code
		}

		/// <summary>
		/// 	Performs the action 'AddInternal' on controller ProcedureTeamAddUserSupport
		/// </summary>
		/// <returns>Object of type ActionResult</returns>
		protected override ActionResult AddInternal()
		{
			#region Action User Code

			ActionResult toReturn = null;

			if (this.Model.SelectedUsers.HasValue 
				&& this.Model.SelectedUsers.Value.ChildNodesCount > 0)
			{
				// Tells the opener's edit-team action that users were added to the team.
				toReturn = 
					this.CloseModalAndCallOpenerAction(
						"ProcedureProfile",
						"ProcedureProfileCatalogEditTeam",
						"OnUsersAdded");
			}
			else
			{
				toReturn = this.Close();
			}

			this.CleanUp();

			return toReturn;
			
			#endregion Action User Code
		}

		

		#endregion

		#region Private Utility Methods
		
		/// <summary>
		/// Clears only the results and the criteria; the selection, indexes and page number are
		/// kept.
		/// </summary>
		private void CleanUp()
		{
			this.Model.UsersToAddSearchResult.Value = null;
			this.Model.UsersToAddSearchCriteria.Value = null;
		}

		private void PerformSearch(bool maintainPreviousValues)
		{
			using (var client = new UsersServiceClient())
			{
				var request =
					new UserGetActiveMembersByCompanyCodeSearchRequestMessage(UserContext.CurrentUserContext)
						{
							QueryParameters = new UserGetActiveMembersByCompanyCodeSearchQueryParametersDataContract()
								{
									SearchText = "%" + this.Model.UserSearchText.Value + "%"
								}
						};

				// Adds the company scope and the row window to the request built above.
				FillQueryParameters(request.QueryParameters);

				var response = client.UserGetActiveMembersByCompanyCodeSearch(request);

				// The service result is converted into the node collection that the grid binds to.
				var newResults = UsersModelsAdapter.Transform(null, response.QueryResult);

				// Filtering is done before the merge, so appended batches also leave out existing
				// document members.
				this.FilterResults(newResults);

				if (maintainPreviousValues)
				{
					// Appending assumes an earlier search has already set UsersToAddSearchResult.
					this.Model.UsersToAddSearchResult.Value.AddRange(newResults);
				}
				else
				{
					this.Model.UsersToAddSearchResult.Value = newResults;
				}
			}
		}

		private void FillQueryParameters(UserGetActiveMembersByCompanyCodeSearchQueryParametersDataContract queryParameters)
		{
			// Results are limited to the company in the caller's current context.
			queryParameters.CompanyCode = this.CurrentUserContext.CurrentCompanyCode;

			if (this.Model.UsersToAddStartIndex.HasValue)
			{
				// The stored start is the last row of the previous batch, so the request begins
				// one row after it. For example, a stored start of 50 gives StartIdx 51.
				queryParameters.StartIdx = this.Model.UsersToAddStartIndex.Value + 1;
			}
			else
			{
				queryParameters.StartIdx = 1;
			}

			if (this.Model.UsersToAddEndIndex.HasValue)
			{
				queryParameters.EndIdx = this.Model.UsersToAddEndIndex.Value;
			}
			else
			{
				// With no stored end, the window ends at the configured batch size, and the value
				// is parsed from app settings on each call.
				queryParameters.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
			}
		}

		private void FilterResults(NodeBase<UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNode> results)
		{
			// Filtering is skipped when there is no target document, the document has no members,
			// or there are no results.
			if (this.Model.DocumentToAddTo.Value != null && this.Model.DocumentToAddTo.Value.ProcedureMembers.HasValue 
				&& this.Model.DocumentToAddTo.Value.ProcedureMembers.Value.ChildNodesCount > 0 
				&& results != null && results.ChildNodesCount > 0)
			{
				// Removal is done in a second loop so that results is not changed while it is
				// being enumerated.
				var toRemove = new List<UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNode>();

				foreach (var result in results)
				{
					var found = 
						this.Model.DocumentToAddTo.Value.ProcedureMembers.Value.FirstOrDefault(
						o => o.Value.KeyType.Value.Equals("0") && o.Value.Key.Value.Equals(result.Value.UserCode.Value));

					if (found != null && found.HasValue)
					{
						toRemove.Add(result);
					}
				}

				if (toRemove.Count > 0)
				{
					foreach (var remove in toRemove)
					{
						results.RemoveChildNode(remove);
					}
				}
			}
		}

		private void SetGridState()
		{
			// The paging style is set first because the paginator is read right after.
			this._grdUsersSearchMatchingResults.SetCurrentPagingStyle(PaginatorStyleType.Advanced);
			// The page is restored only when a page number is stored and a paginator exists.
			if (this.Model.UsersToAddPageNumber.HasValue && this._grdUsersSearchMatchingResults.ActivePaginator != null)
			{
				this._grdUsersSearchMatchingResults.ActivePaginator.CurrentPage = this.Model.UsersToAddPageNumber.Value.Value;
				// DefaultGridPageSize sets the rows per page, while DefaultGridDatasourceSize sets
				// the batch size. For example, pages of 10 rows with batches of 50 give five pages
				// per batch.
				this._grdUsersSearchMatchingResults.ActivePaginator.PageSize =
					int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}

		private void RefreshUsersGrid(int pageNumber)
		{
			this.UpdateCurrentContextUrl();

			// The page number is stored before the grid is initialized and SetGridState reads it.
			this.Model.UsersToAddPageNumber.Value = pageNumber;

			this.InitializeUsersSearchMatchingResultsElement();

			SetGridState();

			// The grid markup is written through this writer, which is why the search and paging
			// actions return EmptyResult instead of a view.
			using (var writer = this.CreateHtmlTextWriter())
			{
				this._grdUsersSearchMatchingResults.Render(writer);
			}
		}

		#endregion Private Utility Methods
	}
}
