/*
 * Builds, on first call, the search-criteria inputs of a supplier evaluation bulk-action screen:
 * two text boxes (Reference, Description) and two date boxes (CreateDateFrom, CreateDateTo). Each
 * initializer runs only while its backing field is null, so repeated calls reuse the element
 * already built. Each one binds the element to its node under Model.SearchCriteria.Value and sets
 * a node identifier back on that node. It then creates a label that shares the identifier's label
 * wrapper and stores the element in ViewData under its Name. Model.SearchCriteria.Value must be
 * populated before any of these methods is called.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	
	public abstract partial class SupplierEvaluationQuestManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationQuestManagementBulkActionModel>
	{
		public virtual void InitializeReferenceElement()
		{
			// Because of this guard, Value keeps the node it read on the first call; later calls
			// change nothing.
			if (_txtReference == null)
			{
				// One empty wrapper serves as both HelpText and Title, so the text box shows no
				// tooltip text.
				StringValueWrapper toolTipValueWrapper = new StringValueWrapper("");
				
				this._txtReference = new MVCViewTextBox("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.txtReference") {
					Controller = this,
					Id = "txtReference",
					Name = "txtReference",
					ValueNode = () => Model.SearchCriteria.Value.Reference,
					HelpText = toolTipValueWrapper,
					Title = toolTipValueWrapper,
					Value = Model.SearchCriteria.Value.Reference,
					MaxLength = 100,
				};
				
				MVCViewElementNodeIdentifier textBoxIdentifier = null;
				textBoxIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Reference);
				textBoxIdentifier.Name = "txtReference";
				// Sets a link from the model node back to the identifier named "txtReference", so
				// the node can be matched to this text box.
				Model.SearchCriteria.Value.Reference.NodeId = textBoxIdentifier;
				
				// The same wrapper becomes the label's Text below, so both point at one instance.
				textBoxIdentifier.Label = new StringValueWrapper("Reference");
				
				// The label takes the same resource key string as its text box but has its own Id,
				// "ReferenceLabel".
				var label = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.txtReference") {
					Id = "ReferenceLabel",
					Text = textBoxIdentifier.Label,
					Controller = this
				};
				
				_txtReference.AssociatedLabel = label;
				
				// The ViewData key matches the element's Name, so a view can look the element up
				// by that name.
				ViewData["txtReference"] = _txtReference;
			}
		}
		
		public virtual void InitializeDescriptionElement()
		{
			if (_txtDescription == null)
			{
				// As with Reference, the tooltip wrapper is empty and shared by HelpText and
				// Title.
				StringValueWrapper toolTipValueWrapper = new StringValueWrapper("");
				
				this._txtDescription = new MVCViewTextBox("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.txtDescription") {
					Controller = this,
					Id = "txtDescription",
					Name = "txtDescription",
					ValueNode = () => Model.SearchCriteria.Value.Description,
					HelpText = toolTipValueWrapper,
					Title = toolTipValueWrapper,
					Value = Model.SearchCriteria.Value.Description,
					MaxLength = 100,
				};
				
				MVCViewElementNodeIdentifier textBoxIdentifier = null;
				textBoxIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Description);
				textBoxIdentifier.Name = "txtDescription";
				Model.SearchCriteria.Value.Description.NodeId = textBoxIdentifier;
				
				textBoxIdentifier.Label = new StringValueWrapper("Description");
				
				var label = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.txtDescription") {
					Id = "DescriptionLabel",
					Text = textBoxIdentifier.Label,
					Controller = this
				};
				
				_txtDescription.AssociatedLabel = label;
				
				// Stored under "txtDescription", the same string used as Id and Name.
				ViewData["txtDescription"] = _txtDescription;
			}
		}
		
		public virtual void InitializeCreateDateFromElement()
		{
			if (_dtmbCreateDateFrom == null)
			{
				// Date boxes get a non-empty tooltip. Its text equals the label text, but it is a
				// separate wrapper from the label's.
				StringValueWrapper toolTipValueWrapper = new StringValueWrapper("Create Date from");
				
				this._dtmbCreateDateFrom = new MVCViewDateTimeBox("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.dtmbCreateDateFrom") {
					Controller = this,
					Id = "dtmbCreateDateFrom",
					Name = "dtmbCreateDateFrom",
					ValueNode = () => Model.SearchCriteria.Value.CreateDateFrom,
					HelpText = toolTipValueWrapper,
					Title = toolTipValueWrapper,
					Value = Model.SearchCriteria.Value.CreateDateFrom
				};
				
			// The working-hours check is computed once, at creation. It takes the element and the
			// key "Model_SearchCriteria_CreateDateFrom", the model path with dots replaced by
			// underscores, and its bool result is wrapped. It runs before NodeId is set on the
			// model node.
			_dtmbCreateDateFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbCreateDateFrom, "Model_SearchCriteria_CreateDateFrom"));
				
				MVCViewElementNodeIdentifier textBoxIdentifier = null;
				textBoxIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreateDateFrom);
				textBoxIdentifier.Name = "dtmbCreateDateFrom";
				Model.SearchCriteria.Value.CreateDateFrom.NodeId = textBoxIdentifier;
				
				textBoxIdentifier.Label = new StringValueWrapper("Create Date from");
				
				var label = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.dtmbCreateDateFrom") {
					Id = "CreateDateFromLabel",
					Text = textBoxIdentifier.Label,
					Controller = this
				};
				
				_dtmbCreateDateFrom.AssociatedLabel = label;
				
				ViewData["dtmbCreateDateFrom"] = _dtmbCreateDateFrom;
			}
		}
		
		public virtual void InitializeCreateDateToElement()
		{
			if (_dtmbCreateDateTo == null)
			{
				// Mirrors the From date box with "To" names, ids and keys.
				StringValueWrapper toolTipValueWrapper = new StringValueWrapper("Create Date to");
				
				this._dtmbCreateDateTo = new MVCViewDateTimeBox("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.dtmbCreateDateTo") {
					Controller = this,
					Id = "dtmbCreateDateTo",
					Name = "dtmbCreateDateTo",
					ValueNode = () => Model.SearchCriteria.Value.CreateDateTo,
					HelpText = toolTipValueWrapper,
					Title = toolTipValueWrapper,
					Value = Model.SearchCriteria.Value.CreateDateTo
				};
				
			// Same one-time working-hours check, keyed "Model_SearchCriteria_CreateDateTo".
			_dtmbCreateDateTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbCreateDateTo, "Model_SearchCriteria_CreateDateTo"));
				
				MVCViewElementNodeIdentifier textBoxIdentifier = null;
				textBoxIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreateDateTo);
				textBoxIdentifier.Name = "dtmbCreateDateTo";
				Model.SearchCriteria.Value.CreateDateTo.NodeId = textBoxIdentifier;
				
				textBoxIdentifier.Label = new StringValueWrapper("Create Date to");
				
				var label = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.dtmbCreateDateTo") {
					Id = "CreateDateToLabel",
					Text = textBoxIdentifier.Label,
					Controller = this
				};
				
				_dtmbCreateDateTo.AssociatedLabel = label;
				
				// After this, the date range's end element is available to the view as
				// "dtmbCreateDateTo".
				ViewData["dtmbCreateDateTo"] = _dtmbCreateDateTo;
			}
		}
	}
}
