using System;
using System.Linq;
using System.IO;
using System.Configuration;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Web.Mvc;
using System.ServiceModel;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.ValueNodes;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.CommonService;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.Translator.Mvc;
using System.ComponentModel;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Tsaproxy.Controllers;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	/// <summary>
	/// Abstract base controller class for AlneDex.Mvc.Community.Tsaproxy.TSARulesManagementBulkActionController controller.
	/// This class contains all the generated code for its parent controller. Should not be modified.
	/// See parent controller's class for further explanations and where to add new actions.
	/// </summary>
	public abstract partial class TSARulesManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSARulesManagementBulkActionModel>
	{
		#region Methods
		
		/// <summary>
		/// Writes the contents of the Grid Title                        Div to the output Response Stream
		/// </summary>
		protected virtual void WriteGridTitleFields()
		{
			// Fragments are written to the response in the order of the blocks below, so
			// reordering them reorders the HTML.
			using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				// Filtering over
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(htmlWriter);
				}

				// Title
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(htmlWriter);
				}

				// Quick search title
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(htmlWriter);
				}

				// Use advanced search title
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(htmlWriter);
				}

				// Search Grid Divider
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(htmlWriter);
				}

				// Search Results Text
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(htmlWriter);
				}

			}
		}
		
		/// <summary>
		/// Sets the default values, if applicable, for the common fields of the given model.
		/// </summary>
		protected virtual void SetCommonDefaultModelValues()
		{
			if (!Model.DisplayAdvancedParams.HasValue)
			{
				// With no value the page opens in simple search mode.
				Model.DisplayAdvancedParams.Value = false;
			}

			if (!Model.StartIndex.HasValue)
			{
				// StartIndex is 1-based, while PageNumber below starts at 0.
				Model.StartIndex.Value = 1;
			}

			if (!Model.EndIndex.HasValue)
			{
				Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}

			if (!Model.PageNumber.Value.HasValue)
			{
				Model.PageNumber.Value = 0;
			}
		}

		/// <summary>
		/// Invokes the given service operation over the selected TSA Rules, then refreshes the results grid and the message panel.
		/// </summary>
		/// <param name="del">The service operation to invoke.</param>
		/// <param name="successMsg">Message displayed after the operation has been invoked.</param>
		/// <param name="warningMsg">Message displayed when no TSA Rule has been selected.</param>
		protected virtual ActionResult InvokeMultipleTSARuleService(ServiceInvoker del, string successMsg, string warningMsg)
		{
			// Without a selection nothing is sent to the service. Only the warning message is
			// queued, and the grid is left as it is.
			if (Model.TSARulesSelected.HasValue)
			{
				NodeBase<TSARuleIndexedSearchQueryResultSetModelValueNode> remainingResults;
				CustomList<long> selectedIds;
				GetSelectedTSARules(out selectedIds, out remainingResults);

				// The client is disposed before PerformSearch opens its own, so the update call
				// and the refresh search use separate service clients.
				using (TsaproxyServiceClient client = new TsaproxyServiceClient())
				{
					del(client, selectedIds);
				}

				// The selection is cleared and both indices are nulled after the service call.
				// That makes FillQueryParameters fall back to StartIdx 1 and EndIdx
				// DefaultGridPageSize, so the refreshed grid shows the first page again.
				Model.TSARulesSelected.Value.ClearChildNodes();
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;

				// False replaces MatchingResult instead of merging, so rules the operation changed
				// out of the queried state can drop out of the grid.
				PerformSearch(false);
				RefreshMatchingResultsGrid(0);
				RefreshMessagePanel(MessageType.Success, successMsg);
			}
			else
			{
				RefreshMessagePanel(MessageType.Warning, warningMsg);
			}

			// The grid and title have already been written straight to Response.Output, and
			// messages go to the Messages list. An EmptyResult stops MVC from rendering a view on
			// top of that output.
			return new EmptyResult();
		}
		
		/// <summary>
		/// Validates that if a simple search has been performed and the DisplayAdvancedParams flag has not been set (unless its value has been set to false by the controller during one of its operations),
		/// the entered search criteria contains a minimum length - defined as a setting.
		/// </summary>
		protected virtual bool ValidateSearchModel()
		{
			if (CommonSettings.SimpleSearchMinCharacters > 0)
			{
				// This applies only when SimpleSearchMinCharacters is positive. In advanced mode
				// the words may be absent, and only a too-short entry fails. In simple mode the
				// words must be present and long enough. With a minimum of 3, simple "ab" fails,
				// simple empty fails and advanced empty passes.
				if ((Model.DisplayAdvancedParams.Value??false) && Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters ||
					!(Model.DisplayAdvancedParams.Value??false) && (!Model.SearchCriteria.Value.AllWords2Search.HasValue
																|| Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
				   )
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Fills the given parameters according to the current status of the Model's query parameters.
		/// </summary>
		/// <param name="queryPrms">The parameters to fill.</param>
		protected virtual void FillQueryParameters(TSARuleIndexedSearchQueryParametersDataContract queryPrms)
		{
			if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}

			// Name, provider and event id filters are sent only when a folder is selected or
			// advanced mode is on. In a plain simple search they are ignored even if the fields
			// hold values.
			if (Model.SelectedFolder.HasValue ||
				(Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
			{
				if (Model.SearchCriteria.Value.Name.HasValue)
				{
					queryPrms.Name = string.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
				}

				if (Model.SearchCriteria.Value.Provider.HasValue)
				{
					queryPrms.Provider = string.Format("%{0}%", Model.SearchCriteria.Value.Provider.Value.Trim());
				}

				if (Model.SearchCriteria.Value.EventUniqueId.HasValue)
				{
					queryPrms.EventUniqueId = string.Format("%{0}%", Model.SearchCriteria.Value.EventUniqueId.Value.Trim());
				}
			}

            // The perspective decides which rule state is queried. A perspective outside these
            // three leaves State unset on the contract.
            if (Model.CurrentPerspective == TSARulesManagementBulkActionPerspectiveEnum.Activate)
            {
                queryPrms.State = BaseStateDataContract.Inactive;
            }

            else if (Model.CurrentPerspective == TSARulesManagementBulkActionPerspectiveEnum.Deactivate)
            {
                queryPrms.State = BaseStateDataContract.Active;
            }

            else if (Model.CurrentPerspective == TSARulesManagementBulkActionPerspectiveEnum.Delete)
            {
                queryPrms.State = BaseStateDataContract.Active;
            }

            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
			if (Model.StartIndex.HasValue)
			{
				queryPrms.StartIdx = Model.StartIndex.Value;
			}
			else
			{
				queryPrms.StartIdx = 1;
			}
			if (Model.EndIndex.HasValue)
			{
				queryPrms.EndIdx = Model.EndIndex.Value;
			}
			else
			{
				queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}

		}
		
		/// <summary>
		/// Refreshes the Matching Results Grid on the page with the specified page number.
		/// </summary>
		/// <param name="pageNumber">Page number to display</param>
		protected virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			// Updates the context URL so the request is updated and persisted for back functionality.
			UpdateCurrentContextUrl();
		
			Model.PageNumber.Value = pageNumber;
		
			// Refreshes Filters Control, in case display has changed.
			InitializeFieldsPartial();
			
			// PageNumber is assigned before this call and before rendering, so the grid is drawn
			// for the requested page.
			SetGridState();
			
			// Refreshes the Grid and the Title
			using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				// Title
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(htmlWriter);
				}

				// Search Results
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(htmlWriter);
				}
			}
		}
		
		/// <summary>
		/// Initializes the elements for this controller, used in case of Ajax reloads of the main table.
		/// </summary>
		protected virtual void InitializeFieldsPartial()
		{
			// The form elements are built only once per controller instance. Later calls reuse the
			// elements already built.
			if (null == _tblMainTableTrRowMiddleTdCell1TblForm)
			{
				// This ensures the elements rendered below exist when the request did not build
				// the full page.
				InitializeMainTableRowMiddleCell1FormElement();
			}
		}

		
		/// <summary>
		/// Writes the fields partial view to the stream, which is sent partially on requests.
		/// </summary>
		protected virtual void WriteFieldsPartial()
		{
			using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				// Search Container
				{
					_tblMainTableTrRowMiddleTdCell1TblForm.Render(htmlWriter);
				}

			}
		}

        /// <summary>
        /// Refreshes the message panel with the given message text and type, utilizing the internal list of messages available to the controller.
        /// </summary>
        /// <param name="msgType">Type (severity) of the message to display</param>
        /// <param name="msgText">Text of the message to display.</param>
        protected virtual void RefreshMessagePanel(MessageType msgType, string msgText)
        {
            // Sets Messages
            Messages.Add(new MVCViewMessage()
            {
                MessageType = msgType,
                Text = msgText
            });
        }
		
		/// <summary>
		/// Performs the search operation against the SOA and populates the family's model with the results,
		/// if the maintainPreviousValues flag is true then the current results are kept and new ones are added to them
		/// </summary>
		/// <param name="mantainPreviousValues">Determines wether or not the previous results obtained should be kept or overriden</param>
		protected virtual void PerformSearch(bool mantainPreviousValues)
		{
			// The flag is set before validation, so it is true even when ValidateSearchParameters
			// rejects the query. In that case MatchingResult keeps its previous value.
			Model.SearchExecuted.Value = true;
		
            using (TsaproxyServiceClient client = new TsaproxyServiceClient())
            {
                CustomListDataContract<TSARuleIndexedSearchQueryResultSetDataContract> queryResult = null;
                TSARuleIndexedSearchRequestMessage requestMsg = new TSARuleIndexedSearchRequestMessage(UserContext.CurrentUserContext);
                requestMsg.QueryParameters = new TSARuleIndexedSearchQueryParametersDataContract();

                // Fills the data contract with query parameters
                FillQueryParameters(requestMsg.QueryParameters);
                if (ValidateSearchParameters(requestMsg.QueryParameters))
                {
                    // Executes the search
                    TSARuleIndexedSearchResponseMessage responseMsg = client.TSARuleIndexedSearch(requestMsg);

                    // Transforms and assigns the query result list.
                    queryResult = responseMsg.QueryResult;
                    // True merges the new page into the existing results (an append-style load).
                    // False rebuilds the result from the response alone.
                    if (!mantainPreviousValues)
                    {
                        Model.MatchingResult.Value = TsaproxyModelsAdapter.Transform(null, queryResult);
                    }
                    else
                    {
                        Model.MatchingResult.Value = TsaproxyModelsAdapter.Transform(Model.MatchingResult.Value, queryResult);
                    }
                }
            }
		}

        /// <summary>
        /// Method that Gets Selected TSA Rules
        /// </summary>
        /// <param name="selectedIds">An out parameter that gets Selected Ids</param>
        /// <param name="remainingResults">An out parameter that removes TSA Rules from the gridview</param>
        protected virtual void GetSelectedTSARules(out CustomList<long> selectedIds, out NodeBase<TSARuleIndexedSearchQueryResultSetModelValueNode> remainingResults)
        {
            selectedIds = new CustomList<long>();
            // remainingResults starts from the current MatchingResult, and the rows of each
            // selected id are removed from it.
            remainingResults = Model.MatchingResult.Value;
            for (int i = 0; i < Model.TSARulesSelected.Value.Count(); i++)
            {
                long currentPage = Model.PageNumber.Value.Value;
                int viewDefaultGridPageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                int row = i;

                selectedIds.Add(Model.TSARulesSelected.Value[i].Value.Value);
                // The row is matched by TSARuleId against the selected id at the same index.
                remainingResults.RemoveChildNode(remainingResults.FirstOrDefault(x => x.Value.Id.Value.Value == Model.TSARulesSelected.Value[i].Value.Value));
            }
        }

        #endregion

        #region Additional Methods

        PerpectiveFoldersEnum?  _Models_Tsaproxy_TSARulesManagementBulkActionModelGenerated_PerspectiveFolders_get()
        {
            return GetPerpectiveFoldersSelectedItem(); }

        #endregion


        #region Additional Generation Methods
        static IValueWrapper<string> _AddFoldersItem(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }


        #endregion
    }
}
