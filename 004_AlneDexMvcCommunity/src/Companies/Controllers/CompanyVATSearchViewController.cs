/*
 * Backs a modal popup that searches companies by the text in SearchInputText and renders the
 * result grid as HTML fragments. A new search resets the row window to the first configured page
 * and replaces the results. Paging past the loaded rows widens the window and appends the next
 * batch from the companies service. Each of these actions writes grid markup through a writer and
 * returns an empty result, while selection closes the modal and calls the opener's callback.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.MvcBase.Routing;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Popup;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.AbstractModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.Exceptions;

using Fenlalio.Translator.Services.Contracts;

using AlneDex.Services.Community.Contracts.Publications;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Common;

using AlneDex.Mvc.Community.Companies.Models;
using System.Configuration;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Routing.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Binding;

namespace AlneDex.Mvc.Community.Companies.Controllers
{
	public partial class CompanyVATSearchViewController : AlneDex.Mvc.Community.Companies.Controllers.Generated.CompanyVATSearchViewControllerGenerated
	{
		protected override void FillInitModelRequestMessage(InitCompanyVATSearchViewModelRequestMessage req)
		{
			base.FillInitModelRequestMessage(req);
		}

		protected override void FillModel(InitCompanyVATSearchViewModelResponseMessage resp)
		{
			base.FillModel(resp);

			// Results and selections start empty on every initialisation, so no rows from an
			// earlier search remain in the popup.
			Model.Companies.Value = new NodeBase<CompanyVATSearchQueryQueryResultSetModelValueNode>();
			Model.SelectedItems.Value = new NodeBase<StringValueNode>();
			Model.SelectedItems.Value.InitializeChildNodes();
		}

		protected override ActionResult SelectIndexInternal()
		{
			return CloseModalAndCallOpenerCallBackAction();
		}


		/// <summary>
		/// When false, Transform builds a new result tree from null. When true, the fetched rows
		/// are merged into the existing tree, keeping the rows already loaded for earlier pages.
		/// </summary>
		private void PerformSearch(bool mantainPreviousValues)
		{
			using (CompaniesServiceClient service = new CompaniesServiceClient())
			{
				CompanyVATSearchQueryQueryParametersDataContract parameters = new CompanyVATSearchQueryQueryParametersDataContract()
				{
					Words2Search = this.SearchInputText,
					StartIdx = Model.StartIndex.Value,
					EndIdx = Model.EndIndex.Value
				};

				CompanyVATSearchQueryRequestMessage req = new CompanyVATSearchQueryRequestMessage(CurrentUserContext);
				req.QueryParameters = parameters;


				CompanyVATSearchQueryResponseMessage resp = service.CompanyVATSearchQuery(req);

				if (mantainPreviousValues == false)
				{
					Model.Companies.Value = CompaniesModelsAdapter.Transform(null, resp.QueryResult);
				}
				else
				{
					CompaniesModelsAdapter.Transform(Model.Companies.Value, resp.QueryResult);
				}
			}
		}

		protected override ActionResult SearchInternal()
		{
			Model.StartIndex.Value = 1;
			// The window covers rows 1 to the page size. int.Parse throws if DefaultGridPageSize
			// is missing or not an integer.
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			PerformSearch(false);

			using (HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				InitializeSelectResultsElement();
				_grdSelectResults.Render(writer);
			}

			return new EmptyResult();
		}

		protected override ActionResult SelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
		{
			// If endIdx > amount of elements, we have to check if there are more elements to be queried
			// in the service

			if (endIdx > Model.Companies.Value.ChildNodesCount)
			{
				// The old end is kept so the code can tell whether the window actually grew.
				int oldEndIdx = Model.EndIndex.Value.Value;

				Model.StartIndex.Value = Model.EndIndex.Value + 1;
				// Example: with EndIndex 20, a page size of 20 and a requested endIdx of 30,
				// StartIndex becomes 21 and EndIndex becomes max(30, 40) = 40, so rows 21 to 40
				// are fetched.
				Model.EndIndex.Value = Math.Max(endIdx, Model.EndIndex.Value.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]));

				// No query is sent when the end did not move, which happens only if the configured
				// page size is zero or negative.
				if (oldEndIdx < Model.EndIndex.Value.Value)
				{
					PerformSearch(true);
				}
			}

			RefreshSelectResultsGrid(pageNumber);


			return new EmptyResult();
		}

		private void RefreshSelectResultsGrid(int pageNumber)
		{
			Model.PageNumber.Value = pageNumber;
			InitializeSelectResultsElement();

			// The page is set only when the grid has an active paginator.
			if (Model.PageNumber.Value.HasValue && _grdSelectResults.ActivePaginator != null)
				_grdSelectResults.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;

			using (HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				_grdSelectResults.Render(writer);
				writer.WriteLine("<script type='text/javascript'>rdy();</script>");
			}
		}

		protected override ActionResult IndexInternal()
		{
			return base.IndexInternal();
		}
	}
}
