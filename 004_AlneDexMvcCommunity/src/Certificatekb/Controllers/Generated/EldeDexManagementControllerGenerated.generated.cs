/*
 * Builds, on first request, the view elements of a search form over Model.SearchCriteria.Value:
 * two text boxes, two date-time boxes and one select list. Each Initialize method follows the same
 * steps. It creates the element bound to its model node, then creates a node identifier for that
 * node and stores it back on the node. It then attaches a label that shares the identifier's label
 * text, and publishes the element in ViewData under its Id. Model and its SearchCriteria must be
 * populated before any of these methods run, and the protected fields double as a cache that makes
 * repeated calls do nothing.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	/// <summary>
	/// EldeDexManagementControllerGenerated contains controller logic for screen 'Certificatekb.EldeDexManagement'
	/// </summary>
	public abstract partial class EldeDexManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.EldeDexManagementModel>
	{
		/// <summary>
		/// Cached document-identifier text box; null means not yet built, and once set, later calls
		/// to the initializer leave it and its ViewData entry untouched.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtDocumentUniqueIdentifier;
		
		
		/// <summary>
		/// Initialize element associated with node Model.SearchCriteria.Value.DocumentUniqueIdentifier
		/// </summary>
		public virtual void InitializeDocumentUniqueIdentifierElement()
		{
		    // The null guard makes the method idempotent, so it can be called from several code
		    // paths in any order without creating a second element or label.
		    if (_txtDocumentUniqueIdentifier == null) {
		        // One empty wrapper instance serves as both HelpText and Title, so this box shows
		        // no tooltip or help text, unlike the date boxes below.
		        Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper txtDocumentUniqueIdentifierWrapper1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
		        // ValueNode is a lambda and is read whenever the element evaluates it, while Value
		        // is evaluated here once, so Value holds whatever the node contained at
		        // initialization time. MaxLength caps input at 100 characters.
		        _txtDocumentUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Certificatekb.EldeDexManagement.txtDocumentUniqueIdentifier") {Controller = this, Id = "txtDocumentUniqueIdentifier", Name = "txtDocumentUniqueIdentifier", ValueNode = () => Model.SearchCriteria.Value.DocumentUniqueIdentifier, HelpText = txtDocumentUniqueIdentifierWrapper1, Title = txtDocumentUniqueIdentifierWrapper1, Value = Model.SearchCriteria.Value.DocumentUniqueIdentifier, MaxLength = 100};
		        Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier txtDocumentUniqueIdentifierId = null;
		        // The identifier wraps the same model node the element is bound to; writing it
		        // back onto the node's NodeId links model and view in both directions.
		        txtDocumentUniqueIdentifierId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.DocumentUniqueIdentifier);
		        txtDocumentUniqueIdentifierId.Name = "txtDocumentUniqueIdentifier";
		        Model.SearchCriteria.Value.DocumentUniqueIdentifier.NodeId = txtDocumentUniqueIdentifierId;
		        // The label text is set on the identifier, not on the element, so any code reading
		        // the node's identifier sees the same caption.
		        txtDocumentUniqueIdentifierId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Document ID");
		        // Text refers to the identifier's wrapper instance rather than a copy of the
		        // string, so the label and the identifier show one caption.
		        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel txtDocumentUniqueIdentifierLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.EldeDexManagement.txtDocumentUniqueIdentifier"){Id = "DocumentUniqueIdentifierLabel", Controller = this, Text = txtDocumentUniqueIdentifierId.Label};
		        _txtDocumentUniqueIdentifier.AssociatedLabel = txtDocumentUniqueIdentifierLabel;
		        // The ViewData key matches the element's Id and Name; keep the three strings in
		        // step when renaming, since the view finds the element by this key.
		        ViewData["txtDocumentUniqueIdentifier"] = _txtDocumentUniqueIdentifier;
		    }
		}

		/// <summary>
		/// Cached start-of-range date box for the log search, built by
		/// InitializeLogDateFromElement.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbLogDateFrom;
		
		
		/// <summary>
		/// Initialize element associated with node Model.SearchCriteria.Value.LogDateFrom
		/// </summary>
		public virtual void InitializeLogDateFromElement()
		{
		    if (_dtmbLogDateFrom == null) {
		        // The caption doubles as HelpText and Title here, so the date box carries a
		        // visible tooltip, unlike the text boxes.
		        Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper dtmbLogDateFromWrapper1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Log Date From");
		        _dtmbLogDateFrom = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Certificatekb.EldeDexManagement.dtmbLogDateFrom") {Controller = this, Id = "dtmbLogDateFrom", Name = "dtmbLogDateFrom", ValueNode = () => Model.SearchCriteria.Value.LogDateFrom, HelpText = dtmbLogDateFromWrapper1, Title = dtmbLogDateFromWrapper1, Value = Model.SearchCriteria.Value.LogDateFrom};
		        // This must run after the element exists because ValidateWorkingHours receives the
		        // element itself, along with the model path written with underscores; its boolean
		        // result is wrapped and stored on the element.
		        _dtmbLogDateFrom.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(ValidateWorkingHours(_dtmbLogDateFrom, "Model_SearchCriteria_LogDateFrom"));
		        Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier dtmbLogDateFromId = null;
		        dtmbLogDateFromId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.LogDateFrom);
		        dtmbLogDateFromId.Name = "dtmbLogDateFrom";
		        Model.SearchCriteria.Value.LogDateFrom.NodeId = dtmbLogDateFromId;
		        dtmbLogDateFromId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Log Date From");
		        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel dtmbLogDateFromLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.EldeDexManagement.dtmbLogDateFrom"){Id = "LogDateFromLabel", Controller = this, Text = dtmbLogDateFromId.Label};
		        _dtmbLogDateFrom.AssociatedLabel = dtmbLogDateFromLabel;
		        ViewData["dtmbLogDateFrom"] = _dtmbLogDateFrom;
		    }
		}

		/// <summary>
		/// Cached end-of-range date box; it mirrors the start box step for step, differing only in
		/// node, ids and caption.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbLogDateTo;
		
		
		/// <summary>
		/// Initialize element associated with node Model.SearchCriteria.Value.LogDateTo
		/// </summary>
		public virtual void InitializeLogDateToElement()
		{
		    if (_dtmbLogDateTo == null) {
		        Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper dtmbLogDateToWrapper1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Log Date To");
		        _dtmbLogDateTo = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Certificatekb.EldeDexManagement.dtmbLogDateTo") {Controller = this, Id = "dtmbLogDateTo", Name = "dtmbLogDateTo", ValueNode = () => Model.SearchCriteria.Value.LogDateTo, HelpText = dtmbLogDateToWrapper1, Title = dtmbLogDateToWrapper1, Value = Model.SearchCriteria.Value.LogDateTo};
		        // The key passed is the LogDateTo path, so working-hours handling for each end of
		        // the range is computed separately.
		        _dtmbLogDateTo.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(ValidateWorkingHours(_dtmbLogDateTo, "Model_SearchCriteria_LogDateTo"));
		        Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier dtmbLogDateToId = null;
		        dtmbLogDateToId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.LogDateTo);
		        dtmbLogDateToId.Name = "dtmbLogDateTo";
		        Model.SearchCriteria.Value.LogDateTo.NodeId = dtmbLogDateToId;
		        dtmbLogDateToId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Log Date To");
		        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel dtmbLogDateToLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.EldeDexManagement.dtmbLogDateTo"){Id = "LogDateToLabel", Controller = this, Text = dtmbLogDateToId.Label};
		        _dtmbLogDateTo.AssociatedLabel = dtmbLogDateToLabel;
		        ViewData["dtmbLogDateTo"] = _dtmbLogDateTo;
		    }
		}

		/// <summary>
		/// Cached action-type select list, whose options are generated from
		/// Model.ActionTypeLoggings.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selActionType;
		
		
		/// <summary>
		/// Initialize element associated with node Model.SearchCriteria.Value.ActionType
		/// </summary>
		public virtual void InitializeActionTypeElement()
		{
		    if (_selActionType == null) {
		        Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper selActionTypeWrapper1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
		        // Each entry in Model.ActionTypeLoggings becomes one option: the text is the enum
		        // member's name and the value is its integer as a string. Selected is true only
		        // when ActionType has a value equal to that entry. For example, if the member's
		        // underlying integer is 2 and ActionType holds that member, the option gets Value
		        // "2" and Selected true. If ActionType is empty, no option is selected.
		        _selActionType = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.Certificatekb.EldeDexManagement.selActionType") {Controller = this, Id = "selActionType", Name = "selActionType", ValueNode = () => Model.SearchCriteria.Value.ActionType, HelpText = selActionTypeWrapper1, Title = selActionTypeWrapper1, LoadMSDropdownScript = false, DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Right, ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Community.Certificatekb.Models.ActionTypeLoggingValueNode, System.Nullable<AlneDex.Services.Community.Contracts.Certificatekb.ActionTypeLoggingDataContract>>(Model.ActionTypeLoggings, model => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption("Community.Certificatekb.ActionTypeLogging." + model.Value.ToString()){Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(model.Value.ToString()), Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)model.Value).ToString()), Selected = Model.SearchCriteria.Value.ActionType.HasValue && Model.SearchCriteria.Value.ActionType.Value.Equals(model.Value)})};
		        // AddIfNew registers the option screen code only once, matching the prefix used
		        // for each option's key above, so repeated use does not add duplicates.
		        IncludedScreenCodes.AddIfNew("Community.Certificatekb.ActionTypeLogging");
		        Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier selActionTypeId = null;
		        selActionTypeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ActionType);
		        selActionTypeId.Name = "selActionType";
		        // As with the other fields, the nullable action-type node receives its identifier
		        // here, which the select's label then reads.
		        Model.SearchCriteria.Value.ActionType.NodeId = selActionTypeId;
		        selActionTypeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Action Type");
		        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel selActionTypeLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.EldeDexManagement.selActionType"){Id = "ActionTypeLabel", Controller = this, Text = selActionTypeId.Label};
		        _selActionType.AssociatedLabel = selActionTypeLabel;
		        ViewData["selActionType"] = _selActionType;
		    }
		}

		/// <summary>
		/// Cached free-text action-description box, limited to 100 characters like the document
		/// identifier box.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtActionDescription;
		
		
		/// <summary>
		/// Initialize element associated with node Model.SearchCriteria.Value.ActionDescription
		/// </summary>
		public virtual void InitializeActionDescriptionElement()
		{
		    // Same lazy guard as the other initializers; once _txtActionDescription is set, the
		    // method returns without touching the model node or ViewData.
		    if (_txtActionDescription == null) {
		        Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper txtActionDescriptionWrapper1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
		        _txtActionDescription = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Certificatekb.EldeDexManagement.txtActionDescription") {Controller = this, Id = "txtActionDescription", Name = "txtActionDescription", ValueNode = () => Model.SearchCriteria.Value.ActionDescription, HelpText = txtActionDescriptionWrapper1, Title = txtActionDescriptionWrapper1, Value = Model.SearchCriteria.Value.ActionDescription, MaxLength = 100};
		        Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier txtActionDescriptionId = null;
		        txtActionDescriptionId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ActionDescription);
		        txtActionDescriptionId.Name = "txtActionDescription";
		        // The node's NodeId is overwritten only on the first call, so a later replacement
		        // of the node is not re-linked while the cached element exists.
		        Model.SearchCriteria.Value.ActionDescription.NodeId = txtActionDescriptionId;
		        txtActionDescriptionId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Action Description");
		        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel txtActionDescriptionLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.EldeDexManagement.txtActionDescription"){Id = "ActionDescriptionLabel", Controller = this, Text = txtActionDescriptionId.Label};
		        _txtActionDescription.AssociatedLabel = txtActionDescriptionLabel;
		        // Published under the same string as its Id, completing the set of five ViewData
		        // entries the form view can read.
		        ViewData["txtActionDescription"] = _txtActionDescription;
		    }
		}
	}
}
#pragma warning restore 1591
