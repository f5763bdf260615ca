/*
 * Loads the first state of the certificate request bulk action screen from the users service and
 * copies it into the model. InitModelInternal builds the request through
 * FillInitModelRequestMessage, which creates fresh search parameters and hands them to
 * FillQueryParameters. It then sends the request and passes the response to FillModel, which
 * applies each value the response carries and finishes with OnAfterFillModel. SetUpGridTitle gives
 * the grid title spans new text wrappers, and SetGridState pushes the model's paging style and
 * page number into the result grid.
 */
using System;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class CertificateRequestManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CertificateRequestManagementBulkActionModel>
    {

        /// <summary>
        /// Initializes the model.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is true, nothing runs: no service call, no
            // FillModel, and CurrentPageName keeps whatever it held.
            if (!AvoidCallingInitTransaction)
            {
                InitCertificateRequestManagementBulkActionModelResponseMessage initModelResponseMessage = null;

                // The using block disposes the client as soon as the call returns, so the response
                // variable is declared outside it and FillModel runs after disposal.
                using (UsersServiceClient serviceClient = new UsersServiceClient())
                {
                    InitCertificateRequestManagementBulkActionModelRequestMessage initModelRequestMessage = new InitCertificateRequestManagementBulkActionModelRequestMessage(CurrentUserContext);
                    // This is a virtual hook, so overrides can add to or change the request before
                    // it is sent.
                    FillInitModelRequestMessage(initModelRequestMessage);

                    initModelResponseMessage = serviceClient.InitCertificateRequestManagementBulkActionModel(initModelRequestMessage);
                }

                // FillModel reads members of the response without checking it for null, so it
                // expects a response object here.
                FillModel(initModelResponseMessage);
                // The page name is set only after FillModel and OnAfterFillModel have run. It
                // comes from the screen label lookup for ScreenCode, given this literal sentence.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Authentication Certificate Request Bulk Action"));
            }
        }


        /// <summary>
        /// Each block changes the model only when the response has data. Null or empty collections
        /// and unset nullables leave the model's current value in place. When a value is applied,
        /// OriginalValue is set from Value so both start equal.
        /// </summary>
        protected virtual void FillModel(InitCertificateRequestManagementBulkActionModelResponseMessage resp)
        {
	// Collections need Count greater than zero. An empty list, for example zero matching results,
	// leaves the previous MatchingResult in place rather than clearing it.
	if(resp.MatchingResult != null && resp.MatchingResult.Count > 0)
	{
		Model.MatchingResult.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
		Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
	}
	// SearchCriteria and SelectedFolder are checked only for null, so a non-null but empty object
	// is still passed to Transform and applied.
	if(resp.SearchCriteria != null)
	{
		Model.SearchCriteria.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
		Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
	}
	if(resp.DisplayAdvancedParams.HasValue)
	{
		Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
		Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
	}
 
	if(resp.SearchExecuted.HasValue)
	{
		Model.SearchExecuted.Value = resp.SearchExecuted;
		Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
	}
 
	if(resp.PageNumber.HasValue)
	{
		Model.PageNumber.Value = resp.PageNumber;
		Model.PageNumber.OriginalValue = Model.PageNumber.Value;
	}
	if(resp.StartIndex.HasValue)
	{
		Model.StartIndex.Value = resp.StartIndex;
		Model.StartIndex.OriginalValue = Model.StartIndex.Value;
	}
 
	if(resp.EndIndex.HasValue)
	{
		Model.EndIndex.Value = resp.EndIndex;
		Model.EndIndex.OriginalValue = Model.EndIndex.Value;
	}
	if(resp.CurrentPagingStyle.HasValue)
	{
		Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
		Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
	}
	if(resp.CustomSearchMode.HasValue)
	{
		Model.CustomSearchMode.Value = resp.CustomSearchMode;
		Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
	}
	if(resp.SelectedFolder != null)
	{
		Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
		Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
	}
	if(resp.CertificateRequestStates != null && resp.CertificateRequestStates.Count > 0)
	{
		Model.CertificateRequestStates.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(Model.CertificateRequestStates.Value, resp.CertificateRequestStates);
		Model.CertificateRequestStates.OriginalValue = Model.CertificateRequestStates.Value;
	}
	if(resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
	{
		Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
		Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
	}
	if(resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
	{
		Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
		Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
	}
	if(resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
	{
		Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
		Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
	}
	if(resp.CertificateRequestsSelected != null && resp.CertificateRequestsSelected.Count > 0)
	{
		// Unlike the other members, this one is built here rather than through an adapter, and
		// OriginalValue is assigned before the loop adds any children.
		Model.CertificateRequestsSelected.Value = new NodeBase<Int64ValueNode>();
		Model.CertificateRequestsSelected.OriginalValue = Model.CertificateRequestsSelected.Value;
		// Each selected id becomes one Int64ValueNode child, added in the order of Items.
		foreach (long item in resp.CertificateRequestsSelected.Items)
		{
			Model.CertificateRequestsSelected.Value.AddChildNode(new Int64ValueNode(item));
		}
	}
	
	// This hook runs on every call, even when the response applied nothing.
	OnAfterFillModel();
}
        protected virtual void FillInitModelRequestMessage(InitCertificateRequestManagementBulkActionModelRequestMessage req)
        {
	// A new parameters object is created on each call, so nothing carries over from an earlier
	// request before FillQueryParameters fills it.
	req.InitialSearchParameters = new CertificateRequestSearchQueryParametersDataContract();
	_ = Model.CurrentPerspective;
	_ = Model.CurrentPerspective;
	_ = Model.CurrentPerspective;
	FillQueryParameters(req.InitialSearchParameters);
}


        /// <summary>
        /// Each of the four title spans gets a new wrapper built without arguments, replacing any
        /// text it held.
        /// </summary>
        protected void SetUpGridTitle()
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }

        public virtual void SetGridState()
        {
            // The int stored in the model is compared against the enum values. Any other value, or
            // none, leaves the grid's paging style unchanged.
            if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.FULL_PAGINATOR)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.FULL_PAGINATOR);
            }
            else if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.INCREMENTAL_PAGINATOR)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.INCREMENTAL_PAGINATOR);
            }
            // This runs after the style is set, so it acts on whichever paginator is active after
            // that change. Without a page number or an active paginator, neither the page nor the
            // page size is touched.
            if (Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)

            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                // int.Parse throws if the DefaultGridPageSize app setting is missing or not a
                // whole number, so that setting must be present for a saved page to be restored.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
    }
}
