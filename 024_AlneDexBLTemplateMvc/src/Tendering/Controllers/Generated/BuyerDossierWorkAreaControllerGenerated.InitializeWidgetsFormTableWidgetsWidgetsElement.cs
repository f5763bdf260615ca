/*
 * Builds, at most once per controller instance, the repeater view element for the dossier work
 * area's widget table, with one row per region of the model's current step. A row lambda handles
 * each region. It compares the region's name with a fixed set of widget names. When the region is
 * visible and any extra model condition holds, it hands the building of the table row to the
 * matching InitializeWidget...Element method. The finished repeater is stored in a field that the
 * row lambda also reads, linked under the parent table element, optionally tagged onto the regions
 * node, and registered with AddViewElementInstance.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	// Base class for BuyerDossierWorkAreaController
	public abstract partial class BuyerDossierWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
	{
		/// <summary>
		/// Virtual, so a derived controller can replace how the whole widget repeater is built. It
		/// returns nothing: its result is only the field it sets and the element instance it
		/// registers.
		/// </summary>
		public virtual void InitializeWidgetsFormTableWidgetsWidgetsElement()
		{
			// Lazy guard. A second call finds the field already set and does nothing, so creating
			// the repeater, defining its row creator and registering it each happen at most once
			// per controller instance.
			if(_frmWidgetsFormTblTableWidgetsRptWidgets == null)
			{
				MVCViewRepeater frmWidgetsFormTblTableWidgetsRptWidgets;
				frmWidgetsFormTblTableWidgetsRptWidgets = new MVCViewRepeater();
				// The repeater keeps a link back to this controller, as each row element does
				// further down.
				frmWidgetsFormTblTableWidgetsRptWidgets.Controller = this;
				// The same literal is reused as the node identifier name further down, so a change
				// to one should be made to both.
				frmWidgetsFormTblTableWidgetsRptWidgets.Id = "frmWidgetsForm_tblTableWidgets_rptWidgets";
				// Given as a lambda, so Model.CurrentStep is read whenever the repeater asks for
				// its value, not now. The element creator built after the row lambda instead
				// receives the Regions collection as it stands during this call.
				frmWidgetsFormTblTableWidgetsRptWidgets.ValueNode = () => Model.CurrentStep.Value.Regions;
				// The parent is whatever _frmWidgetsFormTblTableWidgets holds at this moment, so
				// it is null unless the table element's field was set before this method runs.
				frmWidgetsFormTblTableWidgetsRptWidgets.ParentElement = _frmWidgetsFormTblTableWidgets;
				// The field is set before the row creator is defined. The lambda passes the field,
				// not this local, to each new row element.
				_frmWidgetsFormTblTableWidgetsRptWidgets = frmWidgetsFormTblTableWidgetsRptWidgets;
				// Row creator: called with a row index and the region value node for that row. It
				// returns one repeater element per region, whether or not any widget branch below
				// matches.
				MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode> frmWidgetsFormTblTableWidgetsRptWidgetsCreator = (rowIdxWidgets, item) =>
				{
					// A fresh row element, bound to the repeater and to this row index, so rows
					// never share items.
					MVCViewRepeaterElement frmWidgetsFormTblTableWidgetsRptWidgetsElement = new MVCViewRepeaterElement(_frmWidgetsFormTblTableWidgetsRptWidgets, rowIdxWidgets);
					frmWidgetsFormTblTableWidgetsRptWidgetsElement.Controller = this;
					// The supplier documents widget also needs the model-level HasDocumentsToSend
					// to be true. true.Equals(x) is true only when x is a boxed true, so false or
					// null hides the widget. The name test is a case-sensitive ordinal string
					// match throughout, so a name that differs only in letter case matches no
					// branch.
					if(true.Equals(Model.HasDocumentsToSend.Value) && "BuyerDossier_Widget_SupplierDocuments".Equals(item.Value.Name.Value) && true.Equals(item.Value.Visible.Value))
					{
						// Every matching branch takes the same four steps. It creates an item on
						// the row element, sets the item's parent, appends it to Items, then
						// appends the row built by the widget-specific initializer to the item's
						// Elements. The item is attached before the initializer runs, so the
						// initializer receives an item that is already part of the row.
						var frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets = new MVCViewRepeaterElementItem(frmWidgetsFormTblTableWidgetsRptWidgetsElement);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.ParentElement = frmWidgetsFormTblTableWidgetsRptWidgetsElement;
						frmWidgetsFormTblTableWidgetsRptWidgetsElement.Items.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets);
						MVCViewTableRow frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsSupplierDocuments = InitializeWidgetSupplierDocumentsElement(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets, item, rowIdxWidgets);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.Elements.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsSupplierDocuments);
					}
					// The tests are separate ifs rather than else-if, but each tests a different
					// name literal, so at most one branch fires per region. For example, a visible
					// region named "BuyerDossier_Widget_Messages" yields a row element with
					// exactly one item. A region with an unlisted name, or with Visible false,
					// yields a row element whose Items list stays empty.
					if("BuyerDossier_Widget_Messages".Equals(item.Value.Name.Value) && true.Equals(item.Value.Visible.Value))
					{
						var frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets = new MVCViewRepeaterElementItem(frmWidgetsFormTblTableWidgetsRptWidgetsElement);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.ParentElement = frmWidgetsFormTblTableWidgetsRptWidgetsElement;
						frmWidgetsFormTblTableWidgetsRptWidgetsElement.Items.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets);
						MVCViewTableRow frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsMessages = InitializeWidgetMessagesElement(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets, item, rowIdxWidgets);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.Elements.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsMessages);
					}
					// Tasks, Awards and most of the widgets below need only the name match and the
					// region's own Visible flag, with no model-level condition.
					if("BuyerDossier_Widget_Tasks".Equals(item.Value.Name.Value) && true.Equals(item.Value.Visible.Value))
					{
						var frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets = new MVCViewRepeaterElementItem(frmWidgetsFormTblTableWidgetsRptWidgetsElement);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.ParentElement = frmWidgetsFormTblTableWidgetsRptWidgetsElement;
						frmWidgetsFormTblTableWidgetsRptWidgetsElement.Items.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets);
						MVCViewTableRow frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsTasks = InitializeWidgetTasksElement(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets, item, rowIdxWidgets);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.Elements.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsTasks);
					}
					if("BuyerDossier_Widget_Awards".Equals(item.Value.Name.Value) && true.Equals(item.Value.Visible.Value))
					{
						var frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets = new MVCViewRepeaterElementItem(frmWidgetsFormTblTableWidgetsRptWidgetsElement);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.ParentElement = frmWidgetsFormTblTableWidgetsRptWidgetsElement;
						frmWidgetsFormTblTableWidgetsRptWidgetsElement.Items.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets);
						MVCViewTableRow frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsAwards = InitializeWidgetAwardsElement(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets, item, rowIdxWidgets);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.Elements.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsAwards);
					}
					// Contracts also depends on the current dossier's BaseState. It shows only
					// when BaseState equals the enum value cast from 50, the one cast from 100, or
					// the Null member. Any other state leaves this row empty even when the region
					// is visible.
					if("BuyerDossier_Widget_Contracts".Equals(item.Value.Name.Value) && true.Equals(item.Value.Visible.Value) && ((BuyerDossierStateDataContract)50 == Model.CurrentDossier.Value.BaseState.Value || (BuyerDossierStateDataContract)100 == Model.CurrentDossier.Value.BaseState.Value || BuyerDossierStateDataContract.Null == Model.CurrentDossier.Value.BaseState.Value))
					{
						var frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets = new MVCViewRepeaterElementItem(frmWidgetsFormTblTableWidgetsRptWidgetsElement);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.ParentElement = frmWidgetsFormTblTableWidgetsRptWidgetsElement;
						frmWidgetsFormTblTableWidgetsRptWidgetsElement.Items.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets);
						MVCViewTableRow frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsContract = InitializeWidgetContractElement(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets, item, rowIdxWidgets);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.Elements.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsContract);
					}
					if("BuyerDossier_Widget_Receipts".Equals(item.Value.Name.Value) && true.Equals(item.Value.Visible.Value))
					{
						var frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets = new MVCViewRepeaterElementItem(frmWidgetsFormTblTableWidgetsRptWidgetsElement);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.ParentElement = frmWidgetsFormTblTableWidgetsRptWidgetsElement;
						frmWidgetsFormTblTableWidgetsRptWidgetsElement.Items.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets);
						MVCViewTableRow frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsReceipts = InitializeWidgetReceiptsElement(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets, item, rowIdxWidgets);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.Elements.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsReceipts);
					}
					if("BuyerDossier_Widget_Statistics".Equals(item.Value.Name.Value) && true.Equals(item.Value.Visible.Value))
					{
						var frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets = new MVCViewRepeaterElementItem(frmWidgetsFormTblTableWidgetsRptWidgetsElement);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.ParentElement = frmWidgetsFormTblTableWidgetsRptWidgetsElement;
						frmWidgetsFormTblTableWidgetsRptWidgetsElement.Items.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets);
						MVCViewTableRow frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsStatistics = InitializeWidgetStatisticsElement(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets, item, rowIdxWidgets);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.Elements.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsStatistics);
					}
					// Comparative maps follows the plain pattern: name match plus Visible, built
					// by InitializeWidgetComparativeMapsElement.
					if("BuyerDossier_Widget_ComparativeMaps".Equals(item.Value.Name.Value) && true.Equals(item.Value.Visible.Value))
					{
						var frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets = new MVCViewRepeaterElementItem(frmWidgetsFormTblTableWidgetsRptWidgetsElement);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.ParentElement = frmWidgetsFormTblTableWidgetsRptWidgetsElement;
						frmWidgetsFormTblTableWidgetsRptWidgetsElement.Items.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets);
						MVCViewTableRow frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsComparativeMaps = InitializeWidgetComparativeMapsElement(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets, item, rowIdxWidgets);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.Elements.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsComparativeMaps);
					}
					// "BuyerDossier_Widget_Requests" is a distinct literal from
					// "BuyerDossier_Widget_NegotiationRequests". Because the match is exact, a
					// negotiation requests region never lands in this branch.
					if("BuyerDossier_Widget_Requests".Equals(item.Value.Name.Value) && true.Equals(item.Value.Visible.Value))
					{
						var frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets = new MVCViewRepeaterElementItem(frmWidgetsFormTblTableWidgetsRptWidgetsElement);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.ParentElement = frmWidgetsFormTblTableWidgetsRptWidgetsElement;
						frmWidgetsFormTblTableWidgetsRptWidgetsElement.Items.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets);
						MVCViewTableRow frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsRequests = InitializeWidgetRequestsElement(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets, item, rowIdxWidgets);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.Elements.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsRequests);
					}
					if("BuyerDossier_Widget_EAuction".Equals(item.Value.Name.Value) && true.Equals(item.Value.Visible.Value))
					{
						var frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets = new MVCViewRepeaterElementItem(frmWidgetsFormTblTableWidgetsRptWidgetsElement);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.ParentElement = frmWidgetsFormTblTableWidgetsRptWidgetsElement;
						frmWidgetsFormTblTableWidgetsRptWidgetsElement.Items.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets);
						MVCViewTableRow frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsEAuction = InitializeWidgetEAuctionElement(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets, item, rowIdxWidgets);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.Elements.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsEAuction);
					}
					// Negotiation requests need at least one of three model flags to be true. For
					// the first two flags, a null wrapper or one without a value counts as false
					// through the ternaries. The third clause has no ternary, but && binds tighter
					// than ||, so it reads as present && HasValue && value, the same
					// false-when-missing rule. Example: AllowNegotiationRequests null,
					// AllowAuctions true, AllowAuctionInfo false, so the widget is shown.
					if("BuyerDossier_Widget_NegotiationRequests".Equals(item.Value.Name.Value) && true.Equals(item.Value.Visible.Value) && ((((null != Model.AllowNegotiationRequests) && Model.AllowNegotiationRequests.HasValue) ? Model.AllowNegotiationRequests.Value.Value : false) || (((null != Model.AllowAuctions) && Model.AllowAuctions.HasValue) ? Model.AllowAuctions.Value.Value : false) || ((null != Model.AllowAuctionInfo) && Model.AllowAuctionInfo.HasValue) && Model.AllowAuctionInfo.Value.Value))
					{
						var frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets = new MVCViewRepeaterElementItem(frmWidgetsFormTblTableWidgetsRptWidgetsElement);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.ParentElement = frmWidgetsFormTblTableWidgetsRptWidgetsElement;
						frmWidgetsFormTblTableWidgetsRptWidgetsElement.Items.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets);
						MVCViewTableRow frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsNegotiationRequests = InitializeWidgetNegotiationRequestsElement(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets, item, rowIdxWidgets);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.Elements.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsNegotiationRequests);
					}
					// Envelopes needs only the name match and Visible.
					if("BuyerDossier_Widget_Envelopes".Equals(item.Value.Name.Value) && true.Equals(item.Value.Visible.Value))
					{
						var frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets = new MVCViewRepeaterElementItem(frmWidgetsFormTblTableWidgetsRptWidgetsElement);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.ParentElement = frmWidgetsFormTblTableWidgetsRptWidgetsElement;
						frmWidgetsFormTblTableWidgetsRptWidgetsElement.Items.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets);
						MVCViewTableRow frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsEnvelopes = InitializeWidgetEnvelopesElement(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets, item, rowIdxWidgets);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.Elements.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsEnvelopes);
					}
					// A region named "BuyerDossier_Widget_Replies" is built by
					// InitializeWidgetRequestRepliesElement. The region name and the initializer
					// name differ, so searching for one will not find the other.
					if("BuyerDossier_Widget_Replies".Equals(item.Value.Name.Value) && true.Equals(item.Value.Visible.Value))
					{
						var frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets = new MVCViewRepeaterElementItem(frmWidgetsFormTblTableWidgetsRptWidgetsElement);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.ParentElement = frmWidgetsFormTblTableWidgetsRptWidgetsElement;
						frmWidgetsFormTblTableWidgetsRptWidgetsElement.Items.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets);
						MVCViewTableRow frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsRequestReplies = InitializeWidgetRequestRepliesElement(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets, item, rowIdxWidgets);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.Elements.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsRequestReplies);
					}
					// Amendments, Clarifications and ErrorsAndOmissions each follow the plain
					// name-plus-Visible pattern with their own initializer.
					if("BuyerDossier_Widget_Amendments".Equals(item.Value.Name.Value) && true.Equals(item.Value.Visible.Value))
					{
						var frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets = new MVCViewRepeaterElementItem(frmWidgetsFormTblTableWidgetsRptWidgetsElement);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.ParentElement = frmWidgetsFormTblTableWidgetsRptWidgetsElement;
						frmWidgetsFormTblTableWidgetsRptWidgetsElement.Items.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets);
						MVCViewTableRow frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsAmendments = InitializeWidgetAmendmentsElement(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets, item, rowIdxWidgets);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.Elements.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsAmendments);
					}
					if("BuyerDossier_Widget_Clarifications".Equals(item.Value.Name.Value) && true.Equals(item.Value.Visible.Value))
					{
						var frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets = new MVCViewRepeaterElementItem(frmWidgetsFormTblTableWidgetsRptWidgetsElement);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.ParentElement = frmWidgetsFormTblTableWidgetsRptWidgetsElement;
						frmWidgetsFormTblTableWidgetsRptWidgetsElement.Items.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets);
						MVCViewTableRow frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsClarifications = InitializeWidgetClarificationsElement(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets, item, rowIdxWidgets);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.Elements.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsClarifications);
					}
					if("BuyerDossier_Widget_ErrorsAndOmissions".Equals(item.Value.Name.Value) && true.Equals(item.Value.Visible.Value))
					{
						var frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets = new MVCViewRepeaterElementItem(frmWidgetsFormTblTableWidgetsRptWidgetsElement);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.ParentElement = frmWidgetsFormTblTableWidgetsRptWidgetsElement;
						frmWidgetsFormTblTableWidgetsRptWidgetsElement.Items.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets);
						MVCViewTableRow frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsErrorsAndOmissions = InitializeWidgetErrorsAndOmissionsElement(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets, item, rowIdxWidgets);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.Elements.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsErrorsAndOmissions);
					}
					// Team management needs only the name match and Visible.
					if("BuyerDossier_Widget_TeamManagement".Equals(item.Value.Name.Value) && true.Equals(item.Value.Visible.Value))
					{
						var frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets = new MVCViewRepeaterElementItem(frmWidgetsFormTblTableWidgetsRptWidgetsElement);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.ParentElement = frmWidgetsFormTblTableWidgetsRptWidgetsElement;
						frmWidgetsFormTblTableWidgetsRptWidgetsElement.Items.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets);
						MVCViewTableRow frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsTeamManagement = InitializeWidgetTeamManagementElement(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets, item, rowIdxWidgets);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.Elements.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsTeamManagement);
					}
					// "BuyerDossier_Widget_SuppliersInterested" and
					// "BuyerDossier_Widget_SuppliersInterestedInReplying" are separate exact
					// literals. The shorter name does not match the longer region, so each region
					// gets only its own widget.
					if("BuyerDossier_Widget_SuppliersInterested".Equals(item.Value.Name.Value) && true.Equals(item.Value.Visible.Value))
					{
						var frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets = new MVCViewRepeaterElementItem(frmWidgetsFormTblTableWidgetsRptWidgetsElement);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.ParentElement = frmWidgetsFormTblTableWidgetsRptWidgetsElement;
						frmWidgetsFormTblTableWidgetsRptWidgetsElement.Items.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets);
						MVCViewTableRow frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsSuppliersInterested = InitializeWidgetSuppliersInterestedElement(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets, item, rowIdxWidgets);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.Elements.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsSuppliersInterested);
					}
					if("BuyerDossier_Widget_SuppliersInterestedInReplying".Equals(item.Value.Name.Value) && true.Equals(item.Value.Visible.Value))
					{
						var frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets = new MVCViewRepeaterElementItem(frmWidgetsFormTblTableWidgetsRptWidgetsElement);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.ParentElement = frmWidgetsFormTblTableWidgetsRptWidgetsElement;
						frmWidgetsFormTblTableWidgetsRptWidgetsElement.Items.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets);
						MVCViewTableRow frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsSuppliersInterestedInReplying = InitializeWidgetSuppliersInterestedInReplyingElement(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets, item, rowIdxWidgets);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.Elements.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsSuppliersInterestedInReplying);
					}
					// Evaluation sheets uses two nested checks. The outer one tests name and
					// Visible. The inner one needs Model.HasEvaluationModel to hold a boxed true.
					// If the inner test fails, nothing is added and the row element stays empty,
					// as with any non-matching region.
					if("BuyerDossier_Widget_EvaluationSheets".Equals(item.Value.Name.Value) && true.Equals(item.Value.Visible.Value))
					{
						if(true.Equals(Model.HasEvaluationModel.Value.Value))
						{
							var frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets = new MVCViewRepeaterElementItem(frmWidgetsFormTblTableWidgetsRptWidgetsElement);
							frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.ParentElement = frmWidgetsFormTblTableWidgetsRptWidgetsElement;
							frmWidgetsFormTblTableWidgetsRptWidgetsElement.Items.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets);
							MVCViewTableRow frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsEvaluationSheets = InitializeWidgetEvaluationSheetsElement(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets, item, rowIdxWidgets);
							frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.Elements.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsEvaluationSheets);
						}
					}
					// Procedure inbox needs only the name match and Visible.
					if("BuyerDossier_Widget_ProcedureInbox".Equals(item.Value.Name.Value) && true.Equals(item.Value.Visible.Value))
					{
						var frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets = new MVCViewRepeaterElementItem(frmWidgetsFormTblTableWidgetsRptWidgetsElement);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.ParentElement = frmWidgetsFormTblTableWidgetsRptWidgetsElement;
						frmWidgetsFormTblTableWidgetsRptWidgetsElement.Items.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets);
						MVCViewTableRow frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsProcedureInbox = InitializeWidgetProcedureInboxElement(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets, item, rowIdxWidgets);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.Elements.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsProcedureInbox);
					}
					// Related dossiers is the last branch. Its row is built by
					// InitializeWidgetRelatedDossiersElement and added to the item like all the
					// others.
					if("BuyerDossier_Widget_RelatedDossiers".Equals(item.Value.Name.Value) && true.Equals(item.Value.Visible.Value))
					{
						var frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets = new MVCViewRepeaterElementItem(frmWidgetsFormTblTableWidgetsRptWidgetsElement);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.ParentElement = frmWidgetsFormTblTableWidgetsRptWidgetsElement;
						frmWidgetsFormTblTableWidgetsRptWidgetsElement.Items.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets);
						MVCViewTableRow frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsRelatedProcedures = InitializeWidgetRelatedDossiersElement(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets, item, rowIdxWidgets);
						frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgets.Elements.Add(frmWidgetsFormTblTableWidgetsRptWidgetsItemWidgetsRelatedProcedures);
					}
					// The element is returned even when no branch matched, so the repeater always
					// gets exactly one element per region.
					return frmWidgetsFormTblTableWidgetsRptWidgetsElement;
				};
				// The element creator pairs the Regions collection as it stands now with the row
				// lambda. Its type arguments are the region value node type and the region model
				// type.
				frmWidgetsFormTblTableWidgetsRptWidgets.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode,AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModel>(Model.CurrentStep.Value.Regions, frmWidgetsFormTblTableWidgetsRptWidgetsCreator);
				// Only the node tagging is guarded. When CurrentStep has no value, Regions is null
				// or Regions is not enabled, no node identifier is attached. The repeater is still
				// registered below.
				if(Model.CurrentStep.HasValue && Model.CurrentStep.Value.Regions != null && Model.CurrentStep.Value.Regions.IsEnabled)
				{
					// The identifier wraps the regions node and is named with the repeater's Id
					// literal. It is then stored back on that node, replacing any NodeId it held
					// before.
					MVCViewElementNodeIdentifier frmWidgetsFormTblTableWidgetsRptWidgetsNodeId = new MVCViewElementNodeIdentifier(Model.CurrentStep.Value.Regions);
					frmWidgetsFormTblTableWidgetsRptWidgetsNodeId.Name = "frmWidgetsForm_tblTableWidgets_rptWidgets";
					Model.CurrentStep.Value.Regions.NodeId = frmWidgetsFormTblTableWidgetsRptWidgetsNodeId;
				}
				// Registers the repeater under the key "WidgetsFormTableWidgetsWidgets". Because
				// of the lazy guard, this happens once per controller instance.
				AddViewElementInstance("WidgetsFormTableWidgetsWidgets", _frmWidgetsFormTblTableWidgetsRptWidgets);
			}
		}
	}
}
