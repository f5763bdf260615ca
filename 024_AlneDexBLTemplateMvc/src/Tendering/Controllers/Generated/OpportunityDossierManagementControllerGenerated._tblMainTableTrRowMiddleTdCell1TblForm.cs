/*
 * Builds the opportunity dossier search query from the page model and writes parts of the
 * management page back into the response as HTML. FillQueryParameters copies the model's search
 * criteria into a data contract. Text filters are trimmed and, when advanced parameters apply,
 * wrapped in % markers. The current perspective then adds one fixed filter, and the paging window
 * falls back to 1–10. The Refresh and Write methods first make sure the form elements exist, then
 * apply grid or widget state, then render into ControllerContext.HttpContext.Response.Output. The
 * Extensibility region returns the form's input elements and the selected perspective folder.
 */
using System;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Structures;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using static Fenlalio.CommonLibrary.MvcLib.STS.UserContext;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Generated;

using AlneDex.BLTemplate.Mvc.Tendering.Resources;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using vcebase = Fenlalio.CommonLibrary.MvcBase;
using vcelib = Fenlalio.CommonLibrary.MvcLib;
using hems = AlneDex.Mvc.Marketplace.Tendering.Models;
using whcs = AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDossierManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<OpportunityDossierManagementModel>
	{
		/// <summary>
		/// This table field also marks whether the form has been built. InitializeFieldsPartial
		/// builds the elements only while it is null. The other element fields below are expected
		/// to be filled by that same build.
		/// </summary>
		protected vcelib::ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
		protected vcelib::ViewElements.Elements.MVCViewTextBox _txtAllWords2Search;
		protected vcelib::ViewElements.Elements.MVCViewTextBox _txtAllWords2SearchAdvanced;
		protected vcelib::ViewElements.Elements.MVCViewTextBox _txtUniqueIdentifier;
		protected vcelib::ViewElements.Elements.MVCViewTextBox _txtReference;
		protected vcelib::ViewElements.Elements.MVCViewTextBox _txtName;
		protected vcelib::ViewElements.Elements.MVCViewTextBox _txtDescription;
		protected vcelib::ViewElements.Elements.MVCViewTextBox _txtProcedureProfileLabel;
		protected vcelib::ViewElements.Elements.MVCViewTextBox _txtManagingAuthorityCompanyName;
		protected vcelib::ViewElements.Elements.MVCViewTextBox _txtLocation;
		protected vcelib::ViewElements.Elements.MVCViewDateTimeBox _dtmbReplySubmissionDeadlineFrom;
		protected vcelib::ViewElements.Elements.MVCViewDateTimeBox _dtmbReplySubmissionDeadlineTo;
		protected vcelib::ViewElements.Elements.MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
		/// <summary>
		/// Holds results of a custom query and is rendered only by RefreshCustomSearchGrid,
		/// separately from the standard result grid above.
		/// </summary>
		protected vcebase::ViewElements.MVCViewDynamicGrid _grdCustomQueryResultGrid;
		
		/// <summary>
		/// Fills queryPrms in place and returns nothing. Model.SearchCriteria.Value is dereferenced
		/// throughout, so the search criteria must be present before this is called.
		/// </summary>
		protected virtual void FillQueryParameters(whcs::OpportunityDossierSearchQueryParametersDataContract queryPrms)
		{
			// The free-text search term is applied in every mode, only trimmed and not wrapped in
			// % markers.
			if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}
			// Field-level filters apply only when a folder is selected or advanced parameters are
			// shown. Otherwise any values the user typed into those fields are not sent in the
			// query.
			if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
			{
				// Each text filter is trimmed and wrapped in % on both sides, e.g. " AB12 "
				// becomes "%AB12%". Empty filters are skipped, so the contract keeps whatever
				// value it had.
				if (((hems.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).UniqueIdentifier.HasValue)
				{
					((whcs.Generated.OpportunityDossierSearchQueryParametersDataContractGenerated)queryPrms).UniqueIdentifier = string.Format("%{0}%", ((hems.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).UniqueIdentifier.Value.Trim());
				}
				if (((hems.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Reference.HasValue)
				{
					((whcs.Generated.OpportunityDossierSearchQueryParametersDataContractGenerated)queryPrms).Reference = string.Format("%{0}%", ((hems.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Reference.Value.Trim());
				}
				if (((hems.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Name.HasValue)
				{
					((whcs.Generated.OpportunityDossierSearchQueryParametersDataContractGenerated)queryPrms).Name = string.Format("%{0}%", ((hems.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Name.Value.Trim());
				}
				if (((hems.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Description.HasValue)
				{
					((whcs.Generated.OpportunityDossierSearchQueryParametersDataContractGenerated)queryPrms).Description = string.Format("%{0}%", ((hems.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Description.Value.Trim());
				}
				if (((hems.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).ProcedureProfileLabel.HasValue)
				{
					((whcs.Generated.OpportunityDossierSearchQueryParametersDataContractGenerated)queryPrms).ProcedureProfileLabel = string.Format("%{0}%", ((hems.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).ProcedureProfileLabel.Value.Trim());
				}
				if (((hems.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).ManagingAuthorityCompanyName.HasValue)
				{
					((whcs.Generated.OpportunityDossierSearchQueryParametersDataContractGenerated)queryPrms).ManagingAuthorityCompanyName = string.Format("%{0}%", ((hems.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).ManagingAuthorityCompanyName.Value.Trim());
				}
				// Unlike the text filters, the deadline range, creation date range and BaseState
				// that follow are copied without a HasValue check, so whatever .Value holds is
				// assigned.
				if (((hems.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Location.HasValue)
				{
					((whcs.Generated.OpportunityDossierSearchQueryParametersDataContractGenerated)queryPrms).Location = string.Format("%{0}%", ((hems.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Location.Value.Trim());
				}
				((whcs.Generated.OpportunityDossierSearchQueryParametersDataContractGenerated)queryPrms).ReplySubmissionDeadlineFrom = ((hems.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).ReplySubmissionDeadlineFrom.Value;
				((whcs.Generated.OpportunityDossierSearchQueryParametersDataContractGenerated)queryPrms).ReplySubmissionDeadlineTo = ((hems.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).ReplySubmissionDeadlineTo.Value;
				((whcs.Generated.OpportunityDossierSearchQueryParametersDataContractGenerated)queryPrms).CreateDateFrom = ((hems.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateFrom.Value;
				((whcs.Generated.OpportunityDossierSearchQueryParametersDataContractGenerated)queryPrms).CreateDateTo = ((hems.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateTo.Value;
				((whcs.Generated.OpportunityDossierSearchQueryParametersDataContractGenerated)queryPrms).BaseState = ((hems.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).BaseState.Value;
			}
			((whcs.Generated.OpportunityDossierSearchQueryParametersDataContractGenerated)queryPrms).OrderParam = ((hems.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value;
			((whcs.Generated.OpportunityDossierSearchQueryParametersDataContractGenerated)queryPrms).CompanyCode = vcelib::STS.UserContext.CurrentUserContext.CurrentCompanyCode;
			// OrderParam and the current user's company code have already been set for every
			// search, inside or outside advanced mode. The switch now adds a single filter tied to
			// the perspective. A perspective not listed here adds no filter.
			switch (Model.CurrentPerspective)
			{
			    case OpportunityDossierManagementPerspectiveEnum.NewOpportunityDossiers:
			        queryPrms.IsRead = false;
			        break;
			    case OpportunityDossierManagementPerspectiveEnum.ViewedOpportunityDossiers:
			        queryPrms.IsRead = true;
			        break;
			    case OpportunityDossierManagementPerspectiveEnum.RepliedOpportunityDossiers:
			        queryPrms.HasSubmittedReplies = true;
			        break;
			    case OpportunityDossierManagementPerspectiveEnum.AwardedOpportunityDossiers:
			        queryPrms.HasFinishedSalesContract = true;
			        break;
			    case OpportunityDossierManagementPerspectiveEnum.LeadsOpportunityDossiers:
			        queryPrms.Source = whcs::OpportunitySourceDataContract.LeadFile;
			        break;
			    case OpportunityDossierManagementPerspectiveEnum.ManualOpportunityDossiers:
			        queryPrms.Source = whcs::OpportunitySourceDataContract.Manual;
			        break;
			    case OpportunityDossierManagementPerspectiveEnum.ActiveOpportunityDossiers:
			        // Setting BaseState here replaces any state taken from the advanced criteria
			        // above, so in this perspective the user's own state choice has no effect.
			        queryPrms.BaseState = whcs::OpportunityDossierStateDataContract.Active;
			        break;
			    case OpportunityDossierManagementPerspectiveEnum.DeclinedOpportunityDossiers:
			        queryPrms.BaseState = whcs::OpportunityDossierStateDataContract.Declined;
			        break;
			    case OpportunityDossierManagementPerspectiveEnum.Favorite:
			        queryPrms.CompanyCode = vcelib::STS.UserContext.CurrentUserContext.CurrentCompanyCode;
			        // The favorite view is limited to starred dossiers within the current company.
			        queryPrms.Starred = true;
			        break;
			}
			// When the model has no paging bounds, the window is 1 to 10. For example, with both
			// indices empty, StartIdx = 1 and EndIdx = 10.
			if (Model.StartIndex.HasValue)
			{
				queryPrms.StartIdx = Model.StartIndex.Value;
			}
			else
			{
				queryPrms.StartIdx = 1L;
			}
			if (Model.EndIndex.HasValue)
			{
				queryPrms.EndIdx = Model.EndIndex.Value;
			}
			else
			{
				queryPrms.EndIdx = 10L;
			}
		}
		
		/// <summary>
		/// Re-renders the result grid for one page. The page number is stored before the form is
		/// initialized and the grid state is set, so the grid is built for the requested page. The
		/// title span is written before the grid into the same response output.
		/// </summary>
		public virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			UpdateCurrentContextUrl();
			Model.PageNumber.Value = pageNumber;
			InitializeFieldsPartial();
			SetGridState();
			using (var w = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(w);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(w);
			}
		}
		/// <summary>
		/// Works like RefreshMatchingResultsGrid but uses the custom-search grid state and writes
		/// only the dynamic grid, with no title.
		/// </summary>
		public virtual void RefreshCustomSearchGrid(int pageNumber)
		{
			UpdateCurrentContextUrl();
			Model.PageNumber.Value = pageNumber;
			InitializeFieldsPartial();
			SetCustomSearchGridState();
			using (var w = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_grdCustomQueryResultGrid.Render(w);
			}
		}
		/// <summary>
		/// The widget is updated before it is written, so the rendered markup reflects the current
		/// DisplayAdvancedParams setting.
		/// </summary>
		public virtual void ResetSearchWidget()
		{
			UpdateSearchWidget();
			WriteSearchWidget();
		}
		public virtual void UpdateSearchWidget()
		{
			// The advanced flag is read through two wrapper levels, Value.Value, so
			// DisplayAdvancedParams must carry a value when this runs.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
		}
		
		/// <summary>
		/// Builds the form elements at most once per controller instance. Later calls see the table
		/// already set and leave the existing elements as they are.
		/// </summary>
		protected virtual void InitializeFieldsPartial()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				InitializeMainTableRowMiddleCell1FormElement();
			}
		}
		
		/// <summary>
		/// Renders the table field without a null check, so InitializeFieldsPartial, or another
		/// call that builds the form, must run first or this throws.
		/// </summary>
		public virtual void WriteFieldsPartial()
		{
			using (var w = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblForm.Render(w);
			}
		}
		/// <summary>
		/// Writes only the search widget, in whatever state UpdateSearchWidget last gave it.
		/// </summary>
		public virtual void WriteSearchWidget()
		{
			using (var w = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(w);
			}
		}
		
		#region Extensibility

		/// <summary>
		/// Passes through the nullable folder selection from GetPerpectiveFoldersSelectedItem
		/// unchanged.
		/// </summary>
		private OpportunityDossierManagementControllerGenerated.PerpectiveFoldersEnum? GetSelectedPerpectiveFolder()
		{
			return GetPerpectiveFoldersSelectedItem();
		}
		
		/// <summary>
		/// Returns the given label wrapped in a StringValueWrapper unchanged.
		/// </summary>
		private static IValueWrapper<string> GetPerpectiveFolderLabel(string folderName, string folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}
		
		/// <summary>
		/// This getter and the ones after it return the form's input fields as base view elements.
		/// They return null until the form has been built by InitializeFieldsPartial.
		/// </summary>
		private vcelib::ViewElements.MVCViewElement GetAllWords2SearchElement()
		{
			return _txtAllWords2Search;
		}
		
		private vcelib::ViewElements.MVCViewElement GetAllWords2SearchAdvancedElement()
		{
			return _txtAllWords2SearchAdvanced;
		}
		
		private vcelib::ViewElements.MVCViewElement GetUniqueIdentifierElement()
		{
			return _txtUniqueIdentifier;
		}
		
		private vcelib::ViewElements.MVCViewElement GetReferenceElement()
		{
			return _txtReference;
		}
		
		private vcelib::ViewElements.MVCViewElement GetNameElement()
		{
			return _txtName;
		}
		
		private vcelib::ViewElements.MVCViewElement GetDescriptionElement()
		{
			return _txtDescription;
		}
		
		private vcelib::ViewElements.MVCViewElement GetProcedureProfileLabelElement()
		{
			return _txtProcedureProfileLabel;
		}
		
		private vcelib::ViewElements.MVCViewElement GetManagingAuthorityCompanyNameElement()
		{
			return _txtManagingAuthorityCompanyName;
		}
		
		private vcelib::ViewElements.MVCViewElement GetLocationElement()
		{
			return _txtLocation;
		}
		
		private vcelib::ViewElements.MVCViewElement GetReplySubmissionDeadlineFromElement()
		{
			return _dtmbReplySubmissionDeadlineFrom;
		}
		
		private vcelib::ViewElements.MVCViewElement GetReplySubmissionDeadlineToElement()
		{
			return _dtmbReplySubmissionDeadlineTo;
		}
		#endregion Extensibility
	}
}

#pragma warning restore CS1591
