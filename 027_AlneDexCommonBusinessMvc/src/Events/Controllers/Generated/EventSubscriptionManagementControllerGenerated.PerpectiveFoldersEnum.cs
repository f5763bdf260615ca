/*
 * Builds search query parameters from the controller's model and renders partial HTML fragments
 * (grids, search widget, form) directly into the HTTP response. FillQueryParameters copies trimmed
 * search criteria into a query contract in place: text fields are wrapped in '%', the current
 * perspective can override the state filter, and paging defaults come from configuration. The
 * Refresh and Write methods follow one pattern: update context, build the form elements lazily
 * through InitializeFieldsPartial, set grid state, then render elements through an HtmlTextWriter
 * over Response.Output. The many small private accessors return existing element fields or
 * constant booleans.
 */
using System;
using System.Web.UI;
using AlneDex.CategorizationSystem.MetaModel;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.Services.Marketplace.Contracts.CommonDC;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Client.Workers;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Administration.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
	public abstract partial class EventSubscriptionManagementControllerGenerated : AlneDexMVCManagementControllerBase<EventSubscriptionManagementModel> 
	{
		#region Nested Classes and Enums
		protected enum PerpectiveFoldersEnum
		{
			Back,
			CreateTopButton,
			ClosePopUp
		}


		#endregion


		#region Public Methods


		/// <summary>
		/// Mutates the passed contract rather than returning a new one. AllWords2Search is applied
		/// whenever present, but the detailed fields are applied only under the folder or
		/// advanced-search condition below.
		/// </summary>
		protected virtual void FillQueryParameters(EventSubscriptionIndexedSearchQueryParametersDataContract queryPrms)
		{
			if (Model.SearchCriteria.Value.AllWords2Search.HasValue) queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			// Because && binds tighter than ||, this reads as SelectedFolder.HasValue ||
			// (DisplayAdvancedParams.HasValue && DisplayAdvancedParams.Value.Value), so a selected
			// folder alone is enough to apply the detailed criteria.
			if (Model.SelectedFolder.HasValue || Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value)
			{
				// Each text criterion is trimmed and wrapped in '%' on both sides, e.g. "  alarm "
				// becomes "%alarm%"; the '%' is never added to AllWords2Search above.
				if (Model.SearchCriteria.Value.Name.HasValue) queryPrms.Name = "%" + Model.SearchCriteria.Value.Name.Value.Trim() + "%";
				if (Model.SearchCriteria.Value.EventName.HasValue) queryPrms.EventName = "%" + Model.SearchCriteria.Value.EventName.Value.Trim() + "%";
				if (Model.SearchCriteria.Value.Description.HasValue) queryPrms.Description = "%" + Model.SearchCriteria.Value.Description.Value.Trim() + "%";
				// These four are copied without a HasValue check, so whatever Value they hold is
				// passed through even when the user left them unset.
				queryPrms.JobType = Model.SearchCriteria.Value.JobType.Value;
				queryPrms.BeginDate = Model.SearchCriteria.Value.BeginDate.Value;
				queryPrms.EndDate = Model.SearchCriteria.Value.EndDate.Value;
				queryPrms.State = Model.SearchCriteria.Value.State.Value;
			}


			// The ordering parameter is applied outside the condition, so it takes effect even for
			// a plain free-text search.
			queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;

			switch (Model.CurrentPerspective)
			{
				case EventSubscriptionManagementPerspectiveEnum.Active:
					queryPrms.State = BaseStateDataContract.Active;
					break;
				case EventSubscriptionManagementPerspectiveEnum.Inactive:
					queryPrms.State = BaseStateDataContract.Inactive;
					break;
			}

			// Without an explicit start index the range starts at 1.
			if (Model.StartIndex.HasValue) queryPrms.StartIdx = Model.StartIndex.Value;
			else
			queryPrms.StartIdx = 1;


			// Without an explicit end index the page size comes from the DefaultGridPageSize app
			// setting, e.g. "20" gives the range 1 to 20; int.Parse throws if the key is missing
			// or not numeric.
			if (Model.EndIndex.HasValue) queryPrms.EndIdx = Model.EndIndex.Value;
			else
			queryPrms.EndIdx = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]); ;


			
		}


		/// <summary>
		/// Stores the requested page and then writes only the grid title and the result grid, in
		/// that order, to the response, for a partial refresh of the page.
		/// </summary>
		public virtual void RefreshMatchingResultsGrid(int pageNumber) 
		{
			UpdateCurrentContextUrl();
			Model.PageNumber.Value = pageNumber;
			
			// This must run before SetGridState and Render, because the element fields stay null
			// until the form tree is built.
			InitializeFieldsPartial();
			SetGridState();

			using (var writer = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
			}
		}

		/// <summary>
		/// Same sequence as RefreshMatchingResultsGrid, but uses the custom-search grid state and
		/// renders only the custom query grid, without a title.
		/// </summary>
		public virtual void RefreshCustomSearchGrid(int pageNumber) 
		{
			UpdateCurrentContextUrl();
			Model.PageNumber.Value = pageNumber;
			
			InitializeFieldsPartial();
			
			SetCustomSearchGridState();
			
			using (var writer = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_grdCustomQueryResultGrid.Render(writer);
			}
		}

		/// <summary>
		/// Re-applies the advanced-search flag before writing, so the rendered widget matches the
		/// current model.
		/// </summary>
		public virtual void ResetSearchWidget()
		{
			UpdateSearchWidget();
			WriteSearchWidget();
		}
		
		public virtual void UpdateSearchWidget()
		{
			
			// Reads the nested boolean from DisplayAdvancedParams so the widget's next render
			// shows or hides its advanced section.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
		}

		/// <summary>
		/// Uses the form field as the "already built" marker, so only the first call builds the
		/// tree and later calls do nothing.
		/// </summary>
		protected virtual void InitializeFieldsPartial()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				InitializeMainTableRowMiddleCell1FormElement();
			}
		}

		/// <summary>
		/// Renders the whole form tree; it relies on InitializeFieldsPartial having built the tree
		/// first.
		/// </summary>
		public virtual void WriteFieldsPartial()
		{
			using (var writer = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
			}
		}
	
		public virtual void WriteSearchWidget()
		{
			using (var writer = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
			}
		}
		#endregion

		#region Element initialization method stubs
		/// <summary>
		/// Creates the included selector element on first use and, while it has no
		/// IncludedController, asks its ModelCreator to load the model with the element itself. It
		/// returns whatever IncludedController holds afterwards, so repeated calls reuse the same
		/// element.
		/// </summary>
		protected InAdminModeSelectorController GetInAdminModeSelectorController()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector == null)
				InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowBetweenTitleAndSearchWidgetCellAdminModeDivInAdminModeSelectorElement();
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector.IncludedController == null)
				_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector.ModelCreator.LoadModel(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector);
  

			return _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector.IncludedController;
		}
		#endregion

		#region For ViewDependencies
		/// <summary>
		/// Each numbered accessor returns an existing element field; the numbered variants return
		/// the same fields, e.g. GetNameElement1 through GetNameElement4 all return _txtName.
		/// </summary>
		private MVCViewElement GetAllWords2SearchElement1()
		{
			return _txtAllWords2Search;
		}

		private MVCViewElement GetAllWords2SearchAdvancedElement1()
		{
			return _txtAllWords2SearchAdvanced;
		}

		private MVCViewElement GetNameElement1()
		{
			return _txtName;
		}

		private MVCViewElement GetEventNameElement1()
		{
			return _txtEventName;
		}

		private MVCViewElement GetDescriptionElement1()
		{
			return _txtDescription;
		}

		private MVCViewElement GetJobTypeElement1()
		{
			return _selJobType;
		}

		private MVCViewElement GetBeginDateElement1()
		{
			return _dtmbBeginDate;
		}

		private MVCViewElement GetEndDateElement1()
		{
			return _dtmbEndDate;
		}

		private MVCViewElement GetStateElement1()
		{
			return _selState;
		}

		/// <summary>
		/// The ReturnFalse accessors are static constants with no dependence on model state.
		/// </summary>
		private static bool ReturnFalse1()
		{
			return false;
		}

		private static bool ReturnFalse2()
		{
			return false;
		}

		private static bool ReturnFalse3()
		{
			return false;
		}

		private static bool ReturnFalse4()
		{
			return false;
		}

		/// <summary>
		/// This second group repeats the advanced-search element accessors; it has no counterpart
		/// for the basic _txtAllWords2Search field.
		/// </summary>
		private MVCViewElement GetAllWords2SearchAdvancedElement2()
		{
			return _txtAllWords2SearchAdvanced;
		}

		private MVCViewElement GetNameElement2()
		{
			return _txtName;
		}

		private MVCViewElement GetEventNameElement2()
		{
			return _txtEventName;
		}

		private MVCViewElement GetDescriptionElement2()
		{
			return _txtDescription;
		}

		private MVCViewElement GetJobTypeElement2()
		{
			return _selJobType;
		}

		private MVCViewElement GetBeginDateElement2()
		{
			return _dtmbBeginDate;
		}

		private MVCViewElement GetEndDateElement2()
		{
			return _dtmbEndDate;
		}

		private MVCViewElement GetStateElement2()
		{
			return _selState;
		}

		private static bool ReturnFalse5()
		{
			return false;
		}

		private static bool ReturnFalse6()
		{
			return false;
		}

		/// <summary>
		/// Unlike the ReturnFalse methods, this returns a nullable bool that always holds true.
		/// </summary>
		private static bool? ReturnTrue1()
		{
			return true;
		}

		private static bool ReturnFalse7()
		{
			return false;
		}

		private MVCViewElement GetAllWords2SearchAdvancedElement3()
		{
			return _txtAllWords2SearchAdvanced;
		}

		private MVCViewElement GetNameElement3()
		{
			return _txtName;
		}

		private MVCViewElement GetEventNameElement3()
		{
			return _txtEventName;
		}

		private MVCViewElement GetDescriptionElement3()
		{
			return _txtDescription;
		}

		private MVCViewElement GetJobTypeElement3()
		{
			return _selJobType;
		}

		private MVCViewElement GetBeginDateElement3()
		{
			return _dtmbBeginDate;
		}

		private MVCViewElement GetEndDateElement3()
		{
			return _dtmbEndDate;
		}

		private MVCViewElement GetStateElement3()
		{
			return _selState;
		}

		/// <summary>
		/// Returns the same nullable true as ReturnTrue1.
		/// </summary>
		private static bool? ReturnTrue2()
		{
			return true;
		}

		private static bool ReturnFalse8()
		{
			return false;
		}

		/// <summary>
		/// The fourth accessor group returns the same advanced-search, text, select and date fields
		/// as the second and third groups.
		/// </summary>
		private MVCViewElement GetAllWords2SearchAdvancedElement4()
		{
			return _txtAllWords2SearchAdvanced;
		}

		private MVCViewElement GetNameElement4()
		{
			return _txtName;
		}

		private MVCViewElement GetEventNameElement4()
		{
			return _txtEventName;
		}

		private MVCViewElement GetDescriptionElement4()
		{
			return _txtDescription;
		}

		private MVCViewElement GetJobTypeElement4()
		{
			return _selJobType;
		}

		private MVCViewElement GetBeginDateElement4()
		{
			return _dtmbBeginDate;
		}

		private MVCViewElement GetEndDateElement4()
		{
			return _dtmbEndDate;
		}

		private MVCViewElement GetStateElement4()
		{
			return _selState;
		}

		/// <summary>
		/// The remaining ReturnFalse9 through ReturnFalse18 return the same constant false as the
		/// earlier ones.
		/// </summary>
		private static bool ReturnFalse9()
		{
			return false;
		}

		private static bool ReturnFalse10()
		{
			return false;
		}

		private static bool ReturnFalse11()
		{
			return false;
		}

		private static bool ReturnFalse12()
		{
			return false;
		}

		private static bool ReturnFalse13()
		{
			return false;
		}

		private static bool ReturnFalse14()
		{
			return false;
		}

		private static bool ReturnFalse15()
		{
			return false;
		}

		private static bool ReturnFalse16()
		{
			return false;
		}

		private static bool ReturnFalse17()
		{
			return false;
		}

		private static bool ReturnFalse18()
		{
			return false;
		}

		#endregion
		
	};
}
