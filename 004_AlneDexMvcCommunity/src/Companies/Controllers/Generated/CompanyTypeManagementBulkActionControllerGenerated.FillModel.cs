/*
 * Loads the company-type bulk-action model from the init service response and builds that init
 * request from the model's current perspective. FillModel overwrites a model field only when the
 * response carries a non-null value, or a non-empty collection. It then sets the field's
 * OriginalValue to the value just stored, and calls OnAfterFillModel last.
 * FillInitModelRequestMessage picks a state filter for the initial search and then passes the
 * parameters on to FillQueryParameters. SetUpGridTitle gives four title spans new text wrappers.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing.Imaging;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CommonModels;
using Fenlalio.CommonLibrary.MvcLib.Facades;
using Fenlalio.CommonLibrary.MvcLib.Provider;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Logger.Enums;
using Fenlalio.Logger.Models.Common;
using Fenlalio.Logger.Services.Clients;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Util;
using Fenlalio.CommonLibrary.MvcLib.Validation.Descriptors;
using Fenlalio.CommonLibrary.MvcLib.Validation.Validators;
using Fenlalio.CommonLibrary.Common.Exceptions.Util;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Controllers;
using Fenlalio.CommonLibrary.MvcLib.AssistedExecution;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Companies.Generated;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Archive.Contracts.Common;
using AlneDex.Services.Archive.Client.Generated;
using Fenlalio.CommonLibrary.MvcLib.Language;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Messages;


namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    abstract public partial class CompanyTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementBulkActionModel>
    {
        /// <summary>
        /// A field whose response value is null, or whose collection is null or has no items, keeps
        /// whatever the model already held; it is neither cleared nor reset. OnAfterFillModel runs
        /// at the end no matter which fields were present.
        /// </summary>
        protected virtual void FillModel(InitCompanyTypeManagementBulkActionModelResponseMessage resp)
        {
			if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
			{
				// The model's current value is passed into the adapter together with the response
				// list, and the adapter's return replaces the value. An empty MatchingResult in
				// the response skips this block entirely, so the previous list stays in place.
				Model.MatchingResult.Value = CompaniesModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
				Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
			}
			if (resp.SearchCriteria != null)
			{
				Model.SearchCriteria.Value = CompaniesModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
				Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
			}
			if (resp.DisplayAdvancedParams != null)
			{
				// Scalar flags and paging values, from here through CustomSearchMode, are copied
				// directly without an adapter. A null in the response means the model keeps its
				// prior value.
				Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
				Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
			}
			if (resp.SearchExecuted != null)
			{
				Model.SearchExecuted.Value = resp.SearchExecuted;
				Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
			}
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
			if (resp.SelectedFolder != null)
			{
				// SelectedFolder, BaseStates and ExtraFolders go through the common-library
				// adapter rather than the companies adapter. SelectedFolder needs only a non-null
				// value, while the other two also need at least one item.
				Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
				Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
			}
			if (resp.BaseStates != null && resp.BaseStates.Count > 0)
			{
				Model.BaseStates.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.BaseStates.Value, resp.BaseStates);
				Model.BaseStates.OriginalValue = Model.BaseStates.Value;
			}
			if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
			{
				Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
				Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
			}
			if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
			{
				// Custom query results and columns use the query builder adapter behind the same
				// non-null, non-empty guard.
				Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
				Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
			}
			if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
			{
				Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
				Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
			}
			if (resp.CompanyTypesSelected != null && resp.CompanyTypesSelected.Count > 0)
			{
				// The selected company types are rebuilt as a new tree node rather than passed
				// through an adapter. Unlike the other fields, OriginalValue is assigned before
				// the children are added.
				Model.CompanyTypesSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
				Model.CompanyTypesSelected.OriginalValue = Model.CompanyTypesSelected.Value;
				// Each Int64 ID in Items becomes one Int64ValueNode child, in the order given. For
				// example, IDs 5 and 9 yield a node with two children holding 5 and 9. No
				// duplicate check is made, so a repeated ID becomes a second child.
				foreach (Int64 item in resp.CompanyTypesSelected.Items)
				{
					Model.CompanyTypesSelected.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(item));
				}
			}
			OnAfterFillModel();
        }

        /// <summary>
        /// A new search parameter object is created on every call, so nothing from an earlier
        /// request carries over. Its State is set from the perspective before the remaining
        /// parameters are filled.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitCompanyTypeManagementBulkActionModelRequestMessage req)
        {
			req.InitialSearchParameters = new CompanyTypeSearchQueryParametersDataContract();
			// Activate searches for inactive company types, while Deactivate and Delete both
			// search for active ones. Any other perspective leaves State as the new parameters
			// object has it.
			if (Model.CurrentPerspective == AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementBulkActionPerspectiveEnum.Activate)
			{
				req.InitialSearchParameters.State = BaseStateDataContract.Inactive;
			}
			else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementBulkActionPerspectiveEnum.Deactivate)
			{
				req.InitialSearchParameters.State = BaseStateDataContract.Active;
			}
			else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementBulkActionPerspectiveEnum.Delete)
			{
				req.InitialSearchParameters.State = BaseStateDataContract.Active;
			}
			// FillQueryParameters runs after State is chosen, so any State it assigns replaces the
			// perspective-based one.
			FillQueryParameters(req.InitialSearchParameters);
        }

        protected void SetUpGridTitle()
        {
            // Each of the four title spans gets a new StringValueWrapper, replacing any text
            // object it held before.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }
    }
}
