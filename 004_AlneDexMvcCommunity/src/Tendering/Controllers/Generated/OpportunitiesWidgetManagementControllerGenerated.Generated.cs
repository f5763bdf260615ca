/*
 * Builds the search parameters for the opportunities widget management page from the model's
 * search criteria, and writes parts of the page straight into the HTTP response for partial
 * refreshes. FillQueryParameters fills a caller-supplied query contract: the all-words text
 * whenever it is present, the individual field filters only in folder or advanced mode, and the
 * paging bounds with defaults. Each refresh or write method first makes sure the form's element
 * tree exists, applies grid or widget state, then renders controls through an HtmlTextWriter over
 * the response output. The Kernel region holds small accessors that hand back shared element
 * fields or fixed boolean values.
 */
using System;
using System.Configuration;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Routing;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

using AlneDex.Mvc.Community.Tendering.Models;

using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;
using StarterSTSLib;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class OpportunitiesWidgetManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel>
	{
		/// <summary>
		/// Enum containing Perpective Folders available in the current page.
		/// </summary>
		protected enum PerpectiveFoldersEnum
		{
			Back,
			CreateTopButton,
			ClosePopUp
		}
		
		/// <summary>
		/// Reads Model.SearchCriteria.Value and its OrderParam without null checks, so the model's
		/// search criteria must already be bound before this is called.
		/// </summary>
		protected virtual void FillQueryParameters(OpportunitiesWidgetIndexedSearchQueryParametersDataContract queryPrms)
		{
			// The all-words text is only trimmed, with no wildcards added, unlike the Title,
			// Description and WidgetCode filters below.
			if (Model.SearchCriteria.Value.AllWords2Search.HasValue) 
			{
				queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}
			
			
			// The field filters count only when a perspective folder is selected or the
			// advanced-parameters flag holds true. If DisplayAdvancedParams has a value but it is
			// false and no folder is selected, filled-in title or code fields are ignored.
			if (Model.SelectedFolder.HasValue 
				|| (Model.DisplayAdvancedParams.HasValue
							&& Model.DisplayAdvancedParams.Value.Value)) 
			{
				if (Model.SearchCriteria.Value.Title.HasValue) 
				{
					// The trimmed text is wrapped in percent wildcards for a contains-style match,
					// so an input of "  bridge " becomes "%bridge%".
					queryPrms.Title = "%" + Model.SearchCriteria.Value.Title.Value.Trim() + "%";
				}
				
				if (Model.SearchCriteria.Value.Description.HasValue) 
				{
					queryPrms.Description = "%" + Model.SearchCriteria.Value.Description.Value.Trim() + "%";
				}
				
				if (Model.SearchCriteria.Value.WidgetCode.HasValue) 
				{
					queryPrms.WidgetCode = "%" + Model.SearchCriteria.Value.WidgetCode.Value.Trim() + "%";
				}
				
				if (Model.SearchCriteria.Value.CompanyCode.HasValue) 
				{
					// Company, market and procedure-profile values are copied as they are, with no
					// trimming or wildcards, so they act as exact values.
					queryPrms.CompanyCode = Model.SearchCriteria.Value.CompanyCode.Value;
				}
				
				if (Model.SearchCriteria.Value.MarketCode.HasValue) 
				{
					queryPrms.MarketCode = Model.SearchCriteria.Value.MarketCode.Value;
				}
				
				if (Model.SearchCriteria.Value.ProcedureProfileName.HasValue) 
				{
					queryPrms.ProcedureProfileName = Model.SearchCriteria.Value.ProcedureProfileName.Value;
				}
				
			}
			
			// The sort order is copied on every call, whichever mode is active.
			queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
			if (Model.StartIndex.HasValue) 
			{
				queryPrms.StartIdx = Model.StartIndex.Value;
			}
			else 
			{
				// With no start index in the model, paging starts at 1, so the indices are
				// 1-based.
				queryPrms.StartIdx = 1L;
			}
			
			if (Model.EndIndex.HasValue) 
			{
				queryPrms.EndIdx = Model.EndIndex.Value;
			}
			else 
			{
				// With no end index, the page size comes from the DefaultGridPageSize app setting.
				// A setting of "20" gives rows 1 to 20 on a first request. int.Parse throws if the
				// setting is missing or not numeric.
				queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}

		/// <summary>
		/// The order of steps matters here. The page number is stored before SetGridState runs, so
		/// the grid state reflects the requested page. InitializeFieldsPartial runs before
		/// rendering so the grid controls exist. The grid title is then written first, followed by
		/// the grid itself.
		/// </summary>
		public virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			UpdateCurrentContextUrl();
			Model.PageNumber.Value = pageNumber;
			
			InitializeFieldsPartial();
			SetGridState();
			
			using (HtmlTextWriter htmlResponseWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				// Render the control [_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle]
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(htmlResponseWriter);
				// Render the control [_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList]
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(htmlResponseWriter);
			}
		}
		
		/// <summary>
		/// Follows the same sequence as RefreshMatchingResultsGrid, but applies the custom-search
		/// grid state and writes only the custom query result grid to the response.
		/// </summary>
		public virtual void RefreshCustomSearchGrid(int pageNumber)
		{
			UpdateCurrentContextUrl();
			Model.PageNumber.Value = pageNumber;
			
			InitializeFieldsPartial();
			SetCustomSearchGridState();
			
			using (HtmlTextWriter htmlResponseWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				// Render the control [_grdCustomQueryResultGrid]
				_grdCustomQueryResultGrid.Render(htmlResponseWriter);
			}
		}

		/// <summary>
		/// Syncs the widget's advanced-search flag from the model before rendering, so the output
		/// matches the current DisplayAdvancedParams.
		/// </summary>
		public virtual void ResetSearchWidget()
		{
			UpdateSearchWidget();
			WriteSearchWidget();
		}
		
		public virtual void UpdateSearchWidget()
		{
			// Unlike FillQueryParameters, this does not check HasValue first, so the model must
			// carry a DisplayAdvancedParams value before this runs.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
		}
		
		/// <summary>
		/// Builds the element tree lazily. A null form table marks it as not yet built, so repeated
		/// calls inside one request reuse the existing controls rather than rebuilding them.
		/// </summary>
		protected virtual void InitializeFieldsPartial()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null) 
			{
				InitializeMainTableRowMiddleCell1FormElement();
			}
		}
		
		/// <summary>
		/// Does not call InitializeFieldsPartial itself, so the form element must already be
		/// initialized before the caller uses this.
		/// </summary>
		public virtual void WriteFieldsPartial()
		{
			using (HtmlTextWriter htmlResponseWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				// Render the control [_tblMainTableTrRowMiddleTdCell1TblForm]
				_tblMainTableTrRowMiddleTdCell1TblForm.Render(htmlResponseWriter);
			}
		}
		
		/// <summary>
		/// Renders the widget with whatever ShowAdvancedSearch value it currently holds.
		/// ResetSearchWidget calls UpdateSearchWidget first so that value is current.
		/// </summary>
		public virtual void WriteSearchWidget()
		{
			using (HtmlTextWriter htmlResponseWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				// Render the control [_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget]
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(htmlResponseWriter);
			}
		}
		
		#region "Kernel"
		
		
		/// <summary>
		/// Delegates to GetPerpectiveFoldersSelectedItem and passes on its nullable result
		/// unchanged.
		/// </summary>
		private System.Nullable<OpportunitiesWidgetManagementControllerGenerated.PerpectiveFoldersEnum> GetSelectedPerspectiveFolder()
		{
			return GetPerpectiveFoldersSelectedItem();
		}
		
		
		
		/// <summary>
		/// The folderName argument is not used; the label is wrapped as it is in a string value
		/// wrapper.
		/// </summary>
		private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> GetFolderLabelValue(System.String folderName, System.String folderLabel)
		{
			return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
		}
		
		
		/// <summary>
		/// The numbered accessor variants below all return the same shared element fields. For
		/// example, GetTitleElement1 through GetTitleElement4 all yield _txtTitle, so a change to
		/// one of those fields affects every caller.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchElement()
		{
			return _txtAllWords2Search;
		}
		
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchAdvancedElement1()
		{
			return _txtAllWords2SearchAdvanced;
		}
		
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetTitleElement1()
		{
			return _txtTitle;
		}
		
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetDescriptionElement1()
		{
			return _txtDescription;
		}
		
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetWidgetCodeElement1()
		{
			return _txtWidgetCode;
		}
		
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCompanyCodeHiddenElement1()
		{
			return _hdnCompanyCodeHidden;
		}
		
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCompanyCodeTextElement1()
		{
			return _txtCompanyCodeText;
		}
		
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetMarketCodeElement1()
		{
			return _selMarketCode;
		}
		
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetProcedureProfileNameElement1()
		{
			return _selProcedureProfileName;
		}
		
		
		/// <summary>
		/// Each GetFalseValue method returns a constant false and takes no input, so all of them
		/// give the same result.
		/// </summary>
		private static bool GetFalseValue1()
		{
			return false;
		}
		
		
		private static bool GetFalseValue2()
		{
			return false;
		}
		
		
		
		private static bool GetFalseValue3()
		{
			return false;
		}
		
		
		private static bool GetFalseValue4()
		{
			return false;
		}
		
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchAdvancedElement2()
		{
			return _txtAllWords2SearchAdvanced;
		}
		
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetTitleElement2()
		{
			return _txtTitle;
		}
		
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetDescriptionElement2()
		{
			return _txtDescription;
		}
		
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetWidgetCodeElement2()
		{
			return _txtWidgetCode;
		}
		
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCompanyCodeHiddenElement2()
		{
			return _hdnCompanyCodeHidden;
		}
		
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCompanyCodeTextElement2()
		{
			return _txtCompanyCodeText;
		}
		
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetMarketCodeElement2()
		{
			return _selMarketCode;
		}
		
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetProcedureProfileNameElement2()
		{
			return _selProcedureProfileName;
		}
		
		
		private static bool GetFalseValue5()
		{
			return false;
		}
		
		
		/// <summary>
		/// Returns a nullable bool that always holds true, unlike the plain-bool GetFalseValue
		/// methods.
		/// </summary>
		private static System.Nullable<bool> GetTrueValue1()
		{
			return true;
		}
		
		
		private static bool GetFalseValue6()
		{
			return false;
		}
		
		
		/// <summary>
		/// This third set of accessors returns the same advanced-search, title, description, code,
		/// market and procedure-profile fields as the first two sets.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchAdvancedElement3()
		{
			return _txtAllWords2SearchAdvanced;
		}
		
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetTitleElement3()
		{
			return _txtTitle;
		}
		
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetDescriptionElement3()
		{
			return _txtDescription;
		}
		
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetWidgetCodeElement3()
		{
			return _txtWidgetCode;
		}
		
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCompanyCodeHiddenElement3()
		{
			return _hdnCompanyCodeHidden;
		}
		
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCompanyCodeTextElement3()
		{
			return _txtCompanyCodeText;
		}
		
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetMarketCodeElement3()
		{
			return _selMarketCode;
		}
		
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetProcedureProfileNameElement3()
		{
			return _selProcedureProfileName;
		}
		
		
		/// <summary>
		/// Same constant as GetTrueValue1, typed as a nullable bool that always holds true.
		/// </summary>
		private static System.Nullable<bool> GetTrueValue2()
		{
			return true;
		}
		
		
		private static bool GetFalseValue7()
		{
			return false;
		}
		
		
		/// <summary>
		/// The fourth set of accessors again maps onto the same element fields, starting with the
		/// advanced all-words text box.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchAdvancedElement4()
		{
			return _txtAllWords2SearchAdvanced;
		}
		
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetTitleElement4()
		{
			return _txtTitle;
		}
		
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetDescriptionElement4()
		{
			return _txtDescription;
		}
		
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetWidgetCodeElement4()
		{
			return _txtWidgetCode;
		}
		
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCompanyCodeHiddenElement4()
		{
			return _hdnCompanyCodeHidden;
		}
		
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCompanyCodeTextElement4()
		{
			return _txtCompanyCodeText;
		}
		
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetMarketCodeElement4()
		{
			return _selMarketCode;
		}
		
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetProcedureProfileNameElement4()
		{
			return _selProcedureProfileName;
		}
		
		
		/// <summary>
		/// GetFalseValue8 through GetFalseValue11 are further constant-false providers, identical
		/// in behavior to the earlier ones.
		/// </summary>
		private static bool GetFalseValue8()
		{
			return false;
		}
		
		
		private static bool GetFalseValue9()
		{
			return false;
		}
		
		
		
		private static bool GetFalseValue10()
		{
			return false;
		}
		
		
		private static bool GetFalseValue11()
		{
			return false;
		}
		#endregion
	}
}
