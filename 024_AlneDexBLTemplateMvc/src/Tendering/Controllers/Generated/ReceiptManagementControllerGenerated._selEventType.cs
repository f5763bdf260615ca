/*
 * Builds, once per controller instance, the four search-filter view elements of the receipt
 * management screen: an event-type select, two date boxes and a text box, each bound to a field of
 * Model.SearchCriteria.Value. Every Initialize method returns early if its backing field is
 * already set, so later calls reuse the first element. Each method creates the element with a
 * lambda reading its model node, then sets that node's NodeId to a new identifier carrying the
 * element name and label text. It then attaches a label element that shares the identifier's
 * label, and publishes the element in ViewData under its Id. Model, and for the select also
 * Model.ReceiptEvents, must be populated before any of these methods run.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ReceiptManagementControllerGenerated : BusinessLineManagementControllerBase<ReceiptManagementModel>
	{
		protected MVCViewSelect _selEventType;
		public virtual void InitializeEventTypeElement()
		{
			// The null check makes this method idempotent; a second call leaves the existing
			// select and ViewData entry untouched.
			if (_selEventType == null)
			{
				var HelpTextValue = new StringValueWrapper("");
				var TitleTextValue = new StringValueWrapper("");
				var controller = this;
				// Options come from Model.ReceiptEvents: the text is the event's name, the value
				// is its integer form. An event whose underlying value is 3 gets Value "3" and is
				// Selected only when EventType has a value equal to it. With no EventType chosen,
				// no option is marked. The select itself gets no Value; selection travels through
				// these per-option flags.
				_selEventType = new MVCViewSelect("BusinessLine.Tendering.ReceiptManagement.selEventType")
				{
					Controller = (MVCControllerBase)this,
					Id = "selEventType",
					Name = "selEventType",
					ValueNode = () =>{return this.Model.SearchCriteria.Value.EventType;},
					HelpText = HelpTextValue,
					Title = TitleTextValue,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Auto,
					ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<ReceiptEventValueNode, ReceiptEventDataContract?>(this.Model.ReceiptEvents, itemEventType => new MVCViewOption("CommonLibrary.Vortalreceiver.ReceiptEvent." + itemEventType.Value.ToString()){Text = new StringValueWrapper(itemEventType.Value.ToString()), Value = new StringValueWrapper(((int)itemEventType.Value).ToString()), Selected = this.Model.SearchCriteria.Value.EventType.HasValue && this.Model.SearchCriteria.Value.EventType.Value.Equals(itemEventType.Value)})
				};
				// Each option's screen code begins with this prefix, so the prefix is registered
				// on the controller alongside the element.
				controller.IncludedScreenCodes.AddIfNew("CommonLibrary.Vortalreceiver.ReceiptEvent");
				var identifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.EventType);
				identifier.Name = "selEventType";
				// The identifier is attached before its Label is set, but it is the same object,
				// so the node still sees the "Event" label.
				this.Model.SearchCriteria.Value.EventType.NodeId = identifier;
				identifier.Label = new StringValueWrapper("Event");
				// The label shares identifier.Label, so the label element and the model node show
				// the same text.
				var EventTypeLabel = new MVCViewLabel("BusinessLine.Tendering.ReceiptManagement.selEventType")
				{
					Id = "EventTypeLabel",
					Controller = (MVCControllerBase)this,
					Text = identifier.Label
				};
				_selEventType.AssociatedLabel = EventTypeLabel;
				// The ViewData key equals the element's Id, which is the name the view uses to
				// fetch it.
				ViewData["selEventType"] = _selEventType;
			}
		}
		
		protected MVCViewDateTimeBox _dtmbDateFrom;
		public virtual void InitializeDateFromElement()
		{
			// Same once-only guard as the select, applied to the start-date box.
			if (_dtmbDateFrom == null)
			{
				var HelpTextValue = new StringValueWrapper("Date From");
				var TitleTextValue = new StringValueWrapper("Date From");
				var controller = this;
				_dtmbDateFrom = new MVCViewDateTimeBox("BusinessLine.Tendering.ReceiptManagement.dtmbDateFrom")
				{
					Controller = (MVCControllerBase)this,
					Id = "dtmbDateFrom",
					Name = "dtmbDateFrom",
					ValueNode = () =>{return this.Model.SearchCriteria.Value.DateFrom;},
					HelpText = HelpTextValue,
					Title = TitleTextValue,
					Value = this.Model.SearchCriteria.Value.DateFrom
				};
				// ValidateWorkingHours receives the finished box and the model path string, so it
				// must run after construction. Its result is computed once here and frozen into a
				// BooleanValueWrapper.
				this._dtmbDateFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(this._dtmbDateFrom, "Model_SearchCriteria_DateFrom"));
				var identifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.DateFrom);
				identifier.Name = "dtmbDateFrom";
				// Linking the node to the identifier gives the DateFrom model node the element
				// name "dtmbDateFrom" and the "Date From" label.
				this.Model.SearchCriteria.Value.DateFrom.NodeId = identifier;
				identifier.Label = new StringValueWrapper("Date From");
				var DateFromLabel = new MVCViewLabel("BusinessLine.Tendering.ReceiptManagement.dtmbDateFrom")
				{
					Id = "DateFromLabel",
					Controller = (MVCControllerBase)this,
					Text = identifier.Label
				};
				_dtmbDateFrom.AssociatedLabel = DateFromLabel;
				ViewData["dtmbDateFrom"] = _dtmbDateFrom;
			}
		}
		
		protected MVCViewDateTimeBox _dtmbDateTo;
		public virtual void InitializeDateToElement()
		{
			if (_dtmbDateTo == null)
			{
				var HelpTextValue = new StringValueWrapper("Date To");
				var TitleTextValue = new StringValueWrapper("Date To");
				var controller = this;
				_dtmbDateTo = new MVCViewDateTimeBox("BusinessLine.Tendering.ReceiptManagement.dtmbDateTo")
				{
					Controller = (MVCControllerBase)this,
					Id = "dtmbDateTo",
					Name = "dtmbDateTo",
					ValueNode = () =>{return this.Model.SearchCriteria.Value.DateTo;},
					HelpText = HelpTextValue,
					Title = TitleTextValue,
					Value = this.Model.SearchCriteria.Value.DateTo
				};
				// Mirrors the start-date setup, passing the DateTo model path instead.
				this._dtmbDateTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(this._dtmbDateTo, "Model_SearchCriteria_DateTo"));
				var identifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.DateTo);
				identifier.Name = "dtmbDateTo";
				this.Model.SearchCriteria.Value.DateTo.NodeId = identifier;
				identifier.Label = new StringValueWrapper("Date To");
				var DateToLabel = new MVCViewLabel("BusinessLine.Tendering.ReceiptManagement.dtmbDateTo")
				{
					Id = "DateToLabel",
					Controller = (MVCControllerBase)this,
					Text = identifier.Label
				};
				_dtmbDateTo.AssociatedLabel = DateToLabel;
				// Published under "dtmbDateTo", matching the Id set above.
				ViewData["dtmbDateTo"] = _dtmbDateTo;
			}
		}
		
		protected MVCViewTextBox _txtPPI;
		public virtual void InitializePPIElement()
		{
			if (_txtPPI == null)
			{
				var HelpTextValue = new StringValueWrapper("");
				var TitleTextValue = new StringValueWrapper("");
				var controller = this;
				// MaxLength caps the entered text at 100 characters; unlike the date boxes there
				// is no working-hours check.
				_txtPPI = new MVCViewTextBox("BusinessLine.Tendering.ReceiptManagement.txtPPI")
				{
					Controller = (MVCControllerBase)this,
					Id = "txtPPI",
					Name = "txtPPI",
					ValueNode = () =>{return this.Model.SearchCriteria.Value.PPI;},
					HelpText = HelpTextValue,
					Title = TitleTextValue,
					Value = this.Model.SearchCriteria.Value.PPI,
					MaxLength = 100
				};
				var identifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.PPI);
				identifier.Name = "txtPPI";
				this.Model.SearchCriteria.Value.PPI.NodeId = identifier;
				// The visible label is "Procedure Code", not the element name, so any lookup by
				// name must use "txtPPI".
				identifier.Label = new StringValueWrapper("Procedure Code");
				var PPILabel = new MVCViewLabel("BusinessLine.Tendering.ReceiptManagement.txtPPI")
				{
					Id = "PPILabel",
					Controller = (MVCControllerBase)this,
					Text = identifier.Label
				};
				_txtPPI.AssociatedLabel = PPILabel;
				ViewData["txtPPI"] = _txtPPI;
			}
		}
	}
}
