/*
 * Loads the data from an init response into the bulk-action model, builds the init request's
 * search parameters, and resets the grid title spans. FillModel copies each response field into
 * the matching model property. For each field it sets Value and then OriginalValue, and it calls
 * OnAfterFillModel once all fields are handled. FillInitModelRequestMessage gives the request a
 * new search-parameters object and hands it to FillQueryParameters to populate. The methods share
 * state only through Model and the span fields.
 */
using System.Web;
using System.Web.Routing;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.BusinessItemLibrary;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.ReferenceData.Mvc.Client.Controllers;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated: BusinessLineManagementControllerBase<BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementBulkActionModel>
    {
		#region Methods
        /// <summary>
        /// A response field overwrites the model only when the response carries it. A null field,
        /// and for list fields also an empty one, leaves the model's current Value and
        /// OriginalValue as they were. For example, a response with a MatchingResult of Count 0 and
        /// a PageNumber of 3 changes only PageNumber.
        /// </summary>
        protected virtual void FillModel(InitProcedureTypeValidationCatalogManagementBulkActionModelResponseMessage resp)
        {
			if(resp.MatchingResult!=null)
			{
				if(resp.MatchingResult.Count>0)
				{
					// The adapter receives the model's current value together with the response
					// list, and its return replaces Value. OriginalValue is then set to that same
					// result, so both start equal after loading.
					Model.MatchingResult.Value=AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.MatchingResult.Value,resp.MatchingResult);
					Model.MatchingResult.OriginalValue=Model.MatchingResult.Value;
				}
			}

			if(resp.SearchCriteria!=null)
			{
				// SearchCriteria is a single object, so it is transformed whenever it is non-null,
				// with no Count check.
				Model.SearchCriteria.Value=AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.SearchCriteria.Value,resp.SearchCriteria);
				Model.SearchCriteria.OriginalValue=Model.SearchCriteria.Value;
			}

			// Scalar fields are copied straight from the response with no conversion and are
			// guarded only against null.
			var displayAdvancedParams =resp.DisplayAdvancedParams;

			if(displayAdvancedParams!=null)
			{
				Model.DisplayAdvancedParams.Value=resp.DisplayAdvancedParams;
				Model.DisplayAdvancedParams.OriginalValue=Model.DisplayAdvancedParams.Value;
			}

			var searchExecuted =resp.SearchExecuted;

			if(searchExecuted!=null)
			{
				Model.SearchExecuted.Value=resp.SearchExecuted;
				Model.SearchExecuted.OriginalValue=Model.SearchExecuted.Value;
			}

			var pageNumber =resp.PageNumber;

			if(pageNumber!=null)
			{
				Model.PageNumber.Value=resp.PageNumber;
				Model.PageNumber.OriginalValue=Model.PageNumber.Value;
			}

			var startIndex =resp.StartIndex;

			if(startIndex!=null)
			{
				Model.StartIndex.Value=resp.StartIndex;
				Model.StartIndex.OriginalValue=Model.StartIndex.Value;
			}

			var endIndex =resp.EndIndex;

			if(endIndex!=null)
			{
				Model.EndIndex.Value=resp.EndIndex;
				Model.EndIndex.OriginalValue=Model.EndIndex.Value;
			}

			var currentPagingStyle =resp.CurrentPagingStyle;

			if(currentPagingStyle!=null)
			{
				Model.CurrentPagingStyle.Value=resp.CurrentPagingStyle;
				Model.CurrentPagingStyle.OriginalValue=Model.CurrentPagingStyle.Value;
			}

			var customSearchMode =resp.CustomSearchMode;

			if(customSearchMode!=null)
			{
				Model.CustomSearchMode.Value=resp.CustomSearchMode;
				Model.CustomSearchMode.OriginalValue=Model.CustomSearchMode.Value;
			}

			if(resp.SelectedFolder!=null)
			{
				// SelectedFolder goes through the common adapter rather than the procedure-profile
				// one. Like SearchCriteria, it has no emptiness check.
				Model.SelectedFolder.Value=CommonModelsAdapter.Transform(Model.SelectedFolder.Value,resp.SelectedFolder);
				Model.SelectedFolder.OriginalValue=Model.SelectedFolder.Value;
			}

			if(resp.ProcedureProfileCatalogStates!=null)
			{
				if(resp.ProcedureProfileCatalogStates.Count>0)
				{
					Model.ProcedureProfileCatalogStates.Value=AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.ProcedureProfileCatalogStates.Value,resp.ProcedureProfileCatalogStates);
					Model.ProcedureProfileCatalogStates.OriginalValue=Model.ProcedureProfileCatalogStates.Value;
				}
			}

			if(resp.ExtraFolders!=null)
			{
				if(resp.ExtraFolders.Count>0)
				{
					Model.ExtraFolders.Value=CommonModelsAdapter.Transform(Model.ExtraFolders.Value,resp.ExtraFolders);
					Model.ExtraFolders.OriginalValue=Model.ExtraFolders.Value;
				}
			}

			if(resp.CustomQueryResult!=null)
			{
				if(resp.CustomQueryResult.Count>0)
				{
					// Query-builder results and columns use their own adapter but follow the same
					// rule: they are skipped when null or empty.
					Model.CustomQueryResult.Value=QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value,resp.CustomQueryResult);
					Model.CustomQueryResult.OriginalValue=Model.CustomQueryResult.Value;
				}
			}

			if(resp.CustomQueryColumns!=null)
			{
				if(resp.CustomQueryColumns.Count>0)
				{
					Model.CustomQueryColumns.Value=QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value,resp.CustomQueryColumns);
					Model.CustomQueryColumns.OriginalValue=Model.CustomQueryColumns.Value;
				}
			}

			if(resp.ProcedureTypeValidationCatalogsSelected!=null)
			{
				if(resp.ProcedureTypeValidationCatalogsSelected.Count>0)
				{
					// Selected catalog ids are rebuilt as a tree, and a fresh root replaces any
					// previous selection. OriginalValue is pointed at the root before the children
					// are added. Each id in Items becomes an Int64ValueNode child, so ids 4 and 9
					// give a root with two children in that order.
					Model.ProcedureTypeValidationCatalogsSelected.Value=new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
					Model.ProcedureTypeValidationCatalogsSelected.OriginalValue=Model.ProcedureTypeValidationCatalogsSelected.Value;
					foreach(var resp_iterator in resp.ProcedureTypeValidationCatalogsSelected.Items)
					{
						Model.ProcedureTypeValidationCatalogsSelected.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(resp_iterator));
					}
				}
			}
            // Runs last, after every response field has been applied to the model.
            OnAfterFillModel();
		}
        protected virtual void FillInitModelRequestMessage(BLTemplate.Services.Contracts.ProcedureProfile.InitProcedureTypeValidationCatalogManagementBulkActionModelRequestMessage req)
        {
			// The request always gets a new parameters object, so nothing from an earlier request
			// carries over. FillQueryParameters then writes the query values into it.
			req.InitialSearchParameters=new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureTypeValidationCatalogIndexedSearchQueryParametersDataContract();
			var perspective=this.Model.CurrentPerspective;
			FillQueryParameters(req.InitialSearchParameters);
        }
        protected void SetUpGridTitle()
        {
			// Each of the four title spans gets a new StringValueWrapper. This replaces whatever
			// the filtering, advanced-search, quick-search and grid-end titles held before.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text=new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text=new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text=new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text=new StringValueWrapper();
	    }
		#endregion
    }
}
