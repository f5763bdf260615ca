/*
 * Translates the model's search criteria, perspective and paging into a catalog search query
 * contract, and writes fragments of the page (result grid, custom search grid, search widget,
 * field form) straight into the HTTP response. The refresh actions set the page number, make sure
 * the form elements exist, prepare the grid state and only then render, so that order must be
 * kept. The remaining private accessors hand out the same shared element fields under several
 * group names and supply fixed read-only and default flags.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common.TranslationManager.ResourcesManager;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Repository;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.System.Advisory;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
using System.Web.WebPages;
using Fenlalio.Translator;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using Fenlalio.CommonLibrary.Common.Attributes;
using AlneDex.Services.Marketplace.Contracts.Tendering;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementModel>
	{
		/// <summary>
		/// Copies the user's criteria into queryPrms. The free-text words are always taken, the
		/// detailed criteria only under the folder/advanced condition, and then sort order,
		/// perspective state and page bounds are set.
		/// </summary>
		protected virtual void FillQueryParameters(BuyerCatalogIndexedSearchQueryParametersDataContract queryPrms)
		{
			if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				// Only surrounding whitespace is removed here; unlike title and reference, no
				// percent signs are added.
				queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}
			// && binds tighter than ||, so this reads "a folder is selected, or the advanced flag
			// has a value that is true". A selected folder alone, with advanced params hidden,
			// still applies every detailed criterion.
			if (Model.SelectedFolder.HasValue || Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value)
			{
				if (Model.SearchCriteria.Value.CatalogTitle.HasValue)
				{
					// Wraps the trimmed text in percent signs on both ends, e.g. "  Pens " becomes
					// "%Pens%"; the reference below is treated the same way.
					queryPrms.CatalogTitle = String.Format("%{0}%", Model.SearchCriteria.Value.CatalogTitle.Value.Trim());
				}
				if (Model.SearchCriteria.Value.CatalogReference.HasValue)
				{
					queryPrms.CatalogReference = String.Format("%{0}%", Model.SearchCriteria.Value.CatalogReference.Value.Trim());
				}
				if (Model.SearchCriteria.Value.MainCategoryCPV.HasValue)
				{
					queryPrms.MainCategoryCPV = Model.SearchCriteria.Value.MainCategoryCPV.Value;
				}
				if (Model.SearchCriteria.Value.MainCategoryCALVALIO.HasValue)
				{
					queryPrms.MainCategoryCALVALIO = Model.SearchCriteria.Value.MainCategoryCALVALIO.Value;
				}
				if (Model.SearchCriteria.Value.SupplierName.HasValue)
				{
					// Supplier and contracting authority names are copied as typed, with no
					// trimming or percent signs.
					queryPrms.SupplierName = Model.SearchCriteria.Value.SupplierName.Value;
				}
				if (Model.SearchCriteria.Value.ContractingAuthName.HasValue)
				{
					queryPrms.ContractingAuthName = Model.SearchCriteria.Value.ContractingAuthName.Value;
				}
				// These four are assigned without a HasValue check, so whatever the criteria
				// currently hold, empty or not, overwrites the contract fields.
				queryPrms.CreateDateFrom = Model.SearchCriteria.Value.CreateDateFrom.Value;
				queryPrms.CreateDateTo = Model.SearchCriteria.Value.CreateDateTo.Value;
				queryPrms.CatalogType = Model.SearchCriteria.Value.CatalogType.Value;
				queryPrms.State = Model.SearchCriteria.Value.State.Value;
			}
			// Sort order is copied whatever the folder or advanced-search state is.
			queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
			// Runs after the criteria block so the perspective wins: an Active or Inactive
			// perspective overrides any State chosen in the form. Any other perspective keeps the
			// form's State, or leaves it unset when the block was skipped.
			switch (Model.CurrentPerspective)
			{
			    case BuyerCatalogManagementPerspectiveEnum.ActiveBuyerCatalogs:
			        queryPrms.State = BaseStateDataContract.VALID;
			        break;
				case BuyerCatalogManagementPerspectiveEnum.InactiveBuyerCatalogs:
			        queryPrms.State = BaseStateDataContract.INVALID;
			        break;
			}
			if (Model.StartIndex.HasValue)
			{
				queryPrms.StartIdx = Model.StartIndex.Value;
			}
			else
			{
				// With no start index the query begins at 1.
				queryPrms.StartIdx = 1;
			}
			if (Model.EndIndex.HasValue)
			{
				queryPrms.EndIdx = Model.EndIndex.Value;
			}
			else
			{
				// With no end index the page size comes from the DefaultGridPageSize app setting,
				// e.g. a value of "20" gives a first request of rows 1 to 20. int.Parse throws if
				// the setting is missing or not a whole number.
				queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}

		/// <summary>
		/// The page number is stored before the fields are initialized and the grid state is set,
		/// so it is already in place when SetGridState runs. The title is then rendered before the
		/// grid into the same response output.
		/// </summary>
		public virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
		    UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
			SetGridState();
			using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(htmlWriter);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(htmlWriter);
			}
		}

        /// <summary>
        /// Follows the same sequence as the matching-results refresh, but prepares and renders only
        /// the custom query grid.
        /// </summary>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
		{
		    UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
			SetCustomSearchGridState();
			using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_grdCustomQueryResultGrid.Render(htmlWriter);
			}
		}

        /// <summary>
        /// Syncs the widget's advanced-search setting from the model first, so the markup written
        /// next reflects it.
        /// </summary>
        public virtual void ResetSearchWidget()
		{
		    UpdateSearchWidget();
		    WriteSearchWidget();
		}

		public virtual void UpdateSearchWidget()
		{
			// Both Value levels are unwrapped: the outer wrapper and the nullable flag inside it.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
		}

		/// <summary>
		/// Builds the form element tree only when it has not been built yet, so calling this more
		/// than once keeps the existing elements.
		/// </summary>
		protected virtual void InitializeFieldsPartial()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
			    InitializeMainTableRowMiddleCell1FormElement();
			}
		}

		/// <summary>
		/// Expects the form to exist already. Call InitializeFieldsPartial first, or the Render
		/// call hits a null field.
		/// </summary>
		public virtual void WriteFieldsPartial()
		{
			using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblForm.Render(htmlWriter);
			}
		}

		public virtual void WriteSearchWidget()
		{
			using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(htmlWriter);
			}
		}

        private PerpectiveFoldersEnum? GetPerpectiveFolders()
		{
			return GetPerpectiveFoldersSelectedItem();
		}

		/// <summary>
		/// folderName is not used; only the label is wrapped and returned.
		/// </summary>
		private static IValueWrapper<string> GetPerpectiveFoldersLabel(string folderName, string folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}

		/// <summary>
		/// The plain, Advanced and Advanced_SecCAT getter groups below return the same field
		/// instances, so an element reached through one group is the very object the others return.
		/// </summary>
		private MVCViewElement GetSrch_txtAllWords2Search()
		{
			return _txtAllWords2Search;
		}
		private MVCViewElement GetSrch_txtAllWords2SearchAdvanced()
		{
			return _txtAllWords2SearchAdvanced;
		}
		private MVCViewElement GetSrch_txtCatalogTitle()
		{
			return _txtCatalogTitle;
		}
		private MVCViewElement GetSrch_txtCatalogReference()
		{
			return _txtCatalogReference;
		}
		private MVCViewElement GetSrch_hdnMainCategoryCPVHidden()
		{
			return _hdnMainCategoryCPVHidden;
		}
		private MVCViewElement GetSrch_txtMainCategoryCPVText()
		{
			return _txtMainCategoryCPVText;
		}
		private MVCViewElement GetSrch_hdnMainCategoryCALVALIOHidden()
		{
			return _hdnMainCategoryCALVALIOHidden;
		}
		private MVCViewElement GetSrch_txtMainCategoryCALVALIOText()
		{
			return _txtMainCategoryCALVALIOText;
		}
		private MVCViewElement GetSrch_hdnSupplierNameHidden()
		{
			return _hdnSupplierNameHidden;
		}
		private MVCViewElement GetSrch_txtSupplierNameText()
		{
			return _txtSupplierNameText;
		}
		private MVCViewElement GetSrch_hdnContractingAuthNameHidden()
		{
			return _hdnContractingAuthNameHidden;
		}
		private MVCViewElement GetSrch_txtContractingAuthNameText()
		{
			return _txtContractingAuthNameText;
		}
		private MVCViewElement GetSrch_dtmbCreateDateFrom()
		{
			return _dtmbCreateDateFrom;
		}
		private MVCViewElement GetSrch_dtmbCreateDateTo()
		{
			return _dtmbCreateDateTo;
		}
		private MVCViewElement GetSrch_selCatalogType()
		{
			return _selCatalogType;
		}
		private MVCViewElement GetSrch_selState()
		{
			return _selState;
		}
		/// <summary>
		/// Each read-only getter in this file returns false, so none of these search fields is
		/// locked.
		/// </summary>
		private static bool GetSrch_ReadOnly_txtAllWords2Search()
		{
			return false;
		}
		private static bool GetSrch_ReadOnly_txtAllWords2SearchAdvanced()
		{
			return false;
		}
		private static bool GetSrch_ReadOnly_txtCatalogTitle()
		{
			return false;
		}
		private static bool GetSrch_ReadOnly_txtCatalogReference()
		{
			return false;
		}
		private MVCViewElement GetSrch_Advanced_txtAllWords2SearchAdvanced()
		{
			return _txtAllWords2SearchAdvanced;
		}
		private MVCViewElement GetSrch_Advanced_txtCatalogTitle()
		{
			return _txtCatalogTitle;
		}
		private MVCViewElement GetSrch_Advanced_txtCatalogReference()
		{
			return _txtCatalogReference;
		}
		private MVCViewElement GetSrch_Advanced_hdnMainCategoryCPVHidden()
		{
			return _hdnMainCategoryCPVHidden;
		}
		private MVCViewElement GetSrch_Advanced_txtMainCategoryCPVText()
		{
			return _txtMainCategoryCPVText;
		}
		private MVCViewElement GetSrch_Advanced_hdnMainCategoryCALVALIOHidden()
		{
			return _hdnMainCategoryCALVALIOHidden;
		}
		private MVCViewElement GetSrch_Advanced_txtMainCategoryCALVALIOText()
		{
			return _txtMainCategoryCALVALIOText;
		}
		private MVCViewElement GetSrch_Advanced_hdnSupplierNameHidden()
		{
			return _hdnSupplierNameHidden;
		}
		private MVCViewElement GetSrch_Advanced_txtSupplierNameText()
		{
			return _txtSupplierNameText;
		}
		private MVCViewElement GetSrch_Advanced_hdnContractingAuthNameHidden()
		{
			return _hdnContractingAuthNameHidden;
		}
		private MVCViewElement GetSrch_Advanced_txtContractingAuthNameText()
		{
			return _txtContractingAuthNameText;
		}
		private MVCViewElement GetSrch_Advanced_dtmbCreateDateFrom()
		{
			return _dtmbCreateDateFrom;
		}
		private MVCViewElement GetSrch_Advanced_dtmbCreateDateTo()
		{
			return _dtmbCreateDateTo;
		}
		private MVCViewElement GetSrch_Advanced_selCatalogType()
		{
			return _selCatalogType;
		}
		private MVCViewElement GetSrch_Advanced_selState()
		{
			return _selState;
		}
		private static bool GetSrch_Advanced_ReadOnly_txtAllWords2Search()
		{
			return false;
		}
		private static bool GetSrch_Advanced_ReadOnly_txtAllWords2SearchAdvanced()
		{
			return false;
		}
		/// <summary>
		/// Gives the advanced-search checkbox a default of checked.
		/// </summary>
		private static Boolean? GetSrch_Advanced_DefVal_chkAdvancedSearch()
		{
			return true;
		}
		private static bool GetSrch_Advanced_ReadOnly_txtCatalogTitle()
		{
			return false;
		}
		private MVCViewElement GetSrch_Advanced_SecCAT_txtAllWords2SearchAdvanced()
		{
			return _txtAllWords2SearchAdvanced;
		}
		private MVCViewElement GetSrch_Advanced_SecCAT_txtCatalogTitle()
		{
			return _txtCatalogTitle;
		}
		private MVCViewElement GetSrch_Advanced_SecCAT_txtCatalogReference()
		{
			return _txtCatalogReference;
		}
		private MVCViewElement GetSrch_Advanced_SecCAT_hdnMainCategoryCPVHidden()
		{
			return _hdnMainCategoryCPVHidden;
		}
		private MVCViewElement GetSrch_Advanced_SecCAT_txtMainCategoryCPVText()
		{
			return _txtMainCategoryCPVText;
		}
	}
}
