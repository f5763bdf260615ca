/*
 * Handles the search and reset buttons of the contract notice list and the helpers they use.
 * Search gets a from/to string for three date ranges from transformDateParams, turns each into a
 * BETWEEN filter, joins them with the filter params of the description box and every filter
 * element through And, and hands the combined filter to a MarketplaceSearchResultBuilder seeded
 * with the main category text. The built result is bound to ContractNoticesMvcComponent. Reset
 * calls clearSessionFilters on the grid and on each filter element, then runs the search handler,
 * so the grid is rebound from the cleared filters.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.BI.MvcLib.Common;
using System.Collections.Generic;
using Fenlalio.Common.Component.Logging;
using AlneDex.DataSheetManager.MetaModel;
using Fenlalio.CommonLibrary.Common.DataStructures;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.DataFilter;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.ReferenceData.Mvc.ViewElements.Chooser;
using Fenlalio.Common.Component.CommunicationManagement.TemplateManager.TemplateVariable;
using Fenlalio.Common.Component.CommunicationManagement.TemplateManager;
using Fenlalio.BI.NotificationManagement.Model.Queue;

using AlneDex.ProcurementProcedureProfile.Service.Tendering;
using AlneDex.MetaModels.Model.Marketplace;
using AlneDex.MetaModels.Model.Customers;
using AlneDex.Archive.Utils.Common.MetaModel;
using AlneDex.Marketplace.Model.DataStructures;
using AlneDex.Marketplace.Utils.Mvc.Controllers;
using AlneDex.Procurement.DataStructures;
using AlneDex.BLTemplate.Mvc.Common.ViewElements;
using AlneDex.CommonBusiness.Mvc.Common;
using AlneDex.ProcurementProcedureDocuments.MetaModel.DataZone;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Updater;
using AlneDex.Procurement.Marketplace.Model;
using AlneDex.Procurement.MarketplaceModel;
using AlneDex.Procurement.Model.Customers;
using AlneDex.Archive.Utils.Common.Mvc;
using AlneDex.Marketplace.Manager;
using AlneDex.Common.Utils.Banking.Currency;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DateTimeView;
using AlneDex.ProcurementProcedureProfile.Engine.Marketplace.Client;
using AlneDex.DataSheetManager.Common;
using AlneDex.DataSheetManager.Common.Reporting;
using AlneDex.DataSheetManager.Common.Data;
using AlneDex.DataSheetManager.Logic.ChangeApproval;
using AlneDex.DataSheetManager.Logic.Annex;
using AlneDex.Procurement.DataSheetManager.Model;
using AlneDex.Procurement.DataSheetModel.Enums;
using AlneDex.ProcurementProcedureDocuments.DataStructures;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.DataSheetManager.Mvc.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.ProcurementProcedureProfile.MetaModel.Tendering.Model;
using AlneDex.ProcurementProcedureProfile.Engine.Model;
using AlneDex.Marketplace.Model;
using AlneDex.Marketplace.Service;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.Component.Marketplace.MarketplaceProxy.ModelNames;
using Fenlalio.CommonLibrary.Component.Marketplace.MarketplaceProxy;
using Fenlalio.CommonLibrary.Component.Marketplace.MarketplaceProxy.Data;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class ContractNoticeManagementController : ContractNoticeManagementControllerGenerated
	{
		#region ==VE_Events==

		/// <summary>
		/// Method which handles the click event of the button _btnSearch
		/// </summary>
		private void _btnSearch_Click(Object sender, EventArgs args)
		{
			// Compute the date window strings first, because the three BETWEEN clauses below need
			// them before the filter chain is built.
			DateParams dates = transformDateParams();
			MarketplaceSearchResultBuilder builder = new MarketplaceSearchResultBuilder(this.sessionManager);
			// The builder gets the string form of the main category text element, not its filter
			// params; those are added separately through mainCategoryTextElement in the chain
			// below.
			builder.withMeavData(_txtMainCategoryText.ToString());
			// The filter starts from the description box params and adds one And per clause. Only
			// publish date, replies deadline and estimated opening date get BETWEEN clauses built
			// from DateParams; the Dr and Joue date boxes add only their own element filter
			// params.
			base.ContractNoticesMvcComponent.BindView(builder.build(_txtDescription.getFilterParams()
                                                    .And(FilterParams.Where(MarketplaceConstants.INSTANCE.PUBLISH_DATE, MarketplaceConstants.INSTANCE.BETWEEN, new List<string> { dates.PublishDateFrom, dates.PublishDateTo }))
                                                    .And(FilterParams.Where(MarketplaceConstants.INSTANCE.REPLIES_DEADLINE, MarketplaceConstants.INSTANCE.BETWEEN, new List<string> { dates.RepliesDeadlineFrom, dates.RepliesDeadlineTo }))
                                                    .And(FilterParams.Where(MarketplaceConstants.INSTANCE.ESTIMATED_OPENING_DATE, MarketplaceConstants.INSTANCE.BETWEEN, new List<string> { dates.EstimatedOpeningDateFrom, dates.EstimatedOpeningDateTo }))
                                                    .And(requestDescriptionElement().getFilterParams())
                                                    .And(mainCategoryTextElement().getFilterParams())
                                                    .And(mainCategoryHiddenElement().getFilterParams())
                                                    .And(regionElement().getFilterParams())
                                                    .And(requestStatusElement().getFilterParams())
                                                    .And(marketElement().getFilterParams())
                                                    .And(publishDateFromElement().getFilterParams())
                                                    .And(publishDateToElement().getFilterParams())
                                                    .And(repliesDeadlineFromElement().getFilterParams())
                                                    .And(repliesDeadlineToElement().getFilterParams())
                                                    .And(publishDateDrFromElement().getFilterParams())
                                                    .And(publishDateDrToElement().getFilterParams())
                                                    .And(publishDateJoueFromElement().getFilterParams())
                                                    .And(publishDateJoueToElement().getFilterParams())
                                                    .And(estimatedOpeningDateFromElement().getFilterParams())
                                                    .And(estimatedOpeningDateToElement().getFilterParams())));
		}

		#endregion

		protected void _btnResetFilters_Clicked(Object sender, EventArgs args)
		{
			// The grid component is cleared along with every filter element, so the search at the
			// end does not reuse the grid's stored filters.
			this.clearSessionFilters(ContractNoticesMvcComponent);
			this.clearSessionFilters(_txtDescription);
			this.clearSessionFilters(_txtRequestDescription);
			this.clearSessionFilters(_dtmbPublishDateFrom);
			this.clearSessionFilters(_dtmbPublishDateTo);
			this.clearSessionFilters(_dtmbRepliesDeadlineFrom);
			this.clearSessionFilters(_dtmbRepliesDeadlineTo);
			this.clearSessionFilters(_dtmbPublishDateDrFrom);
			this.clearSessionFilters(_dtmbPublishDateDrTo);
			this.clearSessionFilters(_dtmbPublishDateJoueFrom);
			this.clearSessionFilters(_dtmbPublishDateJoueTo);
			this.clearSessionFilters(_dtmbEstimatedOpeningDateFrom);
			this.clearSessionFilters(_dtmbEstimatedOpeningDateTo);
			this.clearSessionFilters(_txtMainCategoryText);
			this.clearSessionFilters(_hdnMainCategoryHidden);
			this.clearSessionFilters(_txtRequestStatus);
			this.clearSessionFilters(_txtRegion);
			this.clearSessionFilters(_txtMarket);
			// Reuses the search handler with the same sender and args, so the grid is rebound with
			// filters built from the now-cleared elements instead of keeping stale results.
			_btnSearch_Click(sender, args);
		}

		#region ==Helper_Methods==

		/// <summary>
		/// Method which checks if the emmiter type of the current notice is notice
		/// </summary>
		private Boolean _isEmmitterTypeNotice(TenderingNoticeDetailsModel tnModel)
		{
			// Delegates entirely to the model, so a null tnModel throws NullReferenceException
			// here.
			return tnModel.isNotice();
		}

		/// <summary>
		/// Each accessor from here down returns its field typed as MVCViewElement, so the search
		/// chain can call getFilterParams on them in the same way.
		/// </summary>
		private MVCViewElement requestDescriptionElement()
		{
			return _txtRequestDescription;
		}

		private MVCViewElement mainCategoryHiddenElement()
		{
			return _hdnMainCategoryHidden;
		}

		private MVCViewElement mainCategoryTextElement()
		{
			return _txtMainCategoryText;
		}

		private MVCViewElement regionElement()
		{
			return _txtRegion;
		}

		private MVCViewElement requestStatusElement()
		{
			return _txtRequestStatus;
		}

		private MVCViewElement marketElement()
		{
			return _txtMarket;
		}

		private MVCViewElement publishDateFromElement()
		{
			return _dtmbPublishDateFrom;
		}

		private MVCViewElement publishDateToElement()
		{
			return _dtmbPublishDateTo;
		}

		private MVCViewElement repliesDeadlineFromElement()
		{
			return _dtmbRepliesDeadlineFrom;
		}

		private MVCViewElement repliesDeadlineToElement()
		{
			return _dtmbRepliesDeadlineTo;
		}

		private MVCViewElement publishDateDrFromElement()
		{
			return _dtmbPublishDateDrFrom;
		}

		private MVCViewElement publishDateDrToElement()
		{
			return _dtmbPublishDateDrTo;
		}

		private MVCViewElement publishDateJoueFromElement()
		{
			return _dtmbPublishDateJoueFrom;
		}

		private MVCViewElement publishDateJoueToElement()
		{
			return _dtmbPublishDateJoueTo;
		}

		private MVCViewElement estimatedOpeningDateFromElement()
		{
			return _dtmbEstimatedOpeningDateFrom;
		}

		private MVCViewElement estimatedOpeningDateToElement()
		{
			return _dtmbEstimatedOpeningDateTo;
		}

		/// <summary>
		/// For each of the three ranges, the lower bound depends on the From box's sort text and
		/// the upper bound on the To box's sort text. The comparisons are exact, case-sensitive
		/// string matches, so any other text, including empty, falls through to the constant.
		/// </summary>
		private DateParams transformDateParams()
		{
			// The dictionary is keyed by box instance, and Add throws ArgumentException on a
			// repeated key, so the six boxes must be distinct objects.
			IDictionary<DateTimeBoundaryView, string> dict = new Dictionary<DateTimeBoundaryView, string>();
			// Example: with sort text "descending", the lower bound is the current server time in
			// the client time zone, e.g. now, and a search then covers only dates from now on.
			// Otherwise the lower bound is Constants.MIDNIGHT_TIME.
			dict.Add(_dtmbPublishDateFrom, (_dtmbPublishDateFrom.SortView.Text == "descending") ? Utils.getCurrentServerTimeInClientTimeZone().ToString() : Constants.MIDNIGHT_TIME);
			// With sort text "ascending", the upper bound is 31 December 2100 converted to the
			// client time zone. Otherwise it is Constants.MAX_TIME. A From box set to "descending"
			// with an empty To box gives a window from now to MAX_TIME.
			dict.Add(_dtmbPublishDateTo, (_dtmbPublishDateTo.SortView.Text == "ascending") ? Utils.getTimeInClientTimeZone(new DateTime(2100, 12, 31)).ToString() : Constants.MAX_TIME);
			// Same rule as the publish date lower bound, applied to the replies deadline From box.
			dict.Add(_dtmbRepliesDeadlineFrom, (_dtmbRepliesDeadlineFrom.SortView.Text == "descending") ? Utils.getCurrentServerTimeInClientTimeZone().ToString() : Constants.MIDNIGHT_TIME);
			// Same rule as the publish date upper bound, applied to the replies deadline To box.
			dict.Add(_dtmbRepliesDeadlineTo, (_dtmbRepliesDeadlineTo.SortView.Text == "ascending") ? Utils.getTimeInClientTimeZone(new DateTime(2100, 12, 31)).ToString() : Constants.MAX_TIME);
			// Same rule as the publish date lower bound, applied to the estimated opening date
			// From box.
			dict.Add(_dtmbEstimatedOpeningDateFrom, (_dtmbEstimatedOpeningDateFrom.SortView.Text == "descending") ? Utils.getCurrentServerTimeInClientTimeZone().ToString() : Constants.MIDNIGHT_TIME);
			// Same rule as the publish date upper bound, applied to the estimated opening date To
			// box.
			dict.Add(_dtmbEstimatedOpeningDateTo, (_dtmbEstimatedOpeningDateTo.SortView.Text == "ascending") ? Utils.getTimeInClientTimeZone(new DateTime(2100, 12, 31)).ToString() : Constants.MAX_TIME);

			// Each property is read back from the dictionary by its own box, so every field of the
			// result is set and none is left null by this method.
			return new DateParams()
			{
				PublishDateFrom = dict[_dtmbPublishDateFrom],
				PublishDateTo = dict[_dtmbPublishDateTo],
				RepliesDeadlineFrom = dict[_dtmbRepliesDeadlineFrom],
				RepliesDeadlineTo = dict[_dtmbRepliesDeadlineTo],
				EstimatedOpeningDateFrom = dict[_dtmbEstimatedOpeningDateFrom],
				EstimatedOpeningDateTo = dict[_dtmbEstimatedOpeningDateTo]
			};
		}

		/// <summary>
		/// A value type that carries the six bound strings from transformDateParams to the search
		/// handler. Every bound stays a string because the BETWEEN filters take a list of strings.
		/// </summary>
		private struct DateParams
		{
			public String PublishDateFrom { get; set; }
			public String PublishDateTo { get; set; }
			public String RepliesDeadlineFrom { get; set; }
			public String RepliesDeadlineTo { get; set; }
			public String EstimatedOpeningDateFrom { get; set; }
			public String EstimatedOpeningDateTo { get; set; }
		}

		#endregion
	}
}
