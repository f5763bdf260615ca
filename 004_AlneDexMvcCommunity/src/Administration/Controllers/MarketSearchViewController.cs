/*
 * Runs a modal market search with a single-select and a multiple-select perspective, keeping its
 * state in the shared Model. A search calls the administration service with the search text
 * wrapped in wildcards and fills Model.Markets, and the paging handlers widen the fetched index
 * window and write grid HTML straight to the response. A single selection copies the matching
 * market onto the model and closes the modal with the opener callback. A multiple selection adds
 * "Market" parameters to a parent event subscription model. SearchInternal resets StartIndex and
 * EndIndex, which the paging handlers then extend.
 */
using System;
using System.Linq;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.ReferenceData.Contracts;
using System.Configuration;
using System.Web.Security;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Extensions;
using System.Web.UI;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using AlneDex.Mvc.Community.Administration.Controllers.Generated;


namespace AlneDex.Mvc.Community.Administration.Controllers
{ 
    public class MarketSearchViewController : MarketSearchViewControllerGenerated
    {
	
		protected override void FillInitModelRequestMessage(InitMarketSearchViewModelRequestMessage req)
        {
		    base.FillInitModelRequestMessage(req);
        }
		
		/// <summary>
		/// After the base fill, Markets becomes an empty tree and SelectedItems an empty tree with
		/// its child nodes initialized, which ProcessEventSubscriptionEditMarkets later iterates.
		/// </summary>
		protected override void FillModel (InitMarketSearchViewModelResponseMessage resp)
		{
			base.FillModel(resp);
			
			Model.Markets.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Administration.Models.MarketSearchQueryQueryResultSetModelValueNode>();
			Model.SelectedItems.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
			Model.SelectedItems.Value.InitializeChildNodes();
		}
		
		/// <summary>
		/// Walks Markets and takes the first market whose Name equals SelectSingleElementNAme.
		/// SelectedItem and SelectedItemName both get the name and SelectedItemId gets the
		/// MarketId. With no match the modal closes without calling the opener.
		/// </summary>
		protected override ActionResult SelectSingleInternal()
        {
							
			using (CreateHtmlTextWriter())
			{
				foreach(MarketSearchQueryQueryResultSetModelValueNode selectedElement in Model.Markets.Value)
				{					
					if (selectedElement.Value.Name.Value == SelectSingleElementNAme)
					{
						Model.SelectedItem.Value = selectedElement.Value.Name.Value;
						Model.SelectedItemName.Value = selectedElement.Value.Name.Value;
						Model.SelectedItemId.Value = selectedElement.Value.MarketId.Value;
					
					
						return CloseModalAndCallOpenerCallBackAction();
					}
				}
				
            }	
			
			return CloseModal();
        }
		
		
		
		protected override ActionResult SelectMultipleInternal()
        {			
			ProcessEventSubscriptionEditMarkets();

			return CloseModalAndCallOpenerCallBackAction();
		}


		/// <summary>
		/// Only acts when the parent model is an EventSubscriptionEditModel, and otherwise returns
		/// silently. Each selected market name is matched against a fresh active-market list
		/// fetched through a new client, one call per selected item.
		/// </summary>
		private void ProcessEventSubscriptionEditMarkets()
		{

			MVCInstanceModelBase parentModel = GetModelInstance<MVCInstanceModelBase>(Model.ParentModelKey.Value);

			if (!(parentModel is AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionEditModel))
			{
				return;
			}

			AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionEditModel eventSubscriptionModel = (AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionEditModel)parentModel;

			// Creates the parameter list on first use so the Exists and AddChildNode calls below
			// have a target.
			if (eventSubscriptionModel.CurrentEventSub.Value.Parameters.Value == null)
			{
				eventSubscriptionModel.CurrentEventSub.Value.Parameters.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionParameterModelValueNode>();
			}

			Model.SelectedItems.Value.ChildNodes.Each(selectedMarket => {

				using (AlneDex.Services.Community.Contracts.Administration.AdministrationServiceClient serviceClient = new AlneDex.Services.Community.Contracts.Administration.AdministrationServiceClient())
				{
					AlneDex.Services.Community.Contracts.Administration.MarketGetActiveMarketsResponseMessage response = serviceClient.MarketGetActiveMarkets(new MarketGetActiveMarketsRequestMessage(CurrentUserContext));

					// A return inside the lambda skips only the current selected item, not the
					// remaining ones.
					if (response == null || response.QueryResult == null) return;
					
					AlneDex.Services.Community.Contracts.Administration.MarketGetActiveMarketsQueryResultSetDataContract market = response.QueryResult.Items.FirstOrDefault(tmp => tmp.MarketName.Equals((string)selectedMarket));

					if (market == null) return;
					
					// Skips a market whose code is already a parameter, so repeated selections add
					// no duplicates.
					if (eventSubscriptionModel.CurrentEventSub.Value.Parameters.Value.Exists(marketValue => marketValue.Value.ParameterValue.Equal(market.MarketCode))) return;

					AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionParameterModelValueNode eventMarketParameter = new AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionParameterModelValueNode();
					eventMarketParameter.Value = new AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionParameterModel();

					//Populate with dynamic data:
					eventMarketParameter.Value.ParameterName.Value = "Market";
					eventMarketParameter.Value.ParameterValue.Value = market.MarketCode;


					eventSubscriptionModel.CurrentEventSub.Value.Parameters.Value.AddChildNode(eventMarketParameter);
					
				}				
			});

		}

		

		/// <summary>
		/// Queries the window from StartIndex to EndIndex with QuickSearch set to "%text%", so
		/// "lon" becomes "%lon%" and matches anywhere in the field. A false argument replaces
		/// Markets with the transformed result, while a true argument passes the existing tree to
		/// Transform instead.
		/// </summary>
		private void PerformSearch(bool mantainPreviousValues)
		{

			using (AdministrationServiceClient serviceClient = new AdministrationServiceClient())
			{
				var qa = new MarketSearchQueryQueryParametersDataContract { StartIdx = (int?)Model.StartIndex.Value, EndIdx = (int?)Model.EndIndex.Value, QuickSearch = "%" + Model.SearchInputText.Value + "%" };

				MarketSearchQueryRequestMessage req = new MarketSearchQueryRequestMessage(CurrentUserContext);
				req.QueryParameters = qa;

				MarketSearchQueryResponseMessage resp = serviceClient.MarketSearchQuery(req);

				if (!mantainPreviousValues)
				{
					Model.Markets.Value = AdministrationModelsAdapter.Transform(null, resp.QueryResult);
				}
				else
				{
					AdministrationModelsAdapter.Transform(Model.Markets.Value, resp.QueryResult);
				}
			
			}
	  	}
		
		/// <summary>
		/// Resets the window to 1..DefaultGridPageSize, so a page size of 20 gives 1..20. int.Parse
		/// throws if the setting is missing or not numeric. Only the grid for the current
		/// perspective is rendered, and an unknown perspective renders nothing.
		/// </summary>
		protected override ActionResult SearchInternal()
        {
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
	  
			PerformSearch(false);

	  		using (var writer = CreateHtmlTextWriter())
			{
				switch (Model.CurrentPerspective)
				{
					case MarketSearchViewPerspectiveEnum.Single:
						{
							InitializeSingleSelectResultsElement();

							_grdSingleSelectResults.Render(writer);

							break;
						}
					case MarketSearchViewPerspectiveEnum.Multiple:
						{
							InitializeMultipleSelectResultsElement();

							_grdMultipleSelectResults.Render(writer);

							break;
						}
					default:
						break;
				}
			}

            // The HTML is already written to the response, so no view result is returned.
            return new EmptyResult();
        }

		/// <summary>
		/// Fetches more rows only when the requested end lies past the loaded count. For example,
		/// with EndIndex 20, a page size of 20, 20 rows loaded and endIdx 40, the window becomes
		/// 21..40 and the search appends to Markets.
		/// </summary>
		protected override ActionResult MultipleSelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
			if (endIdx > Model.Markets.Value.ChildNodesCount)
			{
				int oldendidx = Model.EndIndex.Value.Value;
				Model.StartIndex.Value = Model.EndIndex.Value + 1;

				Model.EndIndex.Value = Math.Max(endIdx, (Model.EndIndex.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"])).Value);

				// The search runs only if the window actually grew.
				if (oldendidx < Model.EndIndex.Value)
				{
					PerformSearch(true);
				}
			}

			RefreshMultipleSelectResultsGrid(pageNumber);

			return new EmptyResult();
        }

		/// <summary>
		/// Stores the page number and moves the paginator to it before rendering. The trailing
		/// script then calls rdy() in the page.
		/// </summary>
		private void RefreshMultipleSelectResultsGrid(int pageNumber)
		{
			Model.PageNumber.Value = pageNumber;

			InitializeMultipleSelectResultsElement();

			if (Model.PageNumber.Value != null)
			{
				if (_grdMultipleSelectResults.ActivePaginator != null)
				{
					_grdMultipleSelectResults.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				}
			}


			using (var writer = CreateHtmlTextWriter())
			{
				_grdMultipleSelectResults.Render(writer);

				writer.WriteLine("<script type='text/javascript'>rdy();</script>");
			}
		}
		
		/// <summary>
		/// Works like the multiple-select paging, but the window grows by a fixed 5 rather than by
		/// the configured page size. For example, with EndIndex 5 and endIdx 10, the window becomes
		/// 6..10.
		/// </summary>
		protected override ActionResult SingleSelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
			if (endIdx > Model.Markets.Value.ChildNodesCount)
			{
				int oldendidx = Model.EndIndex.Value.Value;
				Model.StartIndex.Value = Model.EndIndex.Value + 1;

				Model.EndIndex.Value = Math.Max(endIdx, (Model.EndIndex.Value + 5).Value);

				if (oldendidx < Model.EndIndex.Value)
				{
					PerformSearch(true);
				}
			}

			RefreshSingleSelectResultsGrid(pageNumber);

            return new EmptyResult();
        }

		/// <summary>
		/// Mirrors RefreshMultipleSelectResultsGrid for the single-select grid, including the rdy()
		/// script.
		/// </summary>
		private void RefreshSingleSelectResultsGrid(int pageNumber)
		{
			Model.PageNumber.Value = pageNumber;

			InitializeSingleSelectResultsElement();

			if (Model.PageNumber.Value != null)
			{
				if (_grdSingleSelectResults.ActivePaginator != null)
				{
					_grdSingleSelectResults.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				}
			}

			using (var writer = CreateHtmlTextWriter())
			{
				_grdSingleSelectResults.Render(writer);
				writer.WriteLine("<script type='text/javascript'>rdy();</script>");
			}
		}

		/// <summary>
		/// Defers to the base behaviour unchanged.
		/// </summary>
		protected override ActionResult SingleInternal()
        {
            return base.SingleInternal();
        }
		
		/// <summary>
		/// Defers to the base behaviour unchanged.
		/// </summary>
		protected override ActionResult MultipleInternal()
        {
            return base.MultipleInternal();
        }
    }
}
