/*
 * Builds part of the view-element tree for the opportunity dossier work area: a cell in a bidder
 * row that holds a link opening a reply-detail modal, and the announcements widget row down to the
 * first cell of its filter table. Each Initialize method creates one element, gives it this
 * controller, an id and its parent, sets display properties, then calls the next method down and
 * adds what it returns, so the tree is built top-down by nested calls. Ids are built from the
 * widget row index and, inside the bidder list, the bidder row index, so repeated rows get
 * distinct ids. Visibility rules are lambdas that read Model and the row item when invoked, while
 * trigger arguments read Model at once, when the element is built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MetaModels.Core;
using Fenlalio.CommonLibrary.Entity;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Builders;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Columns;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.BI.MvcLib.ViewElements.Elements;



using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Marketplace.References.Models;

using NeWa=AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Res=AlneDex.BLTemplate.Mvc.Tendering.Resources;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.Mvc.Community.References.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDossierWorkAreaControllerGenerated: NeWa.ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
	{
/// <summary>
/// Builds the second cell of a bidder row inside the repliers-list widget and puts the reply-detail
/// link in it; both row indexes are passed down so the link id matches this row.
/// </summary>
public virtual MVCViewTableCell InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElementsRow1Cell2Element(MVCViewElement parent, ProcedureBiddersRepliesListItemModelValueNode biddersListItem, int rowIdxBiddersList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
{
		MVCViewTableCell ts;
		MVCViewLink us;

		var tdCell2 = new MVCViewTableCell((String)null);
		tdCell2.Controller = this;
		// For example, rowIdxWidgets 2 and rowIdxBiddersList 5 give
		// "trWidgetRepliersList_2_tdCell1_..._trRow1_5_tdCell2"; the bidder index sits after
		// trRow1, not at the end of the widget prefix.
		tdCell2.Id = $"trWidgetRepliersList_{rowIdxWidgets}_tdCell1_sumRepliersList_tblBiddersList_rptBiddersList_rpteElements_trRow1_{rowIdxBiddersList}_tdCell2";
		tdCell2.CssClass = "SummaryWidgetLinkContainer NoBreakLine";
		// The cell shows only when the bidder item has received envelope ids and the model flag is
		// true; because && short-circuits, the flag's nullable value is unwrapped only after the
		// first test passes.
		tdCell2.IsVisible =
				new DelegateValueWrapper<Boolean?>(() => (biddersListItem.Value.ReceivedEnvelopesIds.HasValue && Model.IsInBiddersRepliesList.Value.Value));
		tdCell2.ParentElement =parent;
		ts = tdCell2;
		// The collection has to exist before the Add below, and the link receives this cell as its
		// parent.
		ts.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		us = InitializeViewReplyDetailP3GenElement(ts, biddersListItem, rowIdxBiddersList, item, rowIdxWidgets);
		ts.ChildElements.Add(us);

		return tdCell2;
}

/// <summary>
/// Builds the "View" link for one bidder row; a click opens that reply's detail page in a modal
/// dialog.
/// </summary>
public virtual MVCViewLink InitializeViewReplyDetailP3GenElement(MVCViewElement parent, ProcedureBiddersRepliesListItemModelValueNode biddersListItem, int rowIdxBiddersList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
{

		MVCViewLink us;
		// One wrapper object is shared by HelpText, Title and Text, so all three show the same
		// string.
		StringValueWrapper texttooltipparam = new StringValueWrapper("View");
		var lnkViewReplyDetailP3Gen = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierWorkArea.lnkViewReplyDetailP3Gen@@");
		lnkViewReplyDetailP3Gen.Controller = this;
		// For example, widget row 2 and bidder row 5 give "lnkViewReplyDetailP3Gen_2_5"; here the
		// widget index comes first.
		lnkViewReplyDetailP3Gen.Id = $"lnkViewReplyDetailP3Gen_{rowIdxWidgets}_{rowIdxBiddersList}";
		lnkViewReplyDetailP3Gen.ParentElement =parent;
		lnkViewReplyDetailP3Gen.HelpText = texttooltipparam;
		lnkViewReplyDetailP3Gen.Title = texttooltipparam;
		lnkViewReplyDetailP3Gen.Text = texttooltipparam;
		lnkViewReplyDetailP3Gen.OpenInNewWindow = 
				new DelegateValueWrapper<Boolean>(() => (false));
		us = lnkViewReplyDetailP3Gen;
		// When Text is a format wrapper, each of its values becomes an entry with an empty key,
		// and a value with none becomes an empty string; the list is serialized into the
		// data-sentencevalues HTML attribute.
		if (us.Text is StringFormatValueWrapper)
		{
			var texttooltipparamvalues = new List<object>();
			var sfvw = us.Text as StringFormatValueWrapper;
			foreach (var item1 in sfvw.Values)
			{
				texttooltipparamvalues.Add(new { key = String.Empty, value = item1.HasValue ? item1.Value : String.Empty});
			}
			us.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(texttooltipparamvalues);
		}
		// The modal loads BiddersRepliesListItemsDetail/Index in this area at 750 by 550 with an
		// iframe scroll bar, and itemId is the bidder item's Id, read now while the trigger is
		// built. Esc does not close it, ModalClose is set and the title is shown.
		us.OnClick.Add(
				new MVCViewElementOpenPageInModalDialogBoxTrigger
				{
					ModalDialogId = "ViewReplyDetailModal",
					DialogHeight = 550,
					DialogWidth = 750,
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,
					AreaName = AREA_NAME,
					ControllerName = "BiddersRepliesListItemsDetail",
					ActionName = "Index",
					Arguments = new MVCViewArgumentCollection
					(
						new MVCViewArgument
						{
							Name = "itemId",
							Value = biddersListItem.Value.Id
						}
					)
				});

		// The action key passed here names the same controller and action as the trigger above, so
		// the two must change together.
		base.GetServiceActionConfiguration(new List<String>{"BiddersRepliesListItemsDetail.Index"}, us);

		return lnkViewReplyDetailP3Gen;
}



/// <summary>
/// Builds the announcements widget row for widget index rowIdxWidgets; it has a single cell, which
/// holds the summary widget.
/// </summary>
public virtual MVCViewTableRow InitializeWidgetAnnouncementsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
{
		MVCViewTableRow ts;
		MVCViewTableCell vs;

		var trWidgetAnnouncements = new MVCViewTableRow((String)null);
		trWidgetAnnouncements.Controller = this;
		trWidgetAnnouncements.Id = $"trWidgetAnnouncements_{rowIdxWidgets}";
		trWidgetAnnouncements.ParentElement =parent;
		ts = trWidgetAnnouncements;
		ts.Cells = new MVCViewTableCellCollection();
		vs = InitializeWidgetAnnouncementsCell1Element(ts, item, rowIdxWidgets);
		ts.Cells.Add(vs);

		return trWidgetAnnouncements;
}

public virtual MVCViewTableCell InitializeWidgetAnnouncementsCell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
{
		MVCViewTableCell ts;
		MVCViewSummaryWidget us;

		var tdCell1 = new MVCViewTableCell((String)null);
		tdCell1.Controller = this;
		tdCell1.Id = $"trWidgetAnnouncements_{rowIdxWidgets}_tdCell1";
		tdCell1.ParentElement =parent;
		ts = tdCell1;
		ts.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		us = InitializeWidgetAnnouncementsCell1AnnouncementsElement(ts, item, rowIdxWidgets);
		ts.ChildElements.Add(us);

		return tdCell1;
}

/// <summary>
/// Builds a 300px summary widget titled "Announcements". Its content starts open, it has no
/// elevator, and its children are the filter table and then a padding div.
/// </summary>
public virtual MVCViewSummaryWidget InitializeWidgetAnnouncementsCell1AnnouncementsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
{

		StringValueWrapper texttooltiptextparam = new StringValueWrapper("Announcements");
		MVCViewSummaryWidget ws;
		MVCViewTable ys;
		MVCViewDiv ats;

		var sumAnnouncements = new MVCViewSummaryWidget("BusinessLine.Tendering.OpportunityDossierWorkArea.trWidgetAnnouncements@_tdCell1_sumAnnouncements");
		sumAnnouncements.Controller = this;
		sumAnnouncements.Id = $"trWidgetAnnouncements_{rowIdxWidgets}_tdCell1_sumAnnouncements";
		sumAnnouncements.Width = Unit.Parse("300px");
		sumAnnouncements.ParentElement =parent;
		sumAnnouncements.HelpText = texttooltiptextparam;
		sumAnnouncements.Title = texttooltiptextparam;
		ws = sumAnnouncements;
		ws.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		ws.WidgetTitle = new StringValueWrapper("Announcements");
		ws.UseElevator = BooleanValueWrapper.FALSE;
		ws.ShowTitle = BooleanValueWrapper.TRUE;
		ws.ContentStartsClosed = new BooleanValueWrapper(false);
		ws.OpenContentPosition = SummaryWidgetOpenContentPosition.Default;
		// "See more" redirects to MessageBoxManagement/Index in the Messages area for the
		// Marketplace release. The message box id and the current dossier's unique identifier are
		// read from Model once, when this trigger is built, not on each click.
		ws.SeeMore.OnClick.Add(
			new MVCViewElementRedirectToActionTrigger
			{
				Controller = this,
				AreaName = "Messages",
				ControllerName = "MessageBoxManagement",
				ActionName = "Index",
				ReleaseName = "Marketplace",
				Arguments = new MVCViewArgumentCollection
				(
					new MVCViewArgument
					{
						Name = "messageBoxId",
						Value = Model.AnnouncementsMsgBoxId
					},
					new MVCViewArgument
					{
						Name = "opportunityDossierUniqueIdentifier",
						Value = Model.CurrentDossier.Value.UniqueIdentifier
					}
				)
			}
		);

		// The configuration call gets the SeeMore element, not the widget, because the redirect
		// trigger sits on SeeMore.
		base.GetServiceActionConfiguration(new List<String>{"MessageBoxManagement.Index"}, ws.SeeMore);
		// Children are added in this order, filter table first and padding second, and that order
		// is their order in ChildElements.
		ys = InitializeWidgetAnnouncementsCell1AnnouncementsAnnouncementsFilterTableElement(ws, item, rowIdxWidgets);
		ws.ChildElements.Add(ys);
		ats = InitializeWidgetAnnouncementsCell1AnnouncementsPaddingElement(ws, item, rowIdxWidgets);
		ws.ChildElements.Add(ats);

		return sumAnnouncements;
}

public virtual MVCViewTable InitializeWidgetAnnouncementsCell1AnnouncementsAnnouncementsFilterTableElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
{
		MVCViewTable ts;
		MVCViewTableRow us;

		var tblAnnouncementsFilterTable = new MVCViewTable((String)null);
		tblAnnouncementsFilterTable.Controller = this;
		tblAnnouncementsFilterTable.Id = $"trWidgetAnnouncements_{rowIdxWidgets}_tdCell1_sumAnnouncements_tblAnnouncementsFilterTable";
		tblAnnouncementsFilterTable.CssClass = "FullWidth";
		// The filter table shows only when there is more than one contract notice node: with a
		// count of 1 the lambda returns false and it stays hidden, with 2 it shows.
		tblAnnouncementsFilterTable.IsVisible =
				new DelegateValueWrapper<Boolean?>(() => ( Model.ContractNotices.Value.ChildNodesCount > 1));
		tblAnnouncementsFilterTable.ParentElement =parent;
		ts = tblAnnouncementsFilterTable;
		ts.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		us = InitializeWidgetAnnouncementsCell1AnnouncementsAnnouncementsFilterTableRow1Element(ts, item, rowIdxWidgets);
		ts.ChildElements.Add(us);

		return tblAnnouncementsFilterTable;
}

/// <summary>
/// Builds the single row of the filter table; cell 1 is added before cell 2, which fixes their
/// left-to-right order in Cells.
/// </summary>
public virtual MVCViewTableRow InitializeWidgetAnnouncementsCell1AnnouncementsAnnouncementsFilterTableRow1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
{
		MVCViewTableRow ts;
		MVCViewTableCell us, vs;

		var trRow1 = new MVCViewTableRow((String)null);
		trRow1.Controller = this;
		trRow1.Id = $"trWidgetAnnouncements_{rowIdxWidgets}_tdCell1_sumAnnouncements_tblAnnouncementsFilterTable_trRow1";
		trRow1.ParentElement =parent;
		ts = trRow1;
		ts.Cells = new MVCViewTableCellCollection();
		us = InitializeWidgetAnnouncementsCell1AnnouncementsAnnouncementsFilterTableRow1Cell1Element(ts, item, rowIdxWidgets);
		ts.Cells.Add(us);
		vs = InitializeWidgetAnnouncementsCell1AnnouncementsAnnouncementsFilterTableRow1Cell2Element(ts, item, rowIdxWidgets);
		ts.Cells.Add(vs);

		return trRow1;
}

/// <summary>
/// Builds the first filter cell, which wraps the announcements filter select; the select receives
/// this cell as its parent and the same widget row index.
/// </summary>
public virtual MVCViewTableCell InitializeWidgetAnnouncementsCell1AnnouncementsAnnouncementsFilterTableRow1Cell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
{
		MVCViewTableCell ts;
		MVCViewSelect us;

		var tdCell1 = new MVCViewTableCell((String)null);
		tdCell1.Controller = this;
		tdCell1.Id = $"trWidgetAnnouncements_{rowIdxWidgets}_tdCell1_sumAnnouncements_tblAnnouncementsFilterTable_trRow1_tdCell1";
		tdCell1.ParentElement =parent;
		ts = tdCell1;
		ts.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		us = InitializeAnnouncementsFilterSelectElement(ts, item, rowIdxWidgets);
		ts.ChildElements.Add(us);

		return tdCell1;
}
	}
}
