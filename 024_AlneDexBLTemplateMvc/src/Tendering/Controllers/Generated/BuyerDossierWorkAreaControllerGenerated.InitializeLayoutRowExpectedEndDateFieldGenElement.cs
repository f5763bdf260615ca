/*
 * Builds one part of a buyer dossier work area's view tree. It creates a read-only date-time box
 * for the model's expected auction end date, a table row holding a line break and a link that
 * opens the e-auction in a new window, and a negotiation requests summary widget whose body shows
 * a "No negotiations" message when the list is absent or empty. Each Initialize method creates one
 * element, sets its Controller to this controller and its ParentElement to the element it
 * receives, and container methods call their child methods in order and add the results to Cells
 * or ChildElements. Every id embeds rowIdxWidgets, so repeated widget rows get distinct ids: row 3
 * gives "trWidgetNegotiationRequests_3", for example.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ModalDialog;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;


using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Communication;
using Fenlalio.CommonLibrary.MetaModels;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ModalDialog;

using Fenlalio.CommonLibrary.MvcLib.Utilities;


using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.EntitiesBase;

using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Utilities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.BI.MvcLib.Controllers;
using AlneDex.Mvc.Community.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Mail;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.ReferenceData.Services.Contracts.RefData;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts.Reports;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Common.Converters;

using Fenlalio.BI.MvcLib.ViewElements;
using Fenlalio.BI.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.Archive.Azure.Storage;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering;

// ReSharper disable once CheckNamespace
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerDossierWorkAreaModel>
	{

		/// <summary>
		/// Returns a disabled date-time box over Model.AuctionExpectedEndDate. ValueNode holds a
		/// lambda that reads the model node whenever it is invoked, while Value copies the node
		/// reference once, here. Help text and title share the same empty string wrapper.
		/// </summary>
		public virtual MVCViewDateTimeBox InitializeLayoutRowExpectedEndDateFieldGenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var htmlContent = new StringValueWrapper("");

			var layoutrowexpectedenddatefieldgenelement_Dtmb = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerDossierWorkArea.dtmbLayoutRowExpectedEndDateFieldGen@");
			layoutrowexpectedenddatefieldgenelement_Dtmb.Controller = this;
			// Id and Name use the same pattern, so for rowIdxWidgets 0 both are
			// "dtmbLayoutRowExpectedEndDateFieldGen_0".
			layoutrowexpectedenddatefieldgenelement_Dtmb.Id = String.Format("dtmbLayoutRowExpectedEndDateFieldGen_{0}", rowIdxWidgets);
			layoutrowexpectedenddatefieldgenelement_Dtmb.Name = String.Format("dtmbLayoutRowExpectedEndDateFieldGen_{0}", rowIdxWidgets);
			layoutrowexpectedenddatefieldgenelement_Dtmb.ValueNode = () => Model.AuctionExpectedEndDate ;
			layoutrowexpectedenddatefieldgenelement_Dtmb.IsEnabled = (BooleanValueWrapper)false;
			layoutrowexpectedenddatefieldgenelement_Dtmb.ParentElement = parent;
			layoutrowexpectedenddatefieldgenelement_Dtmb.HelpText = htmlContent;
			layoutrowexpectedenddatefieldgenelement_Dtmb.Title = htmlContent;
			layoutrowexpectedenddatefieldgenelement_Dtmb.Value = Model.AuctionExpectedEndDate;
			layoutrowexpectedenddatefieldgenelement_Dtmb.TimeZoneCode = Model.TimeZoneCode;
			// ValidateWorkingHours runs once, at build time, with the box and the key
			// "Model_AuctionExpectedEndDate". The box already carries its id, value and time zone
			// when it is passed in. The bool result is wrapped as a fixed value rather than a
			// delegate, so it is not recomputed when the element is read later.
			layoutrowexpectedenddatefieldgenelement_Dtmb.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(layoutrowexpectedenddatefieldgenelement_Dtmb,"Model_AuctionExpectedEndDate"));

			// The node id is attached only when the model node exists and is itself enabled; this
			// flag is separate from the box's IsEnabled, which is always false here.
			// ReferenceEquals performs a pure null check that no overloaded == on the node type
			// can change.
			if (!ReferenceEquals(Model.AuctionExpectedEndDate,null) && Model.AuctionExpectedEndDate.IsEnabled)
			{
				var AuctionExpectedEndDate_NodeId = new MVCViewElementNodeIdentifier(Model.AuctionExpectedEndDate);
				// The node name inserts "_txt_" and so differs from the box id: row 2 gives
				// "dtmbLayoutRowExpectedEndDateFieldGen_txt_2" against
				// "dtmbLayoutRowExpectedEndDateFieldGen_2".
				AuctionExpectedEndDate_NodeId.Name = String.Format("dtmbLayoutRowExpectedEndDateFieldGen_txt_{0}", rowIdxWidgets) ;
				Model.AuctionExpectedEndDate.NodeId = AuctionExpectedEndDate_NodeId;
			}

			return (layoutrowexpectedenddatefieldgenelement_Dtmb);


		}

		/// <summary>
		/// Builds the row that carries the e-auction link. Its single cell comes from the separator
		/// cell method, and its id spells out the nesting path inside the e-auction widget.
		/// </summary>
		public virtual MVCViewTableRow InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowLinkElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var linkelement = new MVCViewTableRow(null);
			linkelement.Controller = this;
			linkelement.Id = String.Format("trWidgetEAuction_{0}_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowLink", rowIdxWidgets);
			linkelement.ParentElement = parent;

			var element = linkelement;
			// Cells must be assigned before the Add below, because the row is created without a
			// cell collection.
			element.Cells = new MVCViewTableCellCollection();
			var htmlInitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowLinkLayoutRowSeparatorCellElement = InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowLinkLayoutRowSeparatorCellElement(element, item, rowIdxWidgets);

			element.Cells.Add(htmlInitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowLinkLayoutRowSeparatorCellElement);


			return ((MVCViewTableRow)element);
		}


		/// <summary>
		/// Builds a cell spanning two columns that holds a line break followed by the e-auction
		/// link. They are added in that order, so the break comes first among the cell's children.
		/// </summary>
		public virtual MVCViewTableCell  InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowLinkLayoutRowSeparatorCellElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var htmlelement = new MVCViewTableCell(null);
			htmlelement.Controller = this;
			htmlelement.Id = String.Format("trWidgetEAuction_{0}_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowLink_tdLayoutRowSeparatorCell", rowIdxWidgets);
			htmlelement.ParentElement = parent;
			htmlelement.ColumnSpan = new IntValueWrapper(2);

			var element = htmlelement;
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var htmlInitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowLinkLayoutRowSeparatorCellBreaklineElement = InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowLinkLayoutRowSeparatorCellBreaklineElement(element, item, rowIdxWidgets);
			element.ChildElements.Add(htmlInitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowLinkLayoutRowSeparatorCellBreaklineElement);

			var htmlInitializeOpenEAuctionLinkP3GenElement = InitializeOpenEAuctionLinkP3GenElement(element, item, rowIdxWidgets);
			element.ChildElements.Add(htmlInitializeOpenEAuctionLinkP3GenElement);

			element.ColumnSpan = (IntValueWrapper)2;


			return ((MVCViewTableCell)element);
		}


		/// <summary>
		/// Returns a bare line break with no children. It exists only so the link below sits on its
		/// own line within the separator cell.
		/// </summary>
		public virtual MVCViewBreakline  InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowLinkLayoutRowSeparatorCellBreaklineElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var htmlelement = new MVCViewBreakline(null);
			htmlelement.Controller = this;
			htmlelement.Id = String.Format("trWidgetEAuction_{0}_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowLink_tdLayoutRowSeparatorCell_brkBreakline", rowIdxWidgets);
			htmlelement.ParentElement = parent;

			var element = htmlelement;

			return ((MVCViewBreakline)element);
		}


		/// <summary>
		/// Builds the "Open E-Auction" link, using the same wrapper for help text, title and text
		/// and styling it with the FenlalioBlueButton class. OpenInNewWindow is a delegate that
		/// always yields true.
		/// </summary>
		public virtual MVCViewLink  InitializeOpenEAuctionLinkP3GenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var openeauctionlinkelementcontent = new StringValueWrapper("Open E-Auction");

			var openeauctionlinkelement_Lnk = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkArea.lnkOpenEAuctionLinkP3Gen@");
			openeauctionlinkelement_Lnk.Controller = this;
			openeauctionlinkelement_Lnk.Id = String.Format("lnkOpenEAuctionLinkP3Gen_{0}", rowIdxWidgets);
			openeauctionlinkelement_Lnk.CssClass = "FenlalioBlueButton";
			openeauctionlinkelement_Lnk.ParentElement = parent;
			openeauctionlinkelement_Lnk.HelpText = openeauctionlinkelementcontent;
			openeauctionlinkelement_Lnk.Title = openeauctionlinkelementcontent;
			openeauctionlinkelement_Lnk.Text = openeauctionlinkelementcontent;
			openeauctionlinkelement_Lnk.OpenInNewWindow = new DelegateValueWrapper<bool>(() => true);
			var elementreferencelnktemp = openeauctionlinkelement_Lnk;
			// This branch runs only when Text holds a format wrapper. Each format value becomes an
			// object with an empty valuetype and its string form, or an empty string when it has
			// no value. The list is then serialized into the data-sentencevalues attribute: values
			// 5 and none become [{valuetype:"", value:"5"}, {valuetype:"", value:""}].
			if (elementreferencelnktemp.Text is StringFormatValueWrapper)
			{
				var formatparametersList = new List<object>();

				var stringformat = elementreferencelnktemp.Text as StringFormatValueWrapper;
				foreach (var param in stringformat.Values)
				{
					formatparametersList.Add(new { valuetype = String.Empty, value = param.HasValue ? param.Value.ToString() : String.Empty});
				}
				elementreferencelnktemp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatparametersList);
			}
			// Href is taken from EAuctionLink once, when the element is built, so it will not
			// follow later model changes.
			openeauctionlinkelement_Lnk.Href = EAuctionLink();

			var element = openeauctionlinkelement_Lnk;



			return (element);


		}

		/// <summary>
		/// Builds the negotiation requests row, which has exactly one cell holding the summary
		/// widget.
		/// </summary>
		public virtual MVCViewTableRow InitializeWidgetNegotiationRequestsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var summaryelement = new MVCViewTableRow(null);
			summaryelement.Controller = this;
			summaryelement.Id = String.Format("trWidgetNegotiationRequests_{0}", rowIdxWidgets);
			summaryelement.ParentElement = parent;

			var element = summaryelement;
			element.Cells = new MVCViewTableCellCollection();
			var htmlInitializeWidgetNegotiationRequestsCell1Element = InitializeWidgetNegotiationRequestsCell1Element(element, item, rowIdxWidgets);
			element.Cells.Add(htmlInitializeWidgetNegotiationRequestsCell1Element);

			return ((MVCViewTableRow)element);
		}

		/// <summary>
		/// Builds the row's only cell. Its id adds "_tdCell1" to the row id, and its single child
		/// is the negotiation requests widget.
		/// </summary>
		public virtual MVCViewTableCell InitializeWidgetNegotiationRequestsCell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var htmlelement = new MVCViewTableCell(null);
			htmlelement.Controller = this;
			htmlelement.Id = String.Format("trWidgetNegotiationRequests_{0}_tdCell1", rowIdxWidgets);
			htmlelement.ParentElement = parent;

			var element = htmlelement;
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var htmlInitializeWidgetNegotiationRequestsCell1NegotiationRequestsElement = InitializeWidgetNegotiationRequestsCell1NegotiationRequestsElement(element, item, rowIdxWidgets);
			element.ChildElements.Add(htmlInitializeWidgetNegotiationRequestsCell1NegotiationRequestsElement);


			return ((MVCViewTableCell)element);
		}

		/// <summary>
		/// Builds a 300px summary widget titled "Negotiation Requests", with the title shown, the
		/// elevator off and open content positioned to the right. The element from
		/// InitializeNew5GenElement goes into the header collection, and the padding div goes into
		/// the body collection.
		/// </summary>
		public virtual MVCViewSummaryWidget  InitializeWidgetNegotiationRequestsCell1NegotiationRequestsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var negotiationrequestswidgetcontent = new StringValueWrapper("Negotiation Requests");

			var negotiationrequestswidgetelement = new MVCViewSummaryWidget("BusinessLine.Tendering.BuyerDossierWorkArea.trWidgetNegotiationRequests@_tdCell1_sumNegotiationRequests");
			negotiationrequestswidgetelement.Controller = this;
			negotiationrequestswidgetelement.Id = String.Format("trWidgetNegotiationRequests_{0}_tdCell1_sumNegotiationRequests", rowIdxWidgets);
			negotiationrequestswidgetelement.Width = new Unit("300px");
			negotiationrequestswidgetelement.ParentElement = parent;
			negotiationrequestswidgetelement.HelpText = negotiationrequestswidgetcontent;
			negotiationrequestswidgetelement.Title = negotiationrequestswidgetcontent;

			var element = negotiationrequestswidgetelement;
			// Both collections are created before anything is added to them. Header and body
			// children are kept apart, so each Add below goes to the collection matching its role.
			element.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			element.WidgetTitle = new StringValueWrapper("Negotiation Requests");
			element.UseElevator = BooleanValueWrapper.FALSE;
			element.ShowTitle = BooleanValueWrapper.TRUE;
			element.OpenContentPosition = SummaryWidgetOpenContentPosition.Right;
			var htmlInitializeNew5GenElement = InitializeNew5GenElement(element, item, rowIdxWidgets);
			element.HeaderChildElements.Add(htmlInitializeNew5GenElement);
			var htmlInitializeWidgetNegotiationRequestsCell1NegotiationRequestsPaddingElement = InitializeWidgetNegotiationRequestsCell1NegotiationRequestsPaddingElement(element, item, rowIdxWidgets);
			element.ChildElements.Add(htmlInitializeWidgetNegotiationRequestsCell1NegotiationRequestsPaddingElement);




			return (element);
		}
		/// <summary>
		/// Builds the widget's body div, with the PaddingTable class and an inline overflow:hidden
		/// style added through AddAttributes. It holds the empty-list message first and the
		/// negotiation request list second.
		/// </summary>
		public virtual MVCViewDiv InitializeWidgetNegotiationRequestsCell1NegotiationRequestsPaddingElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var htmlelement = new MVCViewDiv(null);
			htmlelement.Controller = this;
			htmlelement.Id = String.Format("trWidgetNegotiationRequests_{0}_tdCell1_sumNegotiationRequests_divPadding", rowIdxWidgets);
			htmlelement.CssClass = "PaddingTable";
			htmlelement.ParentElement = parent;
			htmlelement.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow:hidden");

			var element = htmlelement;
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var htmlInitializeNoNegotiationRequestListGenElement = InitializeNoNegotiationRequestListGenElement(element, item, rowIdxWidgets);
			element.ChildElements.Add(htmlInitializeNoNegotiationRequestListGenElement);

			var htmlInitializeWidgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListElement = InitializeWidgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListElement(element, item, rowIdxWidgets);
			element.ChildElements.Add(htmlInitializeWidgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListElement);


			return ((MVCViewDiv)element);
		}

		/// <summary>
		/// Builds the "No negotiations" span with the WidgetNoContent class. It shares one text
		/// wrapper for help text, title and text, and its visibility depends on the model's
		/// negotiation request list.
		/// </summary>
		public virtual MVCViewSpan InitializeNoNegotiationRequestListGenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var nonegotiationrequestlistelementcontent = new StringValueWrapper("No negotiations");

			var nonegotiationrequestlistelement_Span = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkArea.spnNoNegotiationRequestListGen@");
			nonegotiationrequestlistelement_Span.Controller = this;
			nonegotiationrequestlistelement_Span.Id = String.Format("spnNoNegotiationRequestListGen_{0}", rowIdxWidgets);
			nonegotiationrequestlistelement_Span.CssClass = "WidgetNoContent";
			// Visibility is a delegate, so it reflects the model at the moment it is read rather
			// than at build time. The span shows when the list has no value or has zero child
			// nodes, and 3 child nodes hides it. Because || short-circuits, Value is never read
			// when HasValue is false.
			nonegotiationrequestlistelement_Span.IsVisible = new DelegateValueWrapper<bool?>(() => !Model.NegotiationRequestList.HasValue || Equals(Model.NegotiationRequestList.Value.ChildNodesCount, 0));
			nonegotiationrequestlistelement_Span.ParentElement = parent;
			nonegotiationrequestlistelement_Span.HelpText = nonegotiationrequestlistelementcontent;
			nonegotiationrequestlistelement_Span.Title = nonegotiationrequestlistelementcontent;
			nonegotiationrequestlistelement_Span.Text = nonegotiationrequestlistelementcontent;
			var elementreferencespantemp = nonegotiationrequestlistelement_Span;
			// The same format-value handling as the link applies: if Text is a format wrapper, its
			// values are serialized into data-sentencevalues, with missing values written as empty
			// strings.
			if (elementreferencespantemp.Text is StringFormatValueWrapper)
			{
				var formatparametersList = new List<object>();

				var stringformat = elementreferencespantemp.Text as StringFormatValueWrapper;
				foreach (var param in stringformat.Values)
				{
					formatparametersList.Add(new { valuetype = String.Empty, value = param.HasValue ? param.Value.ToString() : String.Empty});
				}
				elementreferencespantemp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatparametersList);
			}

			var element = nonegotiationrequestlistelement_Span;



			return (element);


		}

	}
}
