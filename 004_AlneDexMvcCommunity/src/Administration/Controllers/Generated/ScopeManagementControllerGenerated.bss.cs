/*
 * Serves a scope management page in an MVC controller built on ScopeManagementModel. It turns the
 * model's search criteria into service query parameters, checks the free-text length against a
 * configured minimum, and runs a paged custom query through the query builder service. Its public
 * refresh methods answer AJAX calls by writing single page parts straight into the response: a
 * result grid, a custom-query grid, the search widget or the whole form. The refresh paths share
 * the Model and the page element fields, and they first create the form elements if they are
 * missing before setting grid state and rendering.
 */
using System;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using System.Collections.Generic;
using System.Linq;
using System.Xml.XPath;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Security.Principal;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Generated;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Generated;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.Mvc.Community.Administration.Controllers.Generated;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using AlneDex.Services.Community.Contracts.Core;
using AlneDex.Mvc.Community.Administration.Controllers.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	#region Controller class generated from presentation <ScopeManagementControllerGenerated>
	/// <summary>
	/// Generated from presentation <ScopeManagementControllerGenerated> 
	/// </summary>
	public abstract partial class ScopeManagementControllerGenerated : CommunityManagementControllerBase<ScopeManagementModel>
	{
		/// <summary>
		/// Each member has an explicit number, so reordering the members does not change its value.
		/// </summary>
		protected enum PerpectiveFoldersEnum
		{
			Back = 0,
			CreateTopButton = 1,
			ClosePopUp = 2
		}

		#region Action methods

		/// <summary>
		/// The nullable result means callers must handle the case where no folder item comes back.
		/// </summary>
		private PerpectiveFoldersEnum? PerpectiveFolders()
		{
			return GetPerpectiveFoldersSelectedItem();
		}

		/// <summary>
		/// The result is built from the label alone; the folder name does not change it.
		/// </summary>
		private static IValueWrapper<string> PerpectiveFolders(string folderName, string folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}
		protected virtual void PerformCustomSearch()
		{
			// Copies the columns of the selected folder's query into the model, so the request and
			// the result grid use the same columns. The folder's query must be a
			// CustomQueryModelGenerated, or the cast throws InvalidCastException.
			Model.CustomQueryColumns.Value =
				((Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated.CustomQueryModelGenerated) Model.SelectedFolder.Value.Query.Value).ResultColumns.Value;
			// The using block disposes the service client when the call ends or when it throws.
			using (var proxy = new QuerybuilderServiceClient())
			{
				var msg = new ExecuteQueryRequestMessage(CurrentUserContext);
				msg.Columns = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
				msg.QueryText = ((Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated.CustomQueryModelGenerated) Model.SelectedFolder.Value.Query.Value).QuerySQL.Value;
				msg.HasPagingLogic = true;
				// StartIndex and EndIndex must both hold a number here, because reading Value on
				// an empty nullable throws InvalidOperationException.
				msg.StartIndex = Model.StartIndex.Value.Value;
				msg.EndIndex = Model.EndIndex.Value.Value;
				// Call the service method Querybuilder.ExecuteQuery
				var rspMsg = proxy.ExecuteQuery(msg);
				// Transform the response object into the custom model
				QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, rspMsg.QueryResult);
			}
		}

		/// <summary>
		/// Returns false when the free text is too short for the current mode. With a minimum of 3,
		/// advanced mode rejects "ab" but accepts empty text. Simple mode rejects both "ab" and
		/// empty text. A minimum of 0 or less skips the check and returns true.
		/// </summary>
		protected virtual bool ValidateSearchModel()
		{
			if (CommonSettings.SimpleSearchMinCharacters > 0)
			{
				if (Model.DisplayAdvancedParams.Value.GetValueOrDefault() &&
					Model.SearchCriteria.Value.AllWords2Search.HasValue &&
					Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters ||
					!Model.DisplayAdvancedParams.Value.GetValueOrDefault() &&
					(!Model.SearchCriteria.Value.AllWords2Search.HasValue ||
					 Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Fills the service parameters from the model. Text is trimmed, Name and Code become
		/// wildcard patterns, and missing paging values get defaults.
		/// </summary>
		protected virtual void FillQueryParameters(Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchQueryParametersDataContract queryPrms)
		{
			if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}

			// Name and Code filters are added only when a folder is selected or the advanced
			// parameters are shown. In simple mode only the free text filters the results.
			if (Model.SelectedFolder.HasValue ||
				(Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
			{
				if (((HorizontalLanguageSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).Name.HasValue)
				{
					// A Name of " foo " becomes "%foo%", which matches any value that contains
					// foo.
					queryPrms.Name =
						string.Format("%{0}%", ((HorizontalLanguageSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).Name.Value.Trim());
				}

				if (((HorizontalLanguageSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).Code.HasValue)
				{
					queryPrms.Code =
						string.Format("%{0}%", ((HorizontalLanguageSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).Code.Value.Trim());
				}
			}

			queryPrms.OrderParam =
				((HorizontalLanguageSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).OrderParam.Value;
			// If the model holds no StartIndex wrapper, the start is 1. If the wrapper exists but
			// holds no number, StartIdx is sent as null rather than 1.
			if (Model.StartIndex.HasValue)
			{
				queryPrms.StartIdx = Model.StartIndex.Value.HasValue
										 ? (long?) Model.StartIndex.Value.Value
										 : null;
			}
			else
			{
				queryPrms.StartIdx = 1;
			}

			if (Model.EndIndex.HasValue)
			{
				queryPrms.EndIdx = Model.EndIndex.Value.HasValue ? (long?) Model.EndIndex.Value.Value : null;
			}
			else
			{
				// The default page size comes from the DefaultGridPageSize app setting, which must
				// be a valid integer or int.Parse throws.
				queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}

		/// <summary>
		/// Refreshes the MatchingResults grid <see cref="MVCViewGrid"/> for the main result list and fetches the current page via
		/// AJAX. Generated.
		/// </summary>
		/// <param name="pageNumber">The page number to fetch.</param>
		public virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			// The order matters: the page number is set and the elements are created before the
			// grid state is applied and anything is rendered.
			UpdateCurrentContextUrl();
			Model.PageNumber.Value = pageNumber;
			InitializeFieldsPartial();
			SetGridState();

			using (var hw = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				// The grid title and the result grid go into one writer, so the response holds the
				// title markup first and the grid after it.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(hw);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(hw);
			}
		}

		/// <summary>
		/// Refreshes the CustomSearch dynamic grid for the custom query results and fetches the current page via
		/// AJAX. Generated.
		/// </summary>
		/// <param name="pageNumber">The page number to fetch.</param>
		public virtual void RefreshCustomSearchGrid(int pageNumber)
		{
			UpdateCurrentContextUrl();
			Model.PageNumber.Value = pageNumber;
			InitializeFieldsPartial();
			// This path uses the custom-search grid state, not the state used by the main result
			// list.
			SetCustomSearchGridState();

			using (var hw = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_grdCustomQueryResultGrid.Render(hw);
			}
		}

		/// <summary>
		/// Resets the search widget via AJAX. Generated.
		/// </summary>
		public virtual void ResetSearchWidget()
		{
			// The widget state is updated before rendering, so the returned markup shows the
			// current advanced-search setting.
			UpdateSearchWidget();
			WriteSearchWidget();
		}

		/// <summary>
		/// Updates the search widge state. Generated.
		/// </summary>
		public virtual void UpdateSearchWidget()
		{ 
		    // DisplayAdvancedParams must hold a value here, or reading its inner Value throws.
		    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
		}

		/// <summary>
		/// Initializes the form fields for a partial refresh mainly on post backs. Generated.
		/// </summary>
		protected virtual void InitializeFieldsPartial()
		{
			// The form field is used as the marker for creating the elements, so repeated calls in
			// one request build the elements only once.
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				InitializeMainTableRowMiddleCell1FormElement();
			}
		}

		/// <summary>
		/// Outputs the form fields for a partial refresh mainly on post backs. Generated.
		/// </summary>
		public virtual void WriteFieldsPartial()
		{
			using (var hw = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				// This needs the form element to exist, for example after InitializeFieldsPartial
				// has run; otherwise the field is null.
				_tblMainTableTrRowMiddleTdCell1TblForm.Render(hw);
			}
		}

		/// <summary>
		/// Outputs the search widget state. Generated.
		/// </summary>
		public virtual void WriteSearchWidget()
		{
			using (var hw = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(hw);
			}
		}

		#endregion

		/// <summary>
		/// This accessor and the numbered ones below return shared fields. For example, the
		/// Advanced, Advanced2, Advanced3 and Advanced4 variants all return the same
		/// _txtAllWords2SearchAdvanced instance.
		/// </summary>
		private MVCViewElement MVCAllWords2SearchTxtBox()
		{
			return _txtAllWords2Search;
		}

		private MVCViewElement MVCAllWords2SearchTxtBoxAdvanced()
		{
			return _txtAllWords2SearchAdvanced;
		}

		private MVCViewElement MVCNameTxtBox()
		{
			return _txtName;
		}

		private MVCViewElement MVCCodeTxtBox()
		{
			return _txtCode;
		}

		/// <summary>
		/// These static helpers return fixed values. The True variants return a nullable bool that
		/// is always true.
		/// </summary>
		private static bool FalseCondition1()
		{
			return false;
		}

		private static bool FalseCondition2()
		{
			return false;
		}

		private static bool FalseCondition3()
		{
			return false;
		}

		private static bool FalseCondition4()
		{
			return false;
		}

		private MVCViewElement MVCAllWords2SearchTxtBoxAdvanced2()
		{
			return _txtAllWords2SearchAdvanced;
		}

		private MVCViewElement MVCNameTxtBox2()
		{
			return _txtName;
		}

		private MVCViewElement MVCCodeTxtBox2()
		{
			return _txtCode;
		}

		private static bool FalseCondition5()
		{
			return false;
		}

		private static bool FalseCondition6()
		{
			return false;
		}

		private static bool? TrueCondition1()
		{
			return true;
		}

		private static bool FalseCondition7()
		{
			return false;
		}

		private MVCViewElement MVCAllWords2SearchTxtBoxAdvanced3()
		{
			return _txtAllWords2SearchAdvanced;
		}

		private MVCViewElement MVCNameTxtBox3()
		{
			return _txtName;
		}

		private MVCViewElement MVCCodeTxtBox3()
		{
			return _txtCode;
		}

		private static bool? TrueCondition2()
		{
			return true;
		}

		private static bool FalseCondition8()
		{
			return false;
		}

		private MVCViewElement MVCAllWords2SearchTxtBoxAdvanced4()
		{
			return _txtAllWords2SearchAdvanced;
		}

		private MVCViewElement MVCNameTxtBox4()
		{
			return _txtName;
		}

		private MVCViewElement MVCCodeTxtBox4()
		{
			return _txtCode;
		}

		private static bool FalseCondition9()
		{
			return false;
		}

		private static bool FalseCondition10()
		{
			return false;
		}

		private static bool FalseCondition11()
		{
			return false;
		}
	}
	#endregion
}

#line default
