/*
 * Fills the controller's tree model from an init response, builds the init request, and restores
 * paging on two result grids. In FillModel, each response field that is present is written into
 * the model node of the same name, either copied directly or passed through a models adapter.
 * Collection fields count as present only when non-null and non-empty; single values count when
 * non-null. After each write, the node's OriginalValue is set to the value just assigned.
 * FillInitModelRequestMessage prepares the request before the service call. SetGridState and
 * SetCustomSearchGridState read CurrentPagingStyle and PageNumber, which FillModel writes, so
 * before FillModel runs they see whatever the model already held.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Configuration;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Models; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Enums; 
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;

using AlneDex.BLTemplate.Services;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;

using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;

using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;



using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.MvcBase;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureProfileAdminTeamManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<ProcedureProfileAdminTeamManagementModel>
	{
		/// <summary>
		/// The response is cast to its generated base type to reach its properties, and each model
		/// node is cast to ValueNodeBase to set Value and OriginalValue. A field that is skipped
		/// does not clear the model: the node keeps its earlier Value and OriginalValue. For
		/// example, a MatchingResult with Count 0 leaves any previous result list in place.
		/// </summary>
		protected virtual void FillModel(InitProcedureProfileAdminTeamManagementModelResponseMessage resp)
		{
			// Transform receives both the node's current Value and the response list, and its
			// return value replaces Value. Setting OriginalValue to that same result makes the
			// node's current and original values match right after loading.
			if(((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated)(resp)).MatchingResult != null && ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated)(resp)).MatchingResult.Count >0)
			{
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchAllQueryResultSetModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchAllQueryResultSetModelValueNode>>)(base.Model.MatchingResult)).Value = AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchAllQueryResultSetModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchAllQueryResultSetModelValueNode>>)(base.Model.MatchingResult)).Value, ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated)(resp)).MatchingResult);
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchAllQueryResultSetModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchAllQueryResultSetModelValueNode>>)(base.Model.MatchingResult)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchAllQueryResultSetModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchAllQueryResultSetModelValueNode>>)(base.Model.MatchingResult)).Value;
			}
			// SearchCriteria is a single object, so only null is tested here; there is no Count
			// check.
			if(((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated)(resp)).SearchCriteria != null)
			{
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchAllQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).Value = AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchAllQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).Value, ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated)(resp)).SearchCriteria);
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchAllQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchAllQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).Value;
			}
			// Here the response and the node both hold bool?, so the value is assigned without an
			// adapter. A false value is not null, so it is still copied; only null is skipped.
			if(((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated)(resp)).DisplayAdvancedParams != null)
			{
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DisplayAdvancedParams)).Value = ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated)(resp)).DisplayAdvancedParams;
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DisplayAdvancedParams)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DisplayAdvancedParams)).Value;
			}
			// Same direct bool? copy as above. Only a null SearchExecuted leaves the node
			// untouched.
			if(((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated)(resp)).SearchExecuted != null)
			{
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchExecuted)).Value = ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated)(resp)).SearchExecuted;
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchExecuted)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchExecuted)).Value;
			}
			// PageNumber is read later by both grid-state methods to set the active paginator's
			// CurrentPage. A null value here leaves the model's earlier page in place.
			if(((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated)(resp)).PageNumber != null)
			{
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.PageNumber)).Value = ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated)(resp)).PageNumber;
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.PageNumber)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.PageNumber)).Value;
			}
			// Copied as is, so a StartIndex of 0 is non-null and is stored; only null is skipped.
			if(((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated)(resp)).StartIndex != null)
			{
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.StartIndex)).Value = ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated)(resp)).StartIndex;
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.StartIndex)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.StartIndex)).Value;
			}
			// EndIndex follows the same rule as StartIndex: 0 is stored and null is skipped.
			if(((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated)(resp)).EndIndex != null)
			{
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.EndIndex)).Value = ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated)(resp)).EndIndex;
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.EndIndex)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.EndIndex)).Value;
			}
			// The grid-state methods map this int to a paginator style: 0 gives Slider and 1 gives
			// NextOnly. Any other non-null number is stored here, but neither method acts on it.
			if(((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated)(resp)).CurrentPagingStyle != null)
			{
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentPagingStyle)).Value = ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated)(resp)).CurrentPagingStyle;
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentPagingStyle)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentPagingStyle)).Value;
			}
			// CustomSearchMode is a direct bool? copy, with no adapter involved.
			if(((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated)(resp)).CustomSearchMode != null)
			{
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CustomSearchMode)).Value = ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated)(resp)).CustomSearchMode;
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CustomSearchMode)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CustomSearchMode)).Value;
			}
			// SelectedFolder is converted by CommonModelsAdapter.Transform from the response value
			// and the node's current FolderModel.
			if(((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated)(resp)).SelectedFolder != null)
			{
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SelectedFolder)).Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SelectedFolder)).Value, ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated)(resp)).SelectedFolder);
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SelectedFolder)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SelectedFolder)).Value;
			}
			// The catalog list is converted by ProcedureProfileModelsAdapter. It is written only
			// when the response list has at least one entry.
			if(((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated)(resp)).ProcedureProfileCatalogs != null && ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated)(resp)).ProcedureProfileCatalogs.Count >0)
			{
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNode>>)(base.Model.ProcedureProfileCatalogs)).Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNode>>)(base.Model.ProcedureProfileCatalogs)).Value, ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated)(resp)).ProcedureProfileCatalogs);
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNode>>)(base.Model.ProcedureProfileCatalogs)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNode>>)(base.Model.ProcedureProfileCatalogs)).Value;
			}
			// The folder list goes through CommonModelsAdapter, the same adapter used for
			// SelectedFolder, but here it is the list form. An empty list keeps the earlier
			// folders.
			if(((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated)(resp)).ExtraFolders != null && ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated)(resp)).ExtraFolders.Count >0)
			{
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>>)(base.Model.ExtraFolders)).Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>>)(base.Model.ExtraFolders)).Value, ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated)(resp)).ExtraFolders);
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>>)(base.Model.ExtraFolders)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>>)(base.Model.ExtraFolders)).Value;
			}
			// Query result rows are converted by QuerybuilderModelsAdapter. Rows and columns are
			// tested separately, so one can be loaded while the other keeps its previous value.
			if(((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated)(resp)).CustomQueryResult != null && ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated)(resp)).CustomQueryResult.Count >0)
			{
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>)(base.Model.CustomQueryResult)).Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>)(base.Model.CustomQueryResult)).Value, ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated)(resp)).CustomQueryResult);
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>)(base.Model.CustomQueryResult)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>)(base.Model.CustomQueryResult)).Value;
			}
			// Column definitions use the same adapter, with their own null-and-count test.
			if(((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated)(resp)).CustomQueryColumns != null && ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated)(resp)).CustomQueryColumns.Count >0)
			{
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>)(base.Model.CustomQueryColumns)).Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>)(base.Model.CustomQueryColumns)).Value, ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated)(resp)).CustomQueryColumns);
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>)(base.Model.CustomQueryColumns)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>)(base.Model.CustomQueryColumns)).Value;
			}

			// This hook runs after every node assignment, so an override sees the fully filled
			// model. It runs even when every response field was skipped.
			this.OnAfterFillModel();
		}

		/// <summary>
		/// Sets every request field that the init call reads: fresh search parameters, the
		/// perspective name, the logged user code and the screen code. It may also set the init
		/// action name.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitProcedureProfileAdminTeamManagementModelRequestMessage req)
		{
			((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelRequestMessageGenerated)(req)).InitialSearchParameters = new AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchAllQueryParametersDataContract();
			((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelRequestMessageGenerated)(req)).PerpectiveName = base.Model.CurrentPerspective.ToString();
			((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelRequestMessageGenerated)(req)).LoggedUserCode = this.CurrentUserContext.UserCode;
			((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelRequestMessageGenerated)(req)).ControllerScreenCode = this.ScreenCode;
			// InitialSearchParameters is created a few lines above, before this call, because this
			// call receives the property's current value as its argument. Calling it first would
			// pass whatever the request held before.
			this.FillQueryParameters(((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelRequestMessageGenerated)(req)).InitialSearchParameters);
			// ControllerInitActionName is set only for the Index action. For any other InitAction
			// value it keeps whatever the request already had.
			if (base.Model.InitAction == ProcedureProfileAdminTeamManagementInitActionEnum.Index) { 
				((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelRequestMessageGenerated)(req)).ControllerInitActionName = ProcedureProfileAdminTeamManagementInitActionEnum.Index.ToString();
			}
		}

		/// <summary>
		/// Restores the main result grid's paging style and page from the model.
		/// </summary>
		public virtual void SetGridState()
		{
            // The style is read once into a nullable local, so both branches below test the same
            // value.
            int? currentPagingStyle = Model.CurrentPagingStyle.Value;

            // Both conditions require HasValue, so a null style falls through with no change. A
            // value such as 2 also matches neither branch, and the grid keeps its current style.
            if (currentPagingStyle.HasValue && currentPagingStyle.Value == 0)
            {
                // 0 selects the Slider paginator style on the main result grid.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Slider);
            }
            else if (currentPagingStyle.HasValue && currentPagingStyle.Value == 1)
            {
                // 1 selects the NextOnly style.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.NextOnly);
            }

            // The page is restored only when the model has a PageNumber and the grid exposes an
            // active paginator. ActivePaginator is read after the style call above. If either
            // value is null, the page and page size are both left unchanged.
            if (Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                // The inner .Value unwraps the int? from the node; the null test above guarantees
                // it has a value. For example, PageNumber 3 sets CurrentPage to 3.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                // The page size comes from the DefaultGridPageSize app setting each time this
                // runs. For a setting of "20", PageSize becomes 20. If the key is absent,
                // int.Parse receives null and throws ArgumentNullException; a non-numeric value
                // throws FormatException.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize =
                int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Applies the same style and page rules to the custom query result grid. Both methods read
        /// the same model fields, so the two grids end up with the same style, page and page size.
        /// </summary>
        public virtual void SetCustomSearchGridState()
        {

            // The same nullable read as in SetGridState, made independently.
            int? currentPagingStyle = Model.CurrentPagingStyle.Value;

            // 0 maps to Slider; null and unmatched values leave this grid's style unchanged.
            if (currentPagingStyle.HasValue && currentPagingStyle.Value == 0)
            {
                // Sets the Slider style on the custom query grid.
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Slider);
            }
            else if (currentPagingStyle.HasValue && currentPagingStyle.Value == 1)
            {
                // Sets NextOnly for a style value of 1.
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.NextOnly);
            }

            // This grid needs its own non-null ActivePaginator; the main grid's paginator state
            // does not count.
            if (Model.PageNumber.Value != null && _grdCustomQueryResultGrid.ActivePaginator != null)
            {
                // Uses the same PageNumber as the main grid; this grid has no separate page field.
                _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                // Reads the same DefaultGridPageSize setting, parsed with the same int.Parse
                // behavior on missing or non-numeric values.
                _grdCustomQueryResultGrid.ActivePaginator.PageSize =
                int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
     }
}
