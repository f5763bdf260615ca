/*
 * Declares part of an abstract MVC controller base class that serves two blocks, RepliesBlock and
 * SalesContractsBlock, from one shared model type. The SalesContractsBlock GET action copies its
 * query arguments into per-block fields, parsing the four date strings on the way. When model
 * storage is enabled it builds a fresh model and pushes those fields into it through
 * ProcessSalesContractsBlockBoundArguments. A before-action hook then decides whether the Internal
 * method renders the view or a failure message is recorded instead. GetRepliesBlockHyperLink
 * rebuilds a relative replies-block URL from whichever model values are set. Compiler warning
 * 1591, for missing XML documentation, is off for the file and restored at its end.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceSpecificAreaGridsModel>
	{
		#region RepliesBlock

		/// <summary>
		/// Renders the replies block after base.InitModel has run. If that setup left the request
		/// in a redirect, it returns an EmptyResult so no view is written over the redirect.
		/// Elements and view actions are built only when AvoidInitializingElements is false, so a
		/// subclass can set that flag to render the view without rebuilding them.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult RepliesBlockInternal()
		{
			base.InitModel();

			if (IsRequestBeingRedirected)
			{
				return new System.Web.Mvc.EmptyResult();
			}

			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}

			return View(ViewName, Model);
		}

		/// <summary>
		/// Copies the replies-block fields captured from the request into the matching model
		/// properties, one field per property. It must run after the model exists, because every
		/// line writes through Model. Any field left null by the action becomes a null Value here.
		/// </summary>
		protected virtual void ProcessRepliesBlockBoundArguments()
		{
			Model.FindingInSelectedFolderCode.Value = _repliesBlockFindingInSelectedFolderCode;
			Model.SelectedSort.Value = _repliesBlockSelectedSort;
			Model.ShowAdvancedSearch.Value = _repliesBlockShowAdvancedSearch;
			Model.ShowAdvancedSearchFields.Value = _repliesBlockShowAdvancedSearchFields;
			Model.SelectedFilter.Value = _repliesBlockSelectedFilter;
			Model.SelectedFolderCode.Value = _repliesBlockSelectedFolderCode;
			Model.GlobalKeyword.Value = _repliesBlockGlobalKeyword;
			Model.NameToSearch.Value = _repliesBlockNameToSearch;
			Model.BuyerToSearch.Value = _repliesBlockBuyerToSearch;
			Model.ProcedureProfileToSearchUniqueName.Value = _repliesBlockProcedureProfileToSearchUniqueName;
			Model.CreateDateFromToSearch.Value = _repliesBlockCreateDateFromToSearch;
			Model.CreateDateToToSearch.Value = _repliesBlockCreateDateToToSearch;
			Model.ReplyDeadlineFromToSearch.Value = _repliesBlockReplyDeadlineFromToSearch;
			Model.ReplyDeadlineToToSearch.Value = _repliesBlockReplyDeadlineToToSearch;
			Model.ReferenceToSearch.Value = _repliesBlockReferenceToSearch;
			Model.LocationToSearch.Value = _repliesBlockLocationToSearch;
			Model.ViewedByUserList.Value = _repliesBlockViewedByUserList;
			Model.ViewedByUserListJSON.Value = _repliesBlockViewedByUserListJSON;
			Model.StateToSearch.Value = _repliesBlockStateToSearch;
			Model.FolderViewState.Value = _repliesBlockFolderViewState;
			Model.DescriptionToSearch.Value = _repliesBlockDescriptionToSearch;
			Model.RepliedByUserList.Value = _repliesBlockRepliedByUserList;
			Model.RepliedByUserListJSON.Value = _repliesBlockRepliedByUserListJSON;
			Model.OpportunityDossierBaseState.Value = _repliesBlockOpportunityDossierBaseState;
		}

		/// <summary>
		/// Builds a relative link to the replies block from the current model state, starting with
		/// the Perspective pair and then adding one name=value pair for each model property whose
		/// HasValue is true. Properties that are not set are left out of the URL entirely, so the
		/// link reproduces only the filters and sorting that are active.
		/// </summary>
		protected virtual string GetRepliesBlockHyperLink()
		{
			System.Text.StringBuilder hyperLink = new System.Text.StringBuilder();
			hyperLink.Append("Tendering/OpportunityDossierWorkspaceSpecificAreaGrids/RepliesBlock");
			hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			// The query string already begins with "?Perspective=", so every later pair must be
			// joined with '&'. This flag starts false and each branch sets it back to false, so
			// each ternary below appends '&'.
			bool isFirstParameterInHyperLink = false;

			if (Model.FindingInSelectedFolderCode.HasValue)
			{
				hyperLink.Append(isFirstParameterInHyperLink ? '?' : '&');
				hyperLink.AppendFormat("FindingInSelectedFolderCode={0}", Model.FindingInSelectedFolderCode);
				isFirstParameterInHyperLink = false;
			}
			if (Model.SelectedSort.HasValue)
			{
				hyperLink.Append(isFirstParameterInHyperLink ? '?' : '&');
				hyperLink.AppendFormat("SelectedSort={0}", Model.SelectedSort);
				isFirstParameterInHyperLink = false;
			}
			if (Model.ShowAdvancedSearch.HasValue)
			{
				hyperLink.Append(isFirstParameterInHyperLink ? '?' : '&');
				hyperLink.AppendFormat("ShowAdvancedSearch={0}", Model.ShowAdvancedSearch);
				isFirstParameterInHyperLink = false;
			}
			if (Model.ShowAdvancedSearchFields.HasValue)
			{
				hyperLink.Append(isFirstParameterInHyperLink ? '?' : '&');
				hyperLink.AppendFormat("ShowAdvancedSearchFields={0}", Model.ShowAdvancedSearchFields);
				isFirstParameterInHyperLink = false;
			}
			if (Model.SelectedFilter.HasValue)
			{
				hyperLink.Append(isFirstParameterInHyperLink ? '?' : '&');
				hyperLink.AppendFormat("SelectedFilter={0}", Model.SelectedFilter);
				isFirstParameterInHyperLink = false;
			}
			if (Model.SelectedFolderCode.HasValue)
			{
				hyperLink.Append(isFirstParameterInHyperLink ? '?' : '&');
				hyperLink.AppendFormat("SelectedFolderCode={0}", Model.SelectedFolderCode);
				isFirstParameterInHyperLink = false;
			}
			if (Model.GlobalKeyword.HasValue)
			{
				hyperLink.Append(isFirstParameterInHyperLink ? '?' : '&');
				// GlobalKeyword and NameToSearch are the only values passed through
				// Uri.EscapeDataString, so spaces and reserved characters in them are
				// percent-encoded. For example, a keyword "a b" is written as GlobalKeyword=a%20b.
				hyperLink.AppendFormat("GlobalKeyword={0}", System.Uri.EscapeDataString(System.Convert.ToString(Model.GlobalKeyword)));
				isFirstParameterInHyperLink = false;
			}
			if (Model.NameToSearch.HasValue)
			{
				hyperLink.Append(isFirstParameterInHyperLink ? '?' : '&');
				hyperLink.AppendFormat("NameToSearch={0}", System.Uri.EscapeDataString(System.Convert.ToString(Model.NameToSearch)));
				isFirstParameterInHyperLink = false;
			}
			if (Model.BuyerToSearch.HasValue)
			{
				hyperLink.Append(isFirstParameterInHyperLink ? '?' : '&');
				// From here on, the model property object itself is handed to AppendFormat without
				// escaping, so its string form goes into the URL unchanged. A value containing '&'
				// or '=' would therefore split or alter the query.
				hyperLink.AppendFormat("BuyerToSearch={0}", Model.BuyerToSearch);
				isFirstParameterInHyperLink = false;
			}
			if (Model.ProcedureProfileToSearchUniqueName.HasValue)
			{
				hyperLink.Append(isFirstParameterInHyperLink ? '?' : '&');
				hyperLink.AppendFormat("ProcedureProfileToSearchUniqueName={0}", Model.ProcedureProfileToSearchUniqueName);
				isFirstParameterInHyperLink = false;
			}
			if (Model.CreateDateFromToSearch.HasValue)
			{
				hyperLink.Append(isFirstParameterInHyperLink ? '?' : '&');
				hyperLink.AppendFormat("CreateDateFromToSearch={0}", Model.CreateDateFromToSearch);
				isFirstParameterInHyperLink = false;
			}
			if (Model.CreateDateToToSearch.HasValue)
			{
				hyperLink.Append(isFirstParameterInHyperLink ? '?' : '&');
				hyperLink.AppendFormat("CreateDateToToSearch={0}", Model.CreateDateToToSearch);
				isFirstParameterInHyperLink = false;
			}
			if (Model.ReplyDeadlineFromToSearch.HasValue)
			{
				hyperLink.Append(isFirstParameterInHyperLink ? '?' : '&');
				hyperLink.AppendFormat("ReplyDeadlineFromToSearch={0}", Model.ReplyDeadlineFromToSearch);
				isFirstParameterInHyperLink = false;
			}
			if (Model.ReplyDeadlineToToSearch.HasValue)
			{
				hyperLink.Append(isFirstParameterInHyperLink ? '?' : '&');
				hyperLink.AppendFormat("ReplyDeadlineToToSearch={0}", Model.ReplyDeadlineToToSearch);
				isFirstParameterInHyperLink = false;
			}
			if (Model.ReferenceToSearch.HasValue)
			{
				hyperLink.Append(isFirstParameterInHyperLink ? '?' : '&');
				hyperLink.AppendFormat("ReferenceToSearch={0}", Model.ReferenceToSearch);
				isFirstParameterInHyperLink = false;
			}
			if (Model.LocationToSearch.HasValue)
			{
				hyperLink.Append(isFirstParameterInHyperLink ? '?' : '&');
				hyperLink.AppendFormat("LocationToSearch={0}", Model.LocationToSearch);
				isFirstParameterInHyperLink = false;
			}
			if (Model.ViewedByUserList.HasValue)
			{
				hyperLink.Append(isFirstParameterInHyperLink ? '?' : '&');
				hyperLink.AppendFormat("ViewedByUserList={0}", Model.ViewedByUserList);
				isFirstParameterInHyperLink = false;
			}
			if (Model.ViewedByUserListJSON.HasValue)
			{
				hyperLink.Append(isFirstParameterInHyperLink ? '?' : '&');
				hyperLink.AppendFormat("ViewedByUserListJSON={0}", Model.ViewedByUserListJSON);
				isFirstParameterInHyperLink = false;
			}
			if (Model.StateToSearch.HasValue)
			{
				hyperLink.Append(isFirstParameterInHyperLink ? '?' : '&');
				hyperLink.AppendFormat("StateToSearch={0}", Model.StateToSearch);
				isFirstParameterInHyperLink = false;
			}
			if (Model.FolderViewState.HasValue)
			{
				hyperLink.Append(isFirstParameterInHyperLink ? '?' : '&');
				hyperLink.AppendFormat("FolderViewState={0}", Model.FolderViewState);
				isFirstParameterInHyperLink = false;
			}
			if (Model.DescriptionToSearch.HasValue)
			{
				hyperLink.Append(isFirstParameterInHyperLink ? '?' : '&');
				hyperLink.AppendFormat("DescriptionToSearch={0}", Model.DescriptionToSearch);
				isFirstParameterInHyperLink = false;
			}
			if (Model.RepliedByUserList.HasValue)
			{
				hyperLink.Append(isFirstParameterInHyperLink ? '?' : '&');
				hyperLink.AppendFormat("RepliedByUserList={0}", Model.RepliedByUserList);
				isFirstParameterInHyperLink = false;
			}
			if (Model.RepliedByUserListJSON.HasValue)
			{
				hyperLink.Append(isFirstParameterInHyperLink ? '?' : '&');
				hyperLink.AppendFormat("RepliedByUserListJSON={0}", Model.RepliedByUserListJSON);
				isFirstParameterInHyperLink = false;
			}
			if (Model.OpportunityDossierBaseState.HasValue)
			{
				hyperLink.Append(isFirstParameterInHyperLink ? '?' : '&');
				hyperLink.AppendFormat("OpportunityDossierBaseState={0}", Model.OpportunityDossierBaseState);
				isFirstParameterInHyperLink = false;
			}

			// Example: with only SelectedFilter and GlobalKeyword set, the result is
			// "Tendering/OpportunityDossierWorkspaceSpecificAreaGrids/RepliesBlock?Perspective=<p>&SelectedFilter=<f>&GlobalKeyword=<escaped
			// keyword>".
			return hyperLink.ToString();
		}
		#endregion

		#region SalesContractsBlock

		/// <summary>
		/// GET entry point for the sales contracts block. It stores every bound argument in a
		/// matching _salesContractsBlock field before any model exists, because
		/// ProcessSalesContractsBlockBoundArguments later reads those fields. Nullable parameters
		/// such as selectedSort or showAdvancedSearch arrive as null when the query omits them.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult SalesContractsBlock(string requestUniqueIdentifier, string opportunityDossierUniqueIdentifier, string pPI, string selectedContractNoticeUniqueIdentifier, string selectedRequestUniqueIdentifier, string docCreateReplyUniqueName, string findingInSelectedFolderCode, Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceSortingDataContract? selectedSort, bool? showAdvancedSearch, bool? showAdvancedSearchFields, int? selectedFilter, string selectedFolderCode, string globalKeyword, string nameToSearch, string buyerToSearch, string procedureProfileToSearchUniqueName, string createDateFromToSearch, string createDateToToSearch, string replyDeadlineFromToSearch, string replyDeadlineToToSearch, string referenceToSearch, string locationToSearch, string viewedByUserList, string viewedByUserListJSON, AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierStateDataContract? stateToSearch, string folderViewState, string descriptionToSearch, string repliedByUserList, string repliedByUserListJSON)
		{
			_salesContractsBlockRequestUniqueIdentifier = requestUniqueIdentifier;
			_salesContractsBlockOpportunityDossierUniqueIdentifier = opportunityDossierUniqueIdentifier;
			_salesContractsBlockPPI = pPI;
			_salesContractsBlockSelectedContractNoticeUniqueIdentifier = selectedContractNoticeUniqueIdentifier;
			_salesContractsBlockSelectedRequestUniqueIdentifier = selectedRequestUniqueIdentifier;
			_salesContractsBlockDocCreateReplyUniqueName = docCreateReplyUniqueName;
			_salesContractsBlockFindingInSelectedFolderCode = findingInSelectedFolderCode;
			_salesContractsBlockSelectedSort = selectedSort;
			_salesContractsBlockShowAdvancedSearch = showAdvancedSearch;
			_salesContractsBlockShowAdvancedSearchFields = showAdvancedSearchFields;
			_salesContractsBlockSelectedFilter = selectedFilter;
			_salesContractsBlockSelectedFolderCode = selectedFolderCode;
			_salesContractsBlockGlobalKeyword = globalKeyword;
			_salesContractsBlockNameToSearch = nameToSearch;
			_salesContractsBlockBuyerToSearch = buyerToSearch;
			_salesContractsBlockProcedureProfileToSearchUniqueName = procedureProfileToSearchUniqueName;

			// Each date string is parsed with DateTime.TryParse, which follows the current
			// culture's format rules. A null, empty or unparseable string such as "abc" makes
			// TryParse return false, so that date field becomes null rather than raising an error.
			System.DateTime tempCreateDateFromToSearch;
			if (System.DateTime.TryParse(createDateFromToSearch, out tempCreateDateFromToSearch))
			{
				_salesContractsBlockCreateDateFromToSearch = tempCreateDateFromToSearch;
			}
			else
			{
				_salesContractsBlockCreateDateFromToSearch = null;
			}
			System.DateTime tempCreateDateToToSearch;
			if (System.DateTime.TryParse(createDateToToSearch, out tempCreateDateToToSearch))
			{
				_salesContractsBlockCreateDateToToSearch = tempCreateDateToToSearch;
			}
			else
			{
				_salesContractsBlockCreateDateToToSearch = null;
			}
			System.DateTime tempReplyDeadlineFromToSearch;
			if (System.DateTime.TryParse(replyDeadlineFromToSearch, out tempReplyDeadlineFromToSearch))
			{
				_salesContractsBlockReplyDeadlineFromToSearch = tempReplyDeadlineFromToSearch;
			}
			else
			{
				_salesContractsBlockReplyDeadlineFromToSearch = null;
			}
			System.DateTime tempReplyDeadlineToToSearch;
			if (System.DateTime.TryParse(replyDeadlineToToSearch, out tempReplyDeadlineToToSearch))
			{
				_salesContractsBlockReplyDeadlineToToSearch = tempReplyDeadlineToToSearch;
			}
			else
			{
				_salesContractsBlockReplyDeadlineToToSearch = null;
			}
			_salesContractsBlockReferenceToSearch = referenceToSearch;
			_salesContractsBlockLocationToSearch = locationToSearch;
			_salesContractsBlockViewedByUserList = viewedByUserList;
			_salesContractsBlockViewedByUserListJSON = viewedByUserListJSON;
			_salesContractsBlockStateToSearch = stateToSearch;
			_salesContractsBlockFolderViewState = folderViewState;
			_salesContractsBlockDescriptionToSearch = descriptionToSearch;
			_salesContractsBlockRepliedByUserList = repliedByUserList;
			_salesContractsBlockRepliedByUserListJSON = repliedByUserListJSON;
			// When model storage is off, no model is built here and Model keeps whatever it held
			// before. The before-action hook and the rendering below then work on that model.
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// The new model records SalesContractsBlock as its init action. A perspective
				// missing from _currentPerspective is cast from 0, so an absent perspective
				// becomes the enum member with value 0.
				Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceSpecificAreaGridsModel(
					AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceSpecificAreaGridsInitActionEnum.SalesContractsBlock,
					(AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceSpecificAreaGridsPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : 0));
				AfterModelInstanciation();
				InitializeModelAttributes();
				// Bound arguments are copied in after InitializeModelAttributes and before
				// SetModelDefaultValues. Changing this order changes which of the two writes a
				// property last. UpdateCurrentContextUrl runs last, once the model holds its final
				// values.
				ProcessSalesContractsBlockBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}

			// Starts as an EmptyResult so that a failed before-action hook on an Ajax request
			// returns nothing to render.
			System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();

			// ExecuteAfterActionMetaAction runs only when the before hook returned true and the
			// Internal method has produced its result.
			if (ExecuteBeforeActionMetaAction("SalesContractsBlock"))
			{
				actionResult = SalesContractsBlockInternal();
				ExecuteAfterActionMetaAction("SalesContractsBlock");
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("SalesContractsBlock");

				// For a normal page request the view is still rendered after a failed hook, with
				// elements initialized but view actions not. An Ajax request keeps the
				// EmptyResult.
				if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}

			return actionResult;
		}

		/// <summary>
		/// Mirrors RepliesBlockInternal for the sales contracts block. It returns an EmptyResult
		/// when base.InitModel leaves the request redirecting, and builds elements and view actions
		/// only when AvoidInitializingElements is false.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult SalesContractsBlockInternal()
		{
			base.InitModel();

			if (IsRequestBeingRedirected)
			{
				return new System.Web.Mvc.EmptyResult();
			}

			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}

			return View(ViewName, Model);
		}

		/// <summary>
		/// Writes the sales-contracts fields into the model, one per property. The identifier
		/// arguments the action stored first, such as requestUniqueIdentifier and pPI, are not
		/// written to the model here.
		/// </summary>
		protected virtual void ProcessSalesContractsBlockBoundArguments()
		{
			Model.FindingInSelectedFolderCode.Value = _salesContractsBlockFindingInSelectedFolderCode;
			Model.SelectedSort.Value = _salesContractsBlockSelectedSort;
			Model.ShowAdvancedSearch.Value = _salesContractsBlockShowAdvancedSearch;
			Model.ShowAdvancedSearchFields.Value = _salesContractsBlockShowAdvancedSearchFields;
			Model.SelectedFilter.Value = _salesContractsBlockSelectedFilter;
			Model.SelectedFolderCode.Value = _salesContractsBlockSelectedFolderCode;
			Model.GlobalKeyword.Value = _salesContractsBlockGlobalKeyword;
			Model.NameToSearch.Value = _salesContractsBlockNameToSearch;
			Model.BuyerToSearch.Value = _salesContractsBlockBuyerToSearch;
			Model.ProcedureProfileToSearchUniqueName.Value = _salesContractsBlockProcedureProfileToSearchUniqueName;
			// These four receive the parsed DateTime fields, so a date string that failed to parse
			// arrives in the model as a null Value.
			Model.CreateDateFromToSearch.Value = _salesContractsBlockCreateDateFromToSearch;
			Model.CreateDateToToSearch.Value = _salesContractsBlockCreateDateToToSearch;
			Model.ReplyDeadlineFromToSearch.Value = _salesContractsBlockReplyDeadlineFromToSearch;
			Model.ReplyDeadlineToToSearch.Value = _salesContractsBlockReplyDeadlineToToSearch;
			Model.ReferenceToSearch.Value = _salesContractsBlockReferenceToSearch;
			Model.LocationToSearch.Value = _salesContractsBlockLocationToSearch;
			Model.ViewedByUserList.Value = _salesContractsBlockViewedByUserList;
			Model.ViewedByUserListJSON.Value = _salesContractsBlockViewedByUserListJSON;
			Model.StateToSearch.Value = _salesContractsBlockStateToSearch;
			Model.FolderViewState.Value = _salesContractsBlockFolderViewState;
			Model.DescriptionToSearch.Value = _salesContractsBlockDescriptionToSearch;
			Model.RepliedByUserList.Value = _salesContractsBlockRepliedByUserList;
			Model.RepliedByUserListJSON.Value = _salesContractsBlockRepliedByUserListJSON;
		}
		#endregion
	}
}
#pragma warning restore 1591
