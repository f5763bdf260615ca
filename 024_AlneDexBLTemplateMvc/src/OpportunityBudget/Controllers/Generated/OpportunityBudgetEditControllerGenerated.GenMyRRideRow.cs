/*
 * Builds the per-row cells of a rides results grid: a span for the PO name, a span for the PO
 * owner, a disabled status drop-down and a "View PDF" link. Every method takes the parent column
 * element, the row's value node and the row index, and appends that index to the element id so
 * that ids differ between rows. For the PO name span, the PO owner span and the status drop-down,
 * an enabled model node also gets a NodeId whose Name equals the element id, which ties the node
 * to its rendered element.
 */
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Community.Contracts.Rides;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Types;

namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
	public abstract partial class OpportunityBudgetEditControllerGenerated : BusinessLineControllerBase<OpportunityBudgetEditModel>
	{
		#region GenMyRRideRow
		/// <summary>
		/// Creates the PO name span for one row; for row 3 the id becomes
		/// tdPONameP2Gen_spnRidePOName_3.
		/// </summary>
		public virtual MVCViewSpan InitializePONameP2GenRidePONameElement(MVCViewElement pONameColumn, GetReplyAnalysisByPublicOperationQueryResultSetModelValueNode item, int rowIdxMyRidesMatchingResults)
		{
			MVCViewSpan element = new MVCViewSpan(null);
			element.Controller = this;
			element.Id = $"tdPONameP2Gen_spnRidePOName_{rowIdxMyRidesMatchingResults}";
			// ValueNode is a lambda, so item.Value is read only when the delegate is invoked, not
			// while the element is built.
			element.ValueNode = () => item.Value.POName;
			element.ParentElement = pONameColumn;
			var ride_pONameP2Gen = element;
			// Text stays null when the row or its PO name has no value, and HasValue on POName is
			// only checked after item.HasValue succeeds.
			ride_pONameP2Gen.Text = item.HasValue && item.Value.POName.HasValue ? item.Value.POName : null;
			// A format wrapper's arguments are exported to the client as a JSON array of {datakey,
			// datavalue} objects, with String.Empty standing in for any argument without a value.
			if (ride_pONameP2Gen.Text is StringFormatValueWrapper)
			{
				var values = new List<Object>();
				var stringFormatWrapper = (ride_pONameP2Gen.Text as StringFormatValueWrapper);
				foreach (var item_ride_pONameP2Gen in stringFormatWrapper.Values)
				{
					values.Add(new { datakey = String.Empty, datavalue = item_ride_pONameP2Gen.HasValue ? item_ride_pONameP2Gen.Value : String.Empty });
				}
				ride_pONameP2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			// NodeId is assigned only to a non-null, enabled node, and its Name repeats the
			// element id built above.
			if (item.HasValue && item.Value.POName != null && item.Value.POName.IsEnabled)
			{
				var ride_pONameP2Gen_modelId = new MVCViewElementNodeIdentifier(item.Value.POName);
				ride_pONameP2Gen_modelId.Name = $"tdPONameP2Gen_spnRidePOName_{rowIdxMyRidesMatchingResults}";
				item.Value.POName.NodeId = ride_pONameP2Gen_modelId;
			}
			return ride_pONameP2Gen;
		}
		/// <summary>
		/// Same construction as the PO name span, but bound to the row's POOwner node and placed in
		/// the owner column.
		/// </summary>
		public virtual MVCViewSpan InitializeOperationOwnerRideSupplierElement(MVCViewElement operationOwnerColumn, GetReplyAnalysisByPublicOperationQueryResultSetModelValueNode item, int rowIdxMyRidesMatchingResults)
		{
			MVCViewSpan element = new MVCViewSpan(null);
			element.Controller = this;
			element.Id = $"tdOperationOwner_spnRideSupplier_{rowIdxMyRidesMatchingResults}";
			element.ValueNode = () => item.Value.POOwner;
			element.ParentElement = operationOwnerColumn;
			var ride_operationOwnerRideSupplier = element;
			ride_operationOwnerRideSupplier.Text = item.HasValue && item.Value.POOwner.HasValue ? item.Value.POOwner : null;
			if (ride_operationOwnerRideSupplier.Text is StringFormatValueWrapper)
			{
				var values = new List<Object>();
				var stringFormatWrapper = (ride_operationOwnerRideSupplier.Text as StringFormatValueWrapper);
				foreach (var item_ride_operationOwnerRideSupplier in stringFormatWrapper.Values)
				{
					values.Add(new { datakey = String.Empty, datavalue = item_ride_operationOwnerRideSupplier.HasValue ? item_ride_operationOwnerRideSupplier.Value : String.Empty });
				}
				ride_operationOwnerRideSupplier.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			if (item.HasValue && item.Value.POOwner != null && item.Value.POOwner.IsEnabled)
			{
				var ride_operationOwnerRideSupplier_modelId = new MVCViewElementNodeIdentifier(item.Value.POOwner);
				ride_operationOwnerRideSupplier_modelId.Name = $"tdOperationOwner_spnRideSupplier_{rowIdxMyRidesMatchingResults}";
				item.Value.POOwner.NodeId = ride_operationOwnerRideSupplier_modelId;
			}
			return ride_operationOwnerRideSupplier;
		}
		/// <summary>
		/// Creates the read-only status drop-down for one row, using the row-indexed string as both
		/// its id and its form name.
		/// </summary>
		public virtual MVCViewSelect InitializeddlAccessStatusElement(MVCViewElement rideAccessStatusColColumn, GetReplyAnalysisByPublicOperationQueryResultSetModelValueNode item, int rowIdxMyRidesMatchingResults)
		{
			// The empty wrapper is shared by HelpText and Title, so the drop-down shows no tooltip
			// text.
			var titleText_ddlAccessStatus = new StringValueWrapper("");
			MVCViewSelect element = new MVCViewSelect("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.selddlAccessStatus@");
			element.Controller = this;
			element.Id = $"selddlAccessStatus_{rowIdxMyRidesMatchingResults}";
			element.Name = $"selddlAccessStatus_{rowIdxMyRidesMatchingResults}";
			element.ValueNode =() => item.Value.RideRequestStatus;
			// The select is disabled, so it only displays the row's status and cannot be used to
			// change it.
			element.IsEnabled = false; 
			element.ParentElement = rideAccessStatusColColumn;
			element.HelpText = titleText_ddlAccessStatus; 
			element.Title = titleText_ddlAccessStatus; 
			element.LoadMSDropdownScript = false;
			element.DropDownOrientation = MVCViewEnumDropDownOrientation.Default;
			// Options are generated from the controller's Model.RideRequestStatus rather than from
			// the row. Each option's screen code is "Community.Rides.RideRequestStatus." plus the
			// status name, its value is the status's integer cast, and it is selected when it
			// equals the row's status; a status whose integer is 2 gives value "2".
			element.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Community.Rides.Models.RideRequestStatusValueNode,AlneDex.Services.Community.Contracts.Rides.RideRequestStatusDataContract?>(Model.RideRequestStatus, new MVCViewOptionCreator<AlneDex.Mvc.Community.Rides.Models.RideRequestStatusValueNode>((itemddlAccessStatus) => new MVCViewOption(string.Concat("Community.Rides.RideRequestStatus.", itemddlAccessStatus.Value.ToString()))
			{
				Text = new StringValueWrapper(itemddlAccessStatus.Value.ToString()),
				Value = new StringValueWrapper(((Int32)itemddlAccessStatus.Value.Value).ToString()),
				Selected = item.Value.RideRequestStatus.HasValue && item.Value.RideRequestStatus.Value.Equals(itemddlAccessStatus.Value)
			}));
			// AddIfNew keeps this screen code from being added again when later rows call this
			// method.
			IncludedScreenCodes.AddIfNew("Community.Rides.RideRequestStatus");
			if (item.HasValue && item.Value.RideRequestStatus != null && item.Value.RideRequestStatus.IsEnabled)
			{
				var ddlAccessStatus_modelId = new MVCViewElementNodeIdentifier(item.Value.RideRequestStatus);
				ddlAccessStatus_modelId.Name = $"selddlAccessStatus_{rowIdxMyRidesMatchingResults}";
				item.Value.RideRequestStatus.NodeId = ddlAccessStatus_modelId;
			}
			return element;
		}
		/// <summary>
		/// Creates the "View PDF" link for one row, using the same wrapper for its help text, title
		/// and visible text.
		/// </summary>
		public virtual MVCViewLink InitializeMyRRideViewPDFLElement(MVCViewElement myRRideViewPDFColumn, GetReplyAnalysisByPublicOperationQueryResultSetModelValueNode item, int rowIdxMyRidesMatchingResults)
		{
			var titleText_lnkMyRRideViewPDFL = new StringValueWrapper("View PDF");
			MVCViewLink element = new MVCViewLink("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.lnkMyRRideViewPDFL@");
			element.Controller = this;
			element.Id = $"lnkMyRRideViewPDFL_{rowIdxMyRidesMatchingResults}";
			element.ParentElement = myRRideViewPDFColumn;
			element.HelpText = titleText_lnkMyRRideViewPDFL;
			element.Title = titleText_lnkMyRRideViewPDFL;
			element.Text = titleText_lnkMyRRideViewPDFL;
			// The delegate always returns false, so the link opens in the current window.
			element.OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false);
			var ride_myRRideViewPDF = element;
			// This check compares exact types, so a subclass of StringFormatValueWrapper would not
			// match, unlike the is checks in the span methods.
			if (ride_myRRideViewPDF.Text.GetType() == typeof(StringFormatValueWrapper))
			{
				var values = new List<Object>();
				var stringFormatWrapper = (ride_myRRideViewPDF.Text as StringFormatValueWrapper);
				foreach (var item_ride_myRRideViewPDF in stringFormatWrapper.Values)
				{
					values.Add(new { datakey = String.Empty, datavalue = item_ride_myRRideViewPDF.HasValue ? item_ride_myRRideViewPDF.Value : String.Empty });
				}
				ride_myRRideViewPDF.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			// A click sends an AJAX GET to the OpportunityBudgetEdit RideView action, blocking the
			// form while it runs.
			ride_myRRideViewPDF.OnClick.Add(new MVCViewElementCallActionTrigger()
			{
				AreaName = AREA_NAME,
				ControllerName = "OpportunityBudgetEdit",
				ActionName = "RideView",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection
				{
					new MVCViewArgument
					{
						// The row's RideUniqueIdentifier is read directly here when the link is
						// built, not through a lambda, and is passed as the rideUniqueIdentifier
						// argument.
						Name = "rideUniqueIdentifier",
						Value = item.Value.RideUniqueIdentifier
					}
				},
			});
			// The service-action configuration for OpportunityBudgetEdit.RideView is applied to
			// the link after its click trigger has been added.
			GetServiceActionConfiguration(new [] { "OpportunityBudgetEdit.RideView" }, ride_myRRideViewPDF);
			return ride_myRRideViewPDF;
		}
		#endregion
	}
}
