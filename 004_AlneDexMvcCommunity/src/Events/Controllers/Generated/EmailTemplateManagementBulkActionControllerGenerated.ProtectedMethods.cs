/*
 * Loads an init response into the email-template bulk-action model, builds the init request, and
 * drives the result grid and search widget from the model's state. FillModel copies each response
 * field into the model only when it is present, setting both Value and OriginalValue, and then
 * calls OnAfterFillModel. SetGridState and UpdateSearchWidget only read model values, so they rely
 * on the model already being populated, for example by FillModel. ResetSearchWidget first pushes
 * the advanced-search flag onto the widget and then renders the widget straight into the HTTP
 * response.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
	using System;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.Script.Serialization;
	using System.Web.Mvc;
	using System.Web.UI;
	using Controllers;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.Common;
	using Fenlalio.CommonLibrary.MvcLib.Translator;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
	using AlneDex.CommonBusiness.Mvc.Common.Models;
	using AlneDex.CommonBusiness.Mvc.Events.Models;
	using AlneDex.Services.Community.Contracts.Common;
	using AlneDex.Services.Community.Contracts.Events;
	using AlneDex.CommonBusiness.Services.Contracts.Common;
	using AlneDex.CommonBusiness.Services.Contracts.Events;
	using AlneDex.Services.Community.Contracts.Events.Generated;
	using AlneDex.Mvc.Community.Events.Models;
	using EventsModelsAdapter = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter;
	using CommonModelsAdapter = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter;
	
	
	/// <summary>
	/// The generated class for the event folder.event type.
	/// </summary>
	public abstract partial class EmailTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EmailTemplateManagementBulkActionModel>
	{
		#region Protected Methods
		
		/// <summary>
		/// Fills the model.
		/// </summary>
		/// <param name="resp">The resp.</param>
		protected virtual void FillModel(InitEmailTemplateManagementBulkActionModelResponseMessage resp)
		{
			// Collections are copied only when non-null and non-empty, so an empty list in the
			// response leaves the model's earlier matching result as it was instead of clearing
			// it.
			if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
			{
				// The adapter gets the current model value together with the response data, and
				// its result replaces Value; every block below also gives OriginalValue the value
				// just loaded.
				Model.MatchingResult.Value = EventsModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
				Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
			}

			if (resp.SearchCriteria != null)
			{
				Model.SearchCriteria.Value = EventsModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
				Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
			}

			// Scalar fields are checked only for null, so a present value such as false or 0 is
			// still copied.
			if (resp.DisplayAdvancedParams != null)
			{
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
				Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
				Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
			}

			if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
			{
				Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
				Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
			}

			if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
			{
				Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
				Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
			}

			if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
			{
				Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
				Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
			}

			if (resp.SendEmailType != null)
			{
				Model.SendEmailType.Value = resp.SendEmailType;
				Model.SendEmailType.OriginalValue = Model.SendEmailType.Value;
			}

			if (resp.EmailTemplatesSelected != null && resp.EmailTemplatesSelected.Count > 0)
			{
				// Any earlier selection is replaced by a new node before the response ids are
				// added, and OriginalValue is assigned before the loop adds its children.
				Model.EmailTemplatesSelected.Value = new NodeBase<Int64ValueNode>();
				Model.EmailTemplatesSelected.OriginalValue = Model.EmailTemplatesSelected.Value;

				foreach (var item in resp.EmailTemplatesSelected.Items)
				{
					// Each id in the response becomes one Int64ValueNode child, added in the order
					// the response lists them.
					Model.EmailTemplatesSelected.Value.AddChildNode(new Int64ValueNode(item));
				}
			}

			// The hook runs after every field has been considered, including when the response
			// supplied none of them.
			OnAfterFillModel();
		}

		/// <summary>
		/// Fills the init model request message.
		/// </summary>
		/// <param name="req">The req.</param>
		protected virtual void FillInitModelRequestMessage(InitEmailTemplateManagementBulkActionModelRequestMessage req)
		{
			var evh = Model.CurrentPerspective;
			// A new parameters contract is created on each call and handed to FillQueryParameters,
			// so the request always carries initial search parameters.
			req.InitialSearchParameters = new EmailTemplateIndexedSearchQueryParametersDataContract();
			FillQueryParameters(req.InitialSearchParameters);
		}

		/// <summary>
		/// Sets up the grid title.
		/// </summary>
		protected void SetUpGridTitle()
		{
			// Each of the four title spans gets a new StringValueWrapper, which replaces whatever
			// Text object it held before.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
		}

		/// <summary>
		/// Sets the grid state.
		/// </summary>
		public virtual void SetGridState()
		{
			// A value of 0 selects page-number-only paging and 1 selects multiple page numbers.
			// Null or any other value leaves the grid's paging style unchanged.
			if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.PageNumberOnly);
			}
			else if (Model.CurrentPagingStyle.Value == 1 && Model.CurrentPagingStyle.Value != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.MultiplePageNumbers);
			}

			if (Model.PageNumber.Value != null)
			{
				// The page number and page size are applied only when the grid has an active
				// paginator; otherwise the stored page number is ignored.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
					// The page size is read from the DefaultGridPageSize appSettings key.
					// Int32.Parse throws if the key is missing or its value is not an integer, for
					// example "abc".
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
				}
			}
		}

		/// <summary>
		/// Resets the search widget.
		/// </summary>
		protected virtual void ResetSearchWidget()
		{
			// The widget's flag is updated before it is written, so the rendered HTML reflects the
			// model's current advanced-search setting.
			UpdateSearchWidget();
			WriteSearchWidget();
		}

		/// <summary>
		/// Updates the search widget.
		/// </summary>
		protected virtual void UpdateSearchWidget()
		{
			// This reads the inner nullable's Value, so DisplayAdvancedParams must hold true or
			// false. If it is null, an InvalidOperationException is thrown.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
		}

		/// <summary>
		/// Writes the search widget.
		/// </summary>
		protected virtual void WriteSearchWidget()
		{
			// The widget's markup goes directly into the response output through this writer, not
			// through a view result.
			using (var output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(output);
			}
		}
		#endregion
	}
}
