/*
 * These partial-class methods back Ajax actions of a contract notice management page: each updates
 * model state and then renders the affected widgets through HTML writers. FillCompaniesData splits
 * a code string, asks the companies service for matching companies, stores them in the model
 * without duplicate company ids, and renders the company lookup and the VAT tag. The reset methods
 * clear search results and redraw either the middle cell or the custom-search fields.
 * RefreshFolderWidget rebuilds both folder elements, adds the model's extra folders and renders
 * the perspective folders widget. Markup is written as each method runs, so the order of calls
 * sets the order of the output.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.MetaModel.Hierarchy.Struct.Action;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Management.PageActions;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Dashboards;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.UserActions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class ContractNoticeManagementController : ContractNoticeManagementControllerGenerated
	{
		/// <summary>
		/// The argument's innermost value holds codes joined by underscores: "A1_B2_A1" splits into
		/// three entries, and AddIfNew keeps only A1 and B2 for the request.
		/// </summary>
		private void FillCompaniesData(FolderArgumentModelValueNode argument)
		{
			using (var companiesService = new CompaniesServiceClient())
			{
				var codesFoundInElasticSearch = new StringListDataRecord();
				var request = new GetCompaniesInSearchViewByCodesRequestMessage(CurrentUserContext);
				var queryResultSet = new CustomListDataContract<GetCompaniesInSearchViewByCodesQueryResultSetDataContract>();
				var codes = argument.Value.Value.Value.Split('_');
				codes.Each(codesFoundInElasticSearch.AddIfNew);
				request.CodesList = codesFoundInElasticSearch;
				var response = companiesService.GetCompaniesInSearchViewByCodes(request);
				// When the result is null or empty, queryResultSet stays the empty list created
				// above, so Transform always gets a non-null set and the selection ends up empty.
				if (response.QueryResult != null && response.QueryResult.Count > 0)
				{
					queryResultSet = response.QueryResult;
				}
				var compTreeInfo = CompaniesModelsAdapter.Transform((NodeBase<GetCompaniesInSearchViewByCodesQueryResultSetModelValueNode>)null, queryResultSet);
				// The selection is replaced rather than appended to, so after each call it holds
				// only the companies for this argument.
				Model.SelectedCompanyCodes.Value = new NodeBase<GetCompaniesInSearchViewByCodesQueryResultSetModelValueNode>();

				foreach (var compInfo in compTreeInfo.ChildNodes)
				{
					// Codes were already deduplicated, but this second check works on CompanyId
					// and keeps only the first node for each id.
					if (Model.SelectedCompanyCodes.Value.ChildNodes.Any(compNode => compNode.Value.CompanyId.Value == compInfo.Value.CompanyId.Value))
						continue;
					Model.SelectedCompanyCodes.Value.AddChildNode(compInfo);

				}
				// Both elements are initialized only after the selection is set, then rendered
				// with the lookup first and the VAT tag second.
				InitializeCompanyDataVatsTagElement();
				InitializeCompanyDataElement();
				using (var writer = this.CreateHtmlTextWriter())
				{
					_lkpCompanyData.Render(writer);
					_tagCompanyDataVatsTag.Render(writer);
				}
			}
		}

		/// <summary>
		/// Only model values are cleared here and nothing is rendered, so callers must redraw any
		/// widgets themselves.
		/// </summary>
		private void CleanModelArguments()
		{
			Model.SearchCriteria.Value = new ContractIndexedSearchQueryQueryParametersModel();
			Model.SelectedCompanyCodes.Value = new NodeBase<GetCompaniesInSearchViewByCodesQueryResultSetModelValueNode>();
			Model.PageNumber.Value = null;
			Model.CurrentPagingStyle.Value = null;
			Model.MainCategoryText.Value = null;
			Model.DisplayAdvancedParams.Value = null;
		}

		protected override ActionResult ResetSearchAjaxInternal()
		{
			// Criteria are replaced when missing or whenever model storage is enabled, so with
			// storage on, stored criteria are always discarded; otherwise existing criteria
			// survive the reset.
			if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
			{
				Model.SearchCriteria.Value = new ContractIndexedSearchQueryQueryParametersModel();
			}
			// Passing false leaves the perspective and folder widget alone and redraws only the
			// middle cell.
			ResetManagement(false);
			return new EmptyResult();
		}

		/// <summary>
		/// With updatePerspective true, the perspective is recomputed before results are cleared
		/// and the folder widget is rendered before the middle cell, so its markup comes first.
		/// </summary>
		private void ResetManagement(bool updatePerspective)
		{
			if (updatePerspective)
			{
				Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
			}
			Model.MatchingResult.Value = null;
			Model.SearchExecuted.Value = false;
			if (updatePerspective)
			{
				RefreshFolderWidget(FolderFolderName);
			}
			InitializeMainTableRowMiddleCell1Element();
			// The search widget and grid title are touched only if those elements exist after
			// initialization, and the title is set, upper-cased, only for a selected folder that
			// has an owner.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget != null)
				UpdateSearchWidget();
			if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
			}
			using (var writer = this.CreateHtmlTextWriter())
			{
				WriteCell(writer, _tblMainTableTrRowMiddleTdCell1);
			}
		}

		/// <summary>
		/// This always recomputes the perspective and folder widget, clears the custom results and
		/// calls RefreshCustomSearchGrid with 0 before writing the fields partial.
		/// </summary>
		private void ResetCustomFolderManagement()
		{
			Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
			Model.CustomQueryResult.Value = null;
			Model.SearchExecuted.Value = false;
			InitializeFieldsPartial();
			RefreshCustomSearchGrid(0);
			RefreshFolderWidget(FolderFolderName);
			CleanUpTitleFields();
			// The title element is used here without a null check, so it must already exist when
			// this runs.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
			WriteFieldsPartial();
		}

		private void RefreshFolderWidget(string folderName)
		{
			// Both folder elements must be initialized first, because AddExtraFolders adds entries
			// to each of them.
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
			AddExtraFolders();
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModifiedContractNotices";
			// The selected folder's arguments come from the current request URL.
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());
			using (var writer = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
			}
		}

		/// <summary>
		/// A null or unknown name falls to the default, so "Other" maps to
		/// LastModifiedContractNotices just as that name itself does.
		/// </summary>
		private ContractNoticeManagementPerspectiveEnum GetCurrentPerspective(string folderName)
		{
			switch (folderName)
			{
				case "LastModifiedContractNotices":
					return ContractNoticeManagementPerspectiveEnum.LastModifiedContractNotices;
				case "AllContractNotices":
					return ContractNoticeManagementPerspectiveEnum.AllContractNotices;
				case "Favorite":
					return ContractNoticeManagementPerspectiveEnum.Favorite;
				default:
					return ContractNoticeManagementPerspectiveEnum.LastModifiedContractNotices;
			}
		}

		/// <summary>
		/// This returns null when there are no extra folders or none matches both name and code;
		/// SingleOrDefault throws if more than one matches.
		/// </summary>
		private FolderModel GetSelectedFolder(string folderName, string folderCode)
		{
			FolderModel selectedFolder = null;
			if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
			{
				var extraFolders = Model.ExtraFolders.Value;
				var found = extraFolders.SingleOrDefault(f => f.Value.Name.Value == folderName
				&& (string)f.Value.FolderCode == folderCode);
				if (found != null)
				{
					selectedFolder = found.Value;
				}
			}
			return selectedFolder;
		}

		private void AddExtraFolders()
		{
			if (Model.ExtraFolders.HasValue)
			{
				bool hasPermissions = true;
				foreach (FolderModelValueNode folNode in Model.ExtraFolders.Value)
				{
					// Arguments are converted only when present; otherwise the folder is added
					// with null arguments.
					var args = folNode.Value.Arguments.HasValue ? folNode.Value.Arguments.TransformToCUDList() : null;
					// User-owned folders are always permitted; any other folder is permitted only
					// when its owner type is Free and the current user created it.
					if (folNode.Value.Owner.Value.OwnerType.Value != OwnerTypeDataContract.User)
					{
						hasPermissions = (folNode.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Free && folNode.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode);
					}
					else
					{
						hasPermissions = true;
					}
					// Every extra folder gets a perspective tab whatever its permission, which
					// affects only the folder link.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folNode.Value.Name.Value, folNode.Value.FolderCode.Value, args);
					_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folNode.Value.Name.Value, folNode.Value.FolderCode.Value, hasPermissions);
				}
			}
		}
	}
}
