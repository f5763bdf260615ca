#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	using System;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using System.Runtime.Remoting;
	using System.Security.AccessControl;
	using System.Security.Cryptography.X509Certificates;
	using System.Security.Principal;
	using System.ServiceModel;
	using System.Web;
	using System.Web.Configuration;
	using System.Web.Mvc;
	using System.Web.UI;
	using System.Web.UI.WebControls.WebParts;
	using System.Xml.Schema;
	using System.Xml.Serialization;

	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.MvcLib.STS;
	using Fenlalio.CommonLibrary.Messages;

	using Fenlalio.Translator;

	using AlneDex.Services.Community.Contracts.Users;
	using AlneDex.Services.Community.Contracts.Users.Generated;
	using AlneDex.Mvc.Community.Users.Models;
	using AlneDex.Mvc.Community.Users.Models.Generated;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;

	public abstract partial class AdminIpsManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdminIpsManagementBulkActionModel>
	{
		#region Model Values
		/// <summary>
		/// Fills in defaults only where the model holds no value, so posted-back values survive:
		/// advanced parameters off, rows 1 to 8, page 0. PageNumber is tested through its inner
		/// Value, unlike the other three.
		/// </summary>
		protected virtual void SetCommonDefaultModelValues()
		{
			if (!Model.DisplayAdvancedParams.HasValue)
			{
				#region DisplayAdvancedParams.Value
				Model.DisplayAdvancedParams.Value = false;
				#endregion
			}
			if (!Model.StartIndex.HasValue)
			{
				#region StartIndex.Value
				Model.StartIndex.Value = 1;
				#endregion
			}
			if (!Model.EndIndex.HasValue)
			{
				#region EndIndex.Value
				Model.EndIndex.Value = 8;
				#endregion
			}
			if (!Model.PageNumber.Value.HasValue)
			{
				#region PageNumber.Value
				Model.PageNumber.Value = 0;
				#endregion
			}
		}
		#endregion
		#region Services Invokers
		/// <summary>
		/// Signature of a bulk operation; DeleteAdminIps matches it and can be passed straight to
		/// InvokeMultipleAdminIpService.
		/// </summary>
		protected delegate void ServiceInvoker(UsersServiceClient client, CustomList<long> selectedIds);
		/// <summary>
		/// Runs del on the selected ids and refreshes the grid with a success message. When
		/// AdminIpsSelected has no value, only the warning message is queued and no service call is
		/// made.
		/// </summary>
		protected virtual ActionResult InvokeMultipleAdminIpService(ServiceInvoker del, string successMsg, string warningMsg)
		{
			#region - InvokeMultipleAdminIpService
			if (Model.AdminIpsSelected.HasValue)
			{
				NodeBase<AdminIpsSearchQueryResultSetModelValueNode> remainingResults;
				CustomList<long> selectedIds;
				// Besides collecting ids, this removes the selected rows from the node taken from
				// MatchingResult.
				GetSelectedAdminIps(out selectedIds, out remainingResults);

				// The client is created per call and disposed as soon as the delegate returns.
				using (UsersServiceClient client = new UsersServiceClient())
				{
					del(client, selectedIds);
				}

				// Selection and paging bounds are cleared before searching again. When the indices
				// report no value, FillQueryParameters falls back to rows 1 to 8.
				Model.AdminIpsSelected.Value.ClearChildNodes();
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;

				// False makes the new result set replace the old one instead of being merged into
				// it.
				PerformSearch(false);
				{
					#region LargeBlock
					int pageNumber = 0;
					RefreshMatchingResultsGrid(pageNumber);

					RefreshMessagePanel(MessageType.Success, successMsg);
				}
				#endregion
			}
			else
			{
				RefreshMessagePanel(MessageType.Warn, warningMsg);
			}

			// An empty result is returned because the grid has already been written directly to
			// the response.
			return new EmptyResult();
			#endregion
		}
		#endregion
		#region Validations
		/// <summary>
		/// Applies only when SimpleSearchMinCharacters (N) is positive, otherwise always true. In
		/// advanced mode, absent text passes, but present text shorter than N fails. In simple
		/// mode, text is required and must reach N. With N = 3, "ab" fails in both modes, while
		/// absent text fails only in simple mode.
		/// </summary>
		protected virtual bool ValidateSearchModel()
		{
			#region - ValidateSearchModel
			if (CommonSettings.SimpleSearchMinCharacters > 0)
			{
				if (Model.DisplayAdvancedParams.Value == true && Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
				{
					return false;
				}
				else if (Model.DisplayAdvancedParams.Value != true
					&& (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
				{
					return false;
				}
			}

			return true;
			#endregion
		}
		#endregion
		#region Query Parameters
		protected virtual void FillQueryParameters(AdminIpsSearchQueryParametersDataContract queryPrms)
		{
			#region - FillQueryParameters
			if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}
			// The IP filter is sent only when a folder is selected or advanced parameters are
			// shown. "10.0" becomes "%10.0%" for a contains-style match.
			if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
			{
				if (Model.SearchCriteria.Value.IP.HasValue)
				{
					queryPrms.IP = string.Format("%{0}%", Model.SearchCriteria.Value.IP.Value.Trim());
				}
			}

			queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
			// The fallbacks 1 and 8 match the defaults in SetCommonDefaultModelValues.
			if (Model.StartIndex.HasValue)
			{
				queryPrms.StartIdx = Convert.ToInt64(Model.StartIndex.Value);
			}
			else
			{
				queryPrms.StartIdx = 1;
			}

			if (Model.EndIndex.HasValue)
			{
				queryPrms.EndIdx = Convert.ToInt64(Model.EndIndex.Value);
			}
			else
			{
				queryPrms.EndIdx = 8;
			}
			#endregion
		}
		#endregion
		#region Refresh
		/// <summary>
		/// Records the page number, makes sure the form elements exist and sets the grid state. It
		/// then writes only the grid title and grid markup straight into the response output, for
		/// partial refreshes.
		/// </summary>
		protected virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			#region - RefreshMatchingResultsGrid
			this.UpdateCurrentContextUrl();

			Model.PageNumber.Value = pageNumber;

			InitializeFieldsPartial();
			SetGridState();

			using (HtmlTextWriter htw = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(htw);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(htw);
			}
			#endregion
		}
		/// <summary>
		/// Builds the form element tree once; later calls reuse the existing
		/// _tblMainTableTrRowMiddleTdCell1TblForm.
		/// </summary>
		protected virtual void InitializeFieldsPartial()
		{
			#region - InitializeFieldsPartial
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				InitializeMainTableRowMiddleCell1FormElement();
			}
			#endregion
		}
		/// <summary>
		/// Renders the whole form. It needs that form built first, so InitializeFieldsPartial must
		/// have run.
		/// </summary>
		protected virtual void WriteFieldsPartial()
		{
			#region - WriteFieldsPartial

			using (HtmlTextWriter htw = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblForm.Render(htw);
			}
			#endregion
		}
		#endregion
		#region Message panel
		protected virtual void RefreshMessagePanel(MessageType msgType, string msgText)
		{
			#region - RefreshMessagePanel
			// Messages accumulate in the list, so several calls in one request all show.
			this.Messages.Add(new MVCViewMessage { MessageType = msgType, Text = msgText });
			#endregion
		}
		#endregion
		#region Search Execution
		/// <summary>
		/// SearchExecuted is set even when the parameters are rejected. In that case the service is
		/// not called and MatchingResult keeps its prior value.
		/// </summary>
		protected virtual void PerformSearch(bool mantainPreviousValues)
		{
			#region - PerformSearch
			Model.SearchExecuted.Value = true;
			using (UsersServiceClient service = new UsersServiceClient())
			{
				CustomListDataContract<AdminIpsSearchQueryResultSetDataContract> matchingResult = null;

				AdminIpsSearchRequestMessage request = new AdminIpsSearchRequestMessage(UserContext.CurrentUserContext);
				request.QueryParameters = new AdminIpsSearchQueryParametersDataContract();
				FillQueryParameters(request.QueryParameters);

				if (ValidateSearchParameters(request.QueryParameters))
				{
					AdminIpsSearchResponseMessage response = service.AdminIpsSearch(request);
					matchingResult = response.QueryResult;

					if (!mantainPreviousValues)
					{
						// Passing null as the existing value makes the adapter build a fresh
						// result set, whereas the else branch merges into the current one.
						Model.MatchingResult.Value = UsersModelsAdapter.Transform(null, matchingResult);
					}
					else
					{
						Model.MatchingResult.Value = UsersModelsAdapter.Transform(Model.MatchingResult.Value, matchingResult);
					}
				}
			}
			#endregion
		}
		#endregion
		#region - GetSelectedAdminIps
		/// <summary>
		/// Collects every selected id and removes the row whose Id equals it from remainingResults,
		/// which starts as Model.MatchingResult.Value. Rows are looked up in MatchingResult by Id,
		/// so selections are matched by value, not by position.
		/// </summary>
		protected virtual void GetSelectedAdminIps(out CustomList<long> selectedIds, out NodeBase<AdminIpsSearchQueryResultSetModelValueNode> remainingResults)
		{
			#region - GetSelectedAdminIps
			selectedIds = new CustomList<long>();
			remainingResults = Model.MatchingResult.Value;

			for (int i = 0; i < Model.AdminIpsSelected.Value.Count(); i++)
			{
				selectedIds.Add(Model.AdminIpsSelected.Value[i].Value.Value);
				remainingResults.RemoveChildNode(Model.MatchingResult.Value.FirstOrDefault(obj => obj.Value.Id.Value == Model.AdminIpsSelected.Value[i].Value.Value));
			}
			#endregion
		}
		#endregion

		#region Filters
		#region - PerpectiveFolders
		protected enum PerpectiveFoldersEnum
		{
			Back,
			TopDelete,
			ClosePopUp,
		}

		/// <summary>
		/// The selected folder is recomputed on every read through
		/// GetPerpectiveFoldersSelectedItem; nothing is cached.
		/// </summary>
		private Nullable<PerpectiveFoldersEnum> PerpectiveFolders
		{
			get
			{
				#region - PerpectiveFolders.Get
				return GetPerpectiveFoldersSelectedItem();
				#endregion
			}
		}
		#endregion
		#region - Web Functions
		#region - ExtractFolders
		/// <summary>
		/// Ignores folderName; the wrapper carries only the label.
		/// </summary>
		private static IValueWrapper<string> ExtractFolders(string folderName, string folderLabel)
		{
			#region - ExtractFoldersGeneratedImpl
			return new StringValueWrapper(folderLabel);
			#endregion
		}
		#endregion

		#region - SetAndGetGridState
		private bool? SetAndGetGridState()
		{
			#region - SetAndGetGridStateGeneratedImpl
			// The grid state is true only in the Delete perspective, and false in any other.
			return Model.CurrentPerspective.Equals(AdminIpsManagementBulkActionPerspectiveEnum.Delete);
			#endregion
		}
		#endregion

		#region - LinkNavigateBack
		/// <summary>
		/// The back link is always hidden; its target URL below is the stored previous context URL.
		/// </summary>
		private static bool LinkNavigateBack
		{
			get
			{
				return false;
			}
		}
		private UrlValueWrapper LinkNavigateBackTargetUrl
		{
			get
			{
				return Model.PreviousContextUrl;
			}
		}
		#endregion

		#region - FieldAllwords2search
		/// <summary>
		/// The search field accessors only expose the existing text box fields; none of them
		/// creates a control.
		/// </summary>
		private MVCViewElement FieldAllwords2search
		{
			get { return this._txtAllWords2Search; }
		}
		#endregion

		#region - FieldAllwords2searchadvanced
		private MVCViewElement FieldAllwords2searchadvanced
		{
			get { return this._txtAllWords2SearchAdvanced; }
		}
		#endregion

		#region - FieldIp
		private MVCViewElement FieldIp
		{
			get { return this._txtIP; }
		}
		#endregion

		#region - LabelRecords
		#region - LabelRecordsVisibility
		/// <summary>
		/// Both labels are fixed as hidden.
		/// </summary>
		private static bool LabelRecordsVisibility
		{
			get
			{
				return false;
			}
		}
		#endregion
		#region - LabelTitleVisibility
		private static bool LabelTitleVisibility
		{
			get
			{
				return false;
			}
		}
		#endregion
		#endregion

		#region - SearchPanels
		/// <summary>
		/// Both search panels are fixed as hidden, so their fields are not shown in the page.
		/// </summary>
		private static bool SimpleSearchVisibility
		{
			get
			{
				return false;
			}
		}
		private static bool AdvancedSearchVisibility
		{
			get
			{
				return false;
			}
		}
		#endregion

		#region - AdvancedSearch
		/// <summary>
		/// The advanced and simple accessors return the same _txtAllWords2SearchAdvanced and _txtIP
		/// controls, so both panels bind to one set of inputs.
		/// </summary>
		private MVCViewElement AdvancedFieldAllwords2searchadvanced
		{
			get { return this._txtAllWords2SearchAdvanced; }
		}
		private MVCViewElement AdvancedFieldIp
		{
			get { return this._txtIP; }
		}
		/// <summary>
		/// Advanced search stays collapsed and simple search expanded, with both toggle links
		/// hidden.
		/// </summary>
		private static bool? AdvancedSearchExpanded
		{
			get
			{
				return false;
			}
		}
		private static bool AdvancedLinkVisibility
		{
			get
			{
				return false;
			}
		}
		#endregion

		#region - SimpleSearch
		private static bool? SimpleSearchExpanded
		{
			get
			{
				return true;
			}
		}
		private static bool SimpleLinkVisibility
		{
			get
			{
				return false;
			}
		}
		private MVCViewElement SimpleFieldAllwords2searchadvanced
		{
			get { return this._txtAllWords2SearchAdvanced; }
		}
		private MVCViewElement SimpleFieldIp
		{
			get { return this._txtIP; }
		}
		#endregion

		#region - PopUp
		/// <summary>
		/// The popup members repeat the main ones: label-only folders, Delete-perspective grid
		/// state and a hidden back link to the previous URL.
		/// </summary>
		private static IValueWrapper<string> PopUpExtractFolders(string folderName, string folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}
		private bool? PopUpSetAndGetGridState()
		{
			return Model.CurrentPerspective.Equals(AdminIpsManagementBulkActionPerspectiveEnum.Delete);
		}
		private static bool PopUpLinkNavigateBack
		{
			get
			{
				return false;
			}
		}
		private UrlValueWrapper PopUpLinkNavigateBackTargetUrl
		{
			get
			{
				return Model.PreviousContextUrl;
			}
		}
		#endregion
		#endregion
		#endregion
		#region Actions
		#region - Method DeleteAdminIps
		/// <summary>
		/// Sends all ids as EntitiesToDelete in a single CUDAdminIp request on the caller's client.
		/// It is static because it touches only its arguments and the current user context.
		/// </summary>
		private static void DeleteAdminIps(UsersServiceClient client, CustomList<long> selectedIds)
		{
			CUDAdminIpRequestMessage request = new CUDAdminIpRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>(selectedIds);
			client.CUDAdminIp(request);
		}
		#endregion
		#endregion
	}
}
#pragma warning restore 1591
