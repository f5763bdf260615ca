/*
 * Builds the search query for public operation rides from the bound model and renders parts of the
 * page straight into the HTTP response. FillQueryParameters copies the search criteria into the
 * query data contract. It wraps the name and description filters in percent signs and, when the
 * model has no paging, falls back to a start of 1 and a configured page size. The refresh and
 * write methods build the form element tree when it is first needed, then render chosen grid,
 * title, widget or form elements into Response.Output. Numbered accessor methods hand out the same
 * view element fields, and the flag methods return constants. A nested row context decides whether
 * one result row is active.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Common;
using AlneDex.CommonBusiness.Mvc.Utils;
using AlneDex.Mvc.Community.Constants;
using AlneDex.Mvc.Community.Rides.Controllers;
using AlneDex.Mvc.Community.Rides.Models;
using AlneDex.Mvc.Community.Rides.Models.Generated;
using AlneDex.Services.Community.Contracts.Rides;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.BI.MvcLib.Common;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.DataContracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class PublicOperationsRidesManagementControllerGenerated : BusinessLineManagementControllerBase<PublicOperationsRidesManagementModel>
	{
		/// <summary>
		/// The class is abstract, so only derived controllers call this constructor.
		/// </summary>
		protected PublicOperationsRidesManagementControllerGenerated()
		{
		}

		/// <summary>
		/// Requires Model.SearchCriteria to hold a value, since every criterion is read through
		/// SearchCriteria.Value. The free-text words are applied in both simple and advanced mode.
		/// </summary>
		protected virtual void FillQueryParameters(PublicOperationRidesSearchQueryParametersDataContract queryPrms)
		{
			// The words are trimmed but not wrapped in wildcards, unlike the name and description
			// filters below.
			if (base.Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				queryPrms.AllWords2Search = base.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}
			// The detailed filters apply only when a folder is selected or the advanced panel is
			// shown. Otherwise only the free text, ordering, current company and paging reach the
			// query.
			if (base.Model.SelectedFolder.HasValue || (base.Model.DisplayAdvancedParams.HasValue && base.Model.DisplayAdvancedParams.Value.Value))
			{
				PublicOperationRidesSearchQueryParametersDataContract publicOperationRidesSearchQueryParametersDataContract = queryPrms;
				if (base.Model.SearchCriteria.Value.PublicOperationName.HasValue)
				{
					// Builds a LIKE-style pattern from the trimmed text, so " bus " becomes
					// "%bus%" and matches the text anywhere in the field.
					publicOperationRidesSearchQueryParametersDataContract.PublicOperationName = string.Format("%{0}%", base.Model.SearchCriteria.Value.PublicOperationName.Value.Trim());
				}
				PublicOperationRidesSearchQueryParametersDataContract publicOperationRidesSearchQueryParametersDataContract2 = queryPrms;
				if (base.Model.SearchCriteria.Value.POCompanyCode.HasValue)
				{
					publicOperationRidesSearchQueryParametersDataContract2.POCompanyCode = base.Model.SearchCriteria.Value.POCompanyCode.Value;
				}
				PublicOperationRidesSearchQueryParametersDataContract publicOperationRidesSearchQueryParametersDataContract3 = queryPrms;
				if (base.Model.SearchCriteria.Value.Name.HasValue)
				{
					publicOperationRidesSearchQueryParametersDataContract3.Name = string.Format("%{0}%", base.Model.SearchCriteria.Value.Name.Value.Trim());
				}
				PublicOperationRidesSearchQueryParametersDataContract publicOperationRidesSearchQueryParametersDataContract4 = queryPrms;
				if (base.Model.SearchCriteria.Value.Description.HasValue)
				{
					publicOperationRidesSearchQueryParametersDataContract4.Description = string.Format("%{0}%", base.Model.SearchCriteria.Value.Description.Value.Trim());
				}
				// The date bounds are copied without a HasValue check, so an unset criterion
				// passes through as whatever its inner Value holds instead of being skipped.
				queryPrms.PublishDateFrom = base.Model.SearchCriteria.Value.PublishDateFrom.Value;
				queryPrms.PublishDateTo = base.Model.SearchCriteria.Value.PublishDateTo.Value;
				PublicOperationRidesSearchQueryParametersDataContract publicOperationRidesSearchQueryParametersDataContract5 = queryPrms;
				if (base.Model.SearchCriteria.Value.RideCompanyCode.HasValue)
				{
					publicOperationRidesSearchQueryParametersDataContract5.RideCompanyCode = base.Model.SearchCriteria.Value.RideCompanyCode.Value;
				}
				// The category is copied the same unconditional way as the dates.
				queryPrms.CategoryCode = base.Model.SearchCriteria.Value.CategoryCode.Value;
			}
			// Ordering and the signed-in user's current company are set in every mode, outside the
			// advanced branch.
			queryPrms.OrderParam = base.Model.SearchCriteria.Value.OrderParam.Value;
			queryPrms.CurrentCompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;
			// A present start wrapper is widened from int to long, and a null inner value gives a
			// null StartIdx. Only a missing wrapper falls back to the default below.
			if (base.Model.StartIndex.HasValue)
			{
				PublicOperationRidesSearchQueryParametersDataContract publicOperationRidesSearchQueryParametersDataContract6 = queryPrms;
				int? value = base.Model.StartIndex.Value;
				long? startIdx;
				if (!value.HasValue)
				{
					long? l = null;
					startIdx = l;
				}
				else
				{
					startIdx = new long?((long)value.GetValueOrDefault());
				}
				publicOperationRidesSearchQueryParametersDataContract6.StartIdx = startIdx;
			}
			else
			{
				// The default start is 1, so paging indexes are 1-based here.
				queryPrms.StartIdx = new long?((long)1);
			}
			// The end index follows the same int-to-long rule as the start index.
			if (base.Model.EndIndex.HasValue)
			{
				PublicOperationRidesSearchQueryParametersDataContract publicOperationRidesSearchQueryParametersDataContract7 = queryPrms;
				int? endIndex = base.Model.EndIndex.Value;
				long? endIdx;
				if (!endIndex.HasValue)
				{
					long? l1 = null;
					endIdx = l1;
				}
				else
				{
					endIdx = new long?((long)endIndex.GetValueOrDefault());
				}
				publicOperationRidesSearchQueryParametersDataContract7.EndIdx = endIdx;
			}
			else
			{
				// Without an end index the page ends at the DefaultGridPageSize app setting, so a
				// setting of "20" with the default start gives rows 1 to 20. int.Parse throws if
				// the setting is missing or not numeric.
				queryPrms.EndIdx = new long?((long)int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]));
			}
		}

		/// <summary>
		/// Handles a paging request for the results grid. It writes only the grid title and the
		/// grid HTML to the response, not the whole page.
		/// </summary>
		public virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			this.UpdateCurrentContextUrl();
			// The requested page is stored on the model before initialisation and grid state run,
			// so both later steps see the new page number.
			base.Model.PageNumber.Value = new int?(pageNumber);
			// The elements rendered below belong to the form tree, which this call builds when it
			// does not exist yet.
			this.InitializeFieldsPartial();
			this.SetGridState();
			using (HtmlTextWriter htmlTextWriter = new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
			{
				// The title is written before the grid, so the response carries the two fragments
				// in that order.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(htmlTextWriter);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(htmlTextWriter);
			}
		}

		/// <summary>
		/// Follows the same steps as RefreshMatchingResultsGrid but applies the custom search state
		/// and renders only the custom query grid.
		/// </summary>
		public virtual void RefreshCustomSearchGrid(int pageNumber)
		{
			this.UpdateCurrentContextUrl();
			base.Model.PageNumber.Value = new int?(pageNumber);
			this.InitializeFieldsPartial();
			this.SetCustomSearchGridState();
			using (HtmlTextWriter htmlTextWriter = new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
			{
				this._grdCustomQueryResultGrid.Render(htmlTextWriter);
			}
		}

		/// <summary>
		/// Copies the model's advanced-mode flag onto the widget first, so the rendered widget
		/// shows the current mode.
		/// </summary>
		public virtual void ResetSearchWidget()
		{
			this.UpdateSearchWidget();
			this.WriteSearchWidget();
		}

		/// <summary>
		/// Requires DisplayAdvancedParams to hold a value, because here it is read without the
		/// HasValue check that FillQueryParameters makes.
		/// </summary>
		public virtual void UpdateSearchWidget()
		{
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = base.Model.DisplayAdvancedParams.Value.Value;
		}

		/// <summary>
		/// The null check makes repeated calls cheap: the form tree is built once per controller
		/// instance and reused afterwards.
		/// </summary>
		protected virtual void InitializeFieldsPartial()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				this.InitializeMainTableRowMiddleCell1FormElement();
			}
		}

		/// <summary>
		/// Does not call InitializeFieldsPartial, so the form must already have been built by an
		/// earlier step.
		/// </summary>
		public virtual void WriteFieldsPartial()
		{
			using (HtmlTextWriter htmlTextWriter = new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
			{
				this._tblMainTableTrRowMiddleTdCell1TblForm.Render(htmlTextWriter);
			}
		}

		/// <summary>
		/// Renders only the search widget element; it assumes the widget already exists.
		/// </summary>
		public virtual void WriteSearchWidget()
		{
			using (HtmlTextWriter htmlTextWriter = new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(htmlTextWriter);
			}
		}

		/// <summary>
		/// Passes through the selection read by GetPerpectiveFoldersSelectedItem, which is null
		/// when no folder item is returned.
		/// </summary>
		private PublicOperationsRidesManagementControllerGenerated.PerpectiveFoldersEnum? GetSelectedPerspectiveFolder()
		{
			return this.GetPerpectiveFoldersSelectedItem();
		}

		/// <summary>
		/// Only folderLabel goes into the returned wrapper.
		/// </summary>
		private static IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}

		/// <summary>
		/// Returns the simple-search text box. The advanced text box is a separate field.
		/// </summary>
		private MVCViewElement GetAllWords2SearchElement()
		{
			return this._txtAllWords2Search;
		}

		/// <summary>
		/// The accessors with suffixes 1 to 4 each return the same advanced-search fields. Every
		/// set therefore hands out the same element instances, and a change to one field is seen by
		/// all callers.
		/// </summary>
		private MVCViewElement GetAllWords2SearchAdvancedElement1()
		{
			return this._txtAllWords2SearchAdvanced;
		}

		private MVCViewElement GetPublicOperationNameElement1()
		{
			return this._txtPublicOperationName;
		}

		private MVCViewElement GetPOCompanyCodeHiddenElement1()
		{
			return this._hdnPOCompanyCodeHidden;
		}

		private MVCViewElement GetPOCompanyCodeTextElement1()
		{
			return this._txtPOCompanyCodeText;
		}

		private MVCViewElement GetNameElement1()
		{
			return this._txtName;
		}

		private MVCViewElement GetDescriptionElement1()
		{
			return this._txtDescription;
		}

		private MVCViewElement GetPublishDateFromElement1()
		{
			return this._dtmbPublishDateFrom;
		}

		private MVCViewElement GetPublishDateToElement1()
		{
			return this._dtmbPublishDateTo;
		}

		private MVCViewElement GetRideCompanyCodeHiddenElement1()
		{
			return this._hdnRideCompanyCodeHidden;
		}

		private MVCViewElement GetRideCompanyCodeTextElement1()
		{
			return this._txtRideCompanyCodeText;
		}

		private MVCViewElement GetCategoryCodeHiddenElement1()
		{
			return this._hdnCategoryCodeHidden;
		}

		/// <summary>
		/// The search and advanced flag methods all return false, whatever the model holds.
		/// </summary>
		private static bool GetSearchFlag1()
		{
			return false;
		}

		private static bool GetSearchFlag2()
		{
			return false;
		}

		private static bool GetAdvancedFlag1()
		{
			return false;
		}

		private static bool GetAdvancedFlag2()
		{
			return false;
		}

		private MVCViewElement GetAllWords2SearchAdvancedElement2()
		{
			return this._txtAllWords2SearchAdvanced;
		}

		private MVCViewElement GetPublicOperationNameElement2()
		{
			return this._txtPublicOperationName;
		}

		private MVCViewElement GetPOCompanyCodeHiddenElement2()
		{
			return this._hdnPOCompanyCodeHidden;
		}

		private MVCViewElement GetPOCompanyCodeTextElement2()
		{
			return this._txtPOCompanyCodeText;
		}

		private MVCViewElement GetNameElement2()
		{
			return this._txtName;
		}

		private MVCViewElement GetDescriptionElement2()
		{
			return this._txtDescription;
		}

		private MVCViewElement GetPublishDateFromElement2()
		{
			return this._dtmbPublishDateFrom;
		}

		private MVCViewElement GetPublishDateToElement2()
		{
			return this._dtmbPublishDateTo;
		}

		private MVCViewElement GetRideCompanyCodeHiddenElement2()
		{
			return this._hdnRideCompanyCodeHidden;
		}

		private MVCViewElement GetRideCompanyCodeTextElement2()
		{
			return this._txtRideCompanyCodeText;
		}

		private MVCViewElement GetCategoryCodeHiddenElement2()
		{
			return this._hdnCategoryCodeHidden;
		}

		private static bool GetAdvancedFlag3()
		{
			return false;
		}

		private static bool GetAdvancedFlag4()
		{
			return false;
		}

		private static bool GetAdvancedFlag5()
		{
			return false;
		}

		/// <summary>
		/// The visibility methods return true rather than false. They are the only nullable-bool
		/// constants here, and both always hold a value.
		/// </summary>
		private static bool? GetAdvancedVisibility1()
		{
			return new bool?(true);
		}

		private static bool GetAdvancedFlag6()
		{
			return false;
		}

		private MVCViewElement GetAllWords2SearchAdvancedElement3()
		{
			return this._txtAllWords2SearchAdvanced;
		}

		private MVCViewElement GetPublicOperationNameElement3()
		{
			return this._txtPublicOperationName;
		}

		private MVCViewElement GetPOCompanyCodeHiddenElement3()
		{
			return this._hdnPOCompanyCodeHidden;
		}

		private MVCViewElement GetPOCompanyCodeTextElement3()
		{
			return this._txtPOCompanyCodeText;
		}

		private MVCViewElement GetNameElement3()
		{
			return this._txtName;
		}

		private MVCViewElement GetDescriptionElement3()
		{
			return this._txtDescription;
		}

		private MVCViewElement GetPublishDateFromElement3()
		{
			return this._dtmbPublishDateFrom;
		}

		private MVCViewElement GetPublishDateToElement3()
		{
			return this._dtmbPublishDateTo;
		}

		private MVCViewElement GetRideCompanyCodeHiddenElement3()
		{
			return this._hdnRideCompanyCodeHidden;
		}

		private MVCViewElement GetRideCompanyCodeTextElement3()
		{
			return this._txtRideCompanyCodeText;
		}

		private MVCViewElement GetCategoryCodeHiddenElement3()
		{
			return this._hdnCategoryCodeHidden;
		}

		private static bool? GetAdvancedVisibility2()
		{
			return new bool?(true);
		}

		private static bool GetAdvancedFlag7()
		{
			return false;
		}

		private MVCViewElement GetAllWords2SearchAdvancedElement4()
		{
			return this._txtAllWords2SearchAdvanced;
		}

		private MVCViewElement GetPublicOperationNameElement4()
		{
			return this._txtPublicOperationName;
		}

		private MVCViewElement GetPOCompanyCodeHiddenElement4()
		{
			return this._hdnPOCompanyCodeHidden;
		}

		private MVCViewElement GetPOCompanyCodeTextElement4()
		{
			return this._txtPOCompanyCodeText;
		}

		private MVCViewElement GetNameElement4()
		{
			return this._txtName;
		}

		private MVCViewElement GetDescriptionElement4()
		{
			return this._txtDescription;
		}

		private MVCViewElement GetPublishDateFromElement4()
		{
			return this._dtmbPublishDateFrom;
		}

		private MVCViewElement GetPublishDateToElement4()
		{
			return this._dtmbPublishDateTo;
		}

		private MVCViewElement GetRideCompanyCodeHiddenElement4()
		{
			return this._hdnRideCompanyCodeHidden;
		}

		private MVCViewElement GetRideCompanyCodeTextElement4()
		{
			return this._txtRideCompanyCodeText;
		}

		private MVCViewElement GetCategoryCodeHiddenElement4()
		{
			return this._hdnCategoryCodeHidden;
		}

		private static bool GetAdvancedFlag8()
		{
			return false;
		}

		private static bool GetAdvancedFlag9()
		{
			return false;
		}

		/// <summary>
		/// Holds the current result node so row-level checks can read it.
		/// </summary>
		private sealed class ResultRowContext
		{
			/// <summary>
			/// Must be assigned before IsActivationStateActive is called, because that method
			/// dereferences item.Value.
			/// </summary>
			public PublicOperationRidesSearchQueryResultSetModelValueNode item;

			public ResultRowContext()
			{
			}

			/// <summary>
			/// Returns true only when ActivationState holds a value equal to Active. A missing
			/// state gives false, so the result is never null despite the nullable return type.
			/// </summary>
			public bool? IsActivationStateActive()
			{
				return new bool?((!this.item.Value.ActivationState.HasValue ? false : this.item.Value.ActivationState.Value == RideRequestStatusDataContract.Active));
			}
		}
	}
}
