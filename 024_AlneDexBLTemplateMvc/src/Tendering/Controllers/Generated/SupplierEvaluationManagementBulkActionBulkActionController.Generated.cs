/*
 * Builds four lazily created search-criteria controls for the supplier evaluation bulk action
 * screen: text boxes for reference, request name and supplier company, and a select for evaluation
 * location. Each Initialize method works only while its backing field is null. It binds the
 * control to a node on Model.SearchCriteria.Value, gives that node an identifier and display
 * label, attaches a label control, and stores the control in ViewData under its name. Model and
 * its SearchCriteria.Value must be set before any of these methods runs, and the methods can be
 * called in any order.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Web.Mvc;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Common.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	///  
	/// Class generated from Vortal CommonLibrary template.
	/// </summary>
	public abstract partial class SupplierEvaluationManagementBulkActionControllerGenerated: BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementBulkActionModel>
	{
		/// <summary>
		/// Initializes the MVC View Element instance.
		/// </summary>
		public virtual void InitializeReferenceElement ()
		{
			// The null check makes later calls no-ops, so the control built on the first call is
			// kept even if Model is replaced afterwards.
			if (_txtReference == null)
			{
				// One empty wrapper is shared by HelpText and Title, so both start blank.
				var _StringValueWrapper = new StringValueWrapper("");
				SupplierEvaluationManagementBulkActionControllerGenerated controller = this;
				var textBoxObject = new MVCViewTextBox("BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.txtReference");
				textBoxObject.Controller = this;
				textBoxObject.Id = "txtReference";
				textBoxObject.Name = "txtReference";
				// ValueNode is a lambda and reads the model node each time it is evaluated, while
				// Value below is read once, now.
				textBoxObject.ValueNode = () => Model.SearchCriteria.Value.Reference;
				textBoxObject.HelpText = _StringValueWrapper;
				textBoxObject.Title = _StringValueWrapper;
				textBoxObject.Value = Model.SearchCriteria.Value.Reference;
				// Input is capped at 100 characters, as in the other two text boxes.
				textBoxObject.MaxLength = 100;
				controller._txtReference = textBoxObject;

				MVCViewElementNodeIdentifier nodeId = null;
				// The identifier wraps the model node and is then set as that node's NodeId, so
				// the node can be traced back to the control named "txtReference" and to its
				// label.
				nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Reference);
				nodeId.Name = "txtReference";
				Model.SearchCriteria.Value.Reference.NodeId = nodeId;
				nodeId.Label = new StringValueWrapper("Reference");

				var spanViewComponentObject = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationManagement.txtReference");
				spanViewComponentObject.Id = "ReferenceLabel";
				spanViewComponentObject.Controller = this;
				// The label control reuses the same wrapper as nodeId.Label, so both display
				// "Reference".
				spanViewComponentObject.Text = nodeId.Label; var _AssociatedLabel = spanViewComponentObject;
				_txtReference.AssociatedLabel = _AssociatedLabel;

				// The ViewData key matches the control's Id and Name, so a view can look it up by
				// that name.
				ViewData["txtReference"] = _txtReference;
			}
		}

		/// <summary>
		/// Initializes the MVC View Element instance.
		/// </summary>
		public virtual void InitializeEvaluationLocationElement ()
		{
			// Same lazy pattern as the reference box, but for a select control.
			if (_selEvaluationLocation == null)
			{
				var _StringValueWrapper = new StringValueWrapper("");
				SupplierEvaluationManagementBulkActionControllerGenerated controller = this;
				var selectObject = new MVCViewSelect("BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.selEvaluationLocation");
				selectObject.Controller = this;
				selectObject.Id = "selEvaluationLocation";
				selectObject.Name = "selEvaluationLocation";
				selectObject.ValueNode = () => Model.SearchCriteria.Value.EvaluationLocation;
				selectObject.HelpText = _StringValueWrapper;
				selectObject.Title = _StringValueWrapper;
				// The select is set not to load the multi-select dropdown script, and its list
				// opens downwards.
				selectObject.LoadMSDropdownScript = false;
				selectObject.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Down;
				// Creates one option per entry in Model.SupplierEvaluationLocations. Text is the
				// enum name and Value is its integer, so an entry whose underlying number is 3
				// submits "3". Each entry must hold a value, because the integer cast reads
				// .Value.Value. An option is selected only when the criteria location has a value
				// equal to that entry.
				selectObject.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationLocationValueNode, System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationLocationDataContract>>(
					Model.SupplierEvaluationLocations,
					
					itemEvaluationLocation => new MVCViewOption("Marketplace.Tendering.SupplierEvaluationLocation." + itemEvaluationLocation.Value.ToString()){ Text = new StringValueWrapper(itemEvaluationLocation.Value.ToString()), Value = new StringValueWrapper(((int)itemEvaluationLocation.Value.Value).ToString()), Selected = Model.SearchCriteria.Value.EvaluationLocation.HasValue && Model.SearchCriteria.Value.EvaluationLocation.Value.Equals(itemEvaluationLocation.Value) }
					);
				controller._selEvaluationLocation = selectObject;
				// Registers the prefix shared by every option key above; AddIfNew keeps it from
				// being added twice.
				IncludedScreenCodes.AddIfNew("Marketplace.Tendering.SupplierEvaluationLocation");

				MVCViewElementNodeIdentifier nodeId = null;
				nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.EvaluationLocation);
				nodeId.Name = "selEvaluationLocation";
				// As with the text boxes, the model node receives the identifier named
				// "selEvaluationLocation".
				Model.SearchCriteria.Value.EvaluationLocation.NodeId = nodeId;
				nodeId.Label = new StringValueWrapper("Evaluation Location");

				var spanViewComponentObject = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationManagement.selEvaluationLocation");
				spanViewComponentObject.Id = "EvaluationLocationLabel";
				spanViewComponentObject.Controller = this;
				spanViewComponentObject.Text = nodeId.Label; var _AssociatedLabel = spanViewComponentObject;
				_selEvaluationLocation.AssociatedLabel = _AssociatedLabel;

				// Published under the same name as the select's Id and Name.
				ViewData["selEvaluationLocation"] = _selEvaluationLocation;
			}
		}

		/// <summary>
		/// Initializes the MVC View Element instance.
		/// </summary>
		public virtual void InitializeRequestNameElement ()
		{
			// Same lazy pattern, bound to the RequestName criteria node.
			if (_txtRequestName == null)
			{
				var _StringValueWrapper = new StringValueWrapper("");
				SupplierEvaluationManagementBulkActionControllerGenerated controller = this;
				var textBoxObject = new MVCViewTextBox("BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.txtRequestName");
				textBoxObject.Controller = this;
				textBoxObject.Id = "txtRequestName";
				textBoxObject.Name = "txtRequestName";
				textBoxObject.ValueNode = () => Model.SearchCriteria.Value.RequestName;
				textBoxObject.HelpText = _StringValueWrapper;
				textBoxObject.Title = _StringValueWrapper;
				// The initial value is read from the model node at creation time.
				textBoxObject.Value = Model.SearchCriteria.Value.RequestName;
				textBoxObject.MaxLength = 100;
				controller._txtRequestName = textBoxObject;

				MVCViewElementNodeIdentifier nodeId = null;
				nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.RequestName);
				nodeId.Name = "txtRequestName";
				Model.SearchCriteria.Value.RequestName.NodeId = nodeId;
				// "Request Title" is the text shown to the user, although the node and control are
				// named RequestName.
				nodeId.Label = new StringValueWrapper("Request Title");

				var spanViewComponentObject = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationManagement.txtRequestName");
				spanViewComponentObject.Id = "RequestNameLabel";
				spanViewComponentObject.Controller = this;
				spanViewComponentObject.Text = nodeId.Label; var _AssociatedLabel = spanViewComponentObject;
				// The label control carries the Id "RequestNameLabel", which is kept separate from
				// the text box's own Id.
				_txtRequestName.AssociatedLabel = _AssociatedLabel;

				ViewData["txtRequestName"] = _txtRequestName;
			}
		}

		/// <summary>
		/// Initializes the MVC View Element instance.
		/// </summary>
		public virtual void InitializeSupplierCompanyElement ()
		{
			// Same lazy pattern, bound to the SupplierCompany criteria node.
			if (_txtSupplierCompany == null)
			{
				var _StringValueWrapper = new StringValueWrapper("");
				SupplierEvaluationManagementBulkActionControllerGenerated controller = this;
				var textBoxObject = new MVCViewTextBox("BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.txtSupplierCompany");
				textBoxObject.Controller = this;
				textBoxObject.Id = "txtSupplierCompany";
				textBoxObject.Name = "txtSupplierCompany";
				textBoxObject.ValueNode = () => Model.SearchCriteria.Value.SupplierCompany;
				textBoxObject.HelpText = _StringValueWrapper;
				textBoxObject.Title = _StringValueWrapper;
				textBoxObject.Value = Model.SearchCriteria.Value.SupplierCompany;
				// Capped at 100 characters, like the other text boxes.
				textBoxObject.MaxLength = 100;
				controller._txtSupplierCompany = textBoxObject;

				MVCViewElementNodeIdentifier nodeId = null;
				nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.SupplierCompany);
				nodeId.Name = "txtSupplierCompany";
				Model.SearchCriteria.Value.SupplierCompany.NodeId = nodeId;
				// "Company Evaluated" is the display label for the supplier company filter.
				nodeId.Label = new StringValueWrapper("Company Evaluated");

				var spanViewComponentObject = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationManagement.txtSupplierCompany");
				spanViewComponentObject.Id = "SupplierCompanyLabel";
				spanViewComponentObject.Controller = this;
				spanViewComponentObject.Text = nodeId.Label; var _AssociatedLabel = spanViewComponentObject;
				_txtSupplierCompany.AssociatedLabel = _AssociatedLabel;

				// Published under "txtSupplierCompany", the same name used for the control's Id
				// and Name.
				ViewData["txtSupplierCompany"] = _txtSupplierCompany;
			}
		}
	}
}
