/*
 * Lazily builds the search-filter controls of the company feedback management screen: a dropdown
 * for feedback type and four date boxes bounding the issue date and the valid-until date. Each
 * method returns early if its control field is already set. Otherwise it creates the control,
 * bound through a lambda to one SearchCriteria node, and links that node back to the control
 * through a named identifier carrying the label text. It then attaches a label and stores the
 * control in ViewData. Model, its SearchCriteria value and CompanyFeedbackTypes must be populated
 * before any of these methods runs, since they are dereferenced directly.
 */
using System;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Community.Directory.Controllers;
using AlneDex.Mvc.Community.Directory.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Directory.Controllers.Generated {
    public abstract partial class CompanyFeedbackManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackManagementModel> {

        ///
        /// Init methods
        ///

        public virtual void InitializeTypeElement() {
            // The null check makes repeated calls harmless: the control, its node link and its
            // ViewData entry are built only on the first call.
            if(_selType != null) return;
            // The one empty wrapper is shared by HelpText and Title, so the type dropdown gets
            // blank help and title text, whereas each date box reuses its caption for both.
            var defaultWrapper = new StringValueWrapper("");
            // Initialize control
            _selType = new MVCViewSelect("Community.Directory.CompanyFeedbackManagement.selType") { 
				Controller = this, 
				Id = "selType", 
				Name = "selType", 
				ValueNode = () => Model.SearchCriteria.Value.Type, 
				HelpText = defaultWrapper, 
				Title = defaultWrapper, 
				LoadMSDropdownScript = false, 
				DropDownOrientation = MVCViewEnumDropDownOrientation.Below, 
				ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackTypeValueNode, Nullable<AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackTypeDataContract>>(Model.CompanyFeedbackTypes, itemType => {
    // One option is built per feedback type. The display text is the enum member name and the
    // submitted value is its numeric value, so a member whose value is 3 posts "3". An option is
    // preselected only when the search type has a value equal to this item, so a null criterion
    // leaves nothing selected.
    return new MVCViewOption("Community.Directory.CompanyFeedbackType." + itemType.Value.ToString()) {
        Text = new StringValueWrapper(itemType.Value.ToString()), 
        Value = new StringValueWrapper(((int) itemType.Value).ToString()), 
        Selected = Model.SearchCriteria.Value.Type.HasValue && Model.SearchCriteria.Value.Type.Value.Equals(itemType.Value)
    };
})
				};
            // Registers the screen-code prefix used by the option keys built above, adding it only
            // if it is not already present.
            IncludedScreenCodes.AddIfNew("Community.Directory.CompanyFeedbackType");
            
			// Create node of control
			var _selType_Node = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Type);
			// The node name matches the control's Id, Name and ViewData key, which ties the model
			// node to this control.
			_selType_Node.Name = "selType";
			// Storing the identifier on the model node gives the node a link back to the control
			// name and label.
			Model.SearchCriteria.Value.Type.NodeId = _selType_Node;
			// The label text is created here once and reused by the label below, so the node and
			// the label share one wrapper object.
			_selType_Node.Label = new StringValueWrapper("Type");
var _selTypeLabel = new MVCViewLabel("Community.Directory.CompanyFeedbackManagement.selType"){
				Id = "TypeLabel", 
				Controller = this, 
				Text = _selType_Node.Label
				};
			// The label is attached only after the node is set up, because its text comes from the
			// node label.
			_selType.AssociatedLabel = _selTypeLabel;
			// The control is published under the same key as its Name.
			ViewData["selType"] = _selType;
			
        }

        /// <summary>
        /// Builds the lower bound of the issue-date filter in the same way as the type dropdown,
        /// with a date box in place of a select.
        /// </summary>
        public virtual void InitializeIssueDateFromElement() {
            if(_dtmbIssueDateFrom != null) return;
            // Unlike the dropdown, the caption doubles as help text and title.
            var defaultWrapper = new StringValueWrapper("Issue Date (From)");
            // Initialize control
            _dtmbIssueDateFrom = new MVCViewDateTimeBox("Community.Directory.CompanyFeedbackManagement.dtmbIssueDateFrom") { 
				Controller = this, 
				Id = "dtmbIssueDateFrom", 
				Name = "dtmbIssueDateFrom", 
				ValueNode = () => Model.SearchCriteria.Value.IssueDateFrom, 
				HelpText = defaultWrapper, 
				Title = defaultWrapper, 
				Value = Model.SearchCriteria.Value.IssueDateFrom
				};
        	// The working-hours check is evaluated once, at creation, from the control and an
        	// underscore-separated model path. Later changes to the value do not recompute it.
        	_dtmbIssueDateFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbIssueDateFrom, "Model_SearchCriteria_IssueDateFrom"));
            
			// Create node of control
			var _dtmbIssueDateFrom_Node = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.IssueDateFrom);
			_dtmbIssueDateFrom_Node.Name = "dtmbIssueDateFrom";
			// Links the IssueDateFrom node back to this control.
			Model.SearchCriteria.Value.IssueDateFrom.NodeId = _dtmbIssueDateFrom_Node;
			_dtmbIssueDateFrom_Node.Label = new StringValueWrapper("Issue Date (From)");
var _selIssueDateFromLabel = new MVCViewLabel("Community.Directory.CompanyFeedbackManagement.dtmbIssueDateFrom"){
				Id = "IssueDateFromLabel", 
				Controller = this, 
				Text = _dtmbIssueDateFrom_Node.Label
				};
			// The label's Id drops the control prefix, giving "IssueDateFromLabel".
			_dtmbIssueDateFrom.AssociatedLabel = _selIssueDateFromLabel;
			ViewData["dtmbIssueDateFrom"] = _dtmbIssueDateFrom;
			
        }

        /// <summary>
        /// Builds the upper bound of the issue-date range, mirroring the lower bound but bound to
        /// IssueDateTo.
        /// </summary>
        public virtual void InitializeIssueDateToElement() {
            if(_dtmbIssueDateTo != null) return;
            // "Until" marks the upper bound and is shown as help, title and label.
            var defaultWrapper = new StringValueWrapper("Issue Date (Until)");
            // Initialize control
            _dtmbIssueDateTo = new MVCViewDateTimeBox("Community.Directory.CompanyFeedbackManagement.dtmbIssueDateTo") { 
				Controller = this, 
				Id = "dtmbIssueDateTo", 
				Name = "dtmbIssueDateTo", 
				ValueNode = () => Model.SearchCriteria.Value.IssueDateTo, 
				HelpText = defaultWrapper, 
				Title = defaultWrapper, 
				Value = Model.SearchCriteria.Value.IssueDateTo
				};
        	// The model path passed here must match the IssueDateTo node bound above.
        	_dtmbIssueDateTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbIssueDateTo, "Model_SearchCriteria_IssueDateTo"));
            
			// Create node of control
			var _dtmbIssueDateTo_Node = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.IssueDateTo);
			_dtmbIssueDateTo_Node.Name = "dtmbIssueDateTo";
			Model.SearchCriteria.Value.IssueDateTo.NodeId = _dtmbIssueDateTo_Node;
			_dtmbIssueDateTo_Node.Label = new StringValueWrapper("Issue Date (Until)");
var _selIssueDateToLabel = new MVCViewLabel("Community.Directory.CompanyFeedbackManagement.dtmbIssueDateTo"){
				Id = "IssueDateToLabel", 
				Controller = this, 
				Text = _dtmbIssueDateTo_Node.Label
				};
			_dtmbIssueDateTo.AssociatedLabel = _selIssueDateToLabel;
			ViewData["dtmbIssueDateTo"] = _dtmbIssueDateTo;
			
        }

        /// <summary>
        /// Builds the lower bound of the valid-until date range.
        /// </summary>
        public virtual void InitializeValidUntilDateFromElement() {
            if(_dtmbValidUntilDateFrom != null) return;
            var defaultWrapper = new StringValueWrapper("Valid Until Date (From)");
            // Initialize control
            _dtmbValidUntilDateFrom = new MVCViewDateTimeBox("Community.Directory.CompanyFeedbackManagement.dtmbValidUntilDateFrom") { 
				Controller = this, 
				Id = "dtmbValidUntilDateFrom", 
				Name = "dtmbValidUntilDateFrom", 
				ValueNode = () => Model.SearchCriteria.Value.ValidUntilDateFrom, 
				HelpText = defaultWrapper, 
				Title = defaultWrapper, 
				Value = Model.SearchCriteria.Value.ValidUntilDateFrom
				};
        	// Evaluated once with the ValidUntilDateFrom path, as for the other date boxes.
        	_dtmbValidUntilDateFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbValidUntilDateFrom, "Model_SearchCriteria_ValidUntilDateFrom"));
            
			// Create node of control
			var _dtmbValidUntilDateFrom_Node = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ValidUntilDateFrom);
			_dtmbValidUntilDateFrom_Node.Name = "dtmbValidUntilDateFrom";
			// Links the ValidUntilDateFrom node back to this control.
			Model.SearchCriteria.Value.ValidUntilDateFrom.NodeId = _dtmbValidUntilDateFrom_Node;
			_dtmbValidUntilDateFrom_Node.Label = new StringValueWrapper("Valid Until Date (From)");
var _selValidUntilDateFromLabel = new MVCViewLabel("Community.Directory.CompanyFeedbackManagement.dtmbValidUntilDateFrom"){
				Id = "ValidUntilDateFromLabel", 
				Controller = this, 
				Text = _dtmbValidUntilDateFrom_Node.Label
				};
			_dtmbValidUntilDateFrom.AssociatedLabel = _selValidUntilDateFromLabel;
			ViewData["dtmbValidUntilDateFrom"] = _dtmbValidUntilDateFrom;
			
        }

        /// <summary>
        /// Builds the upper bound of the valid-until date range, completing the fifth and last
        /// filter control.
        /// </summary>
        public virtual void InitializeValidUntilDateToElement() {
            if(_dtmbValidUntilDateTo != null) return;
            var defaultWrapper = new StringValueWrapper("Valid Until Date (Until)");
            // Initialize control
            _dtmbValidUntilDateTo = new MVCViewDateTimeBox("Community.Directory.CompanyFeedbackManagement.dtmbValidUntilDateTo") { 
				Controller = this, 
				Id = "dtmbValidUntilDateTo", 
				Name = "dtmbValidUntilDateTo", 
				ValueNode = () => Model.SearchCriteria.Value.ValidUntilDateTo, 
				HelpText = defaultWrapper, 
				Title = defaultWrapper, 
				Value = Model.SearchCriteria.Value.ValidUntilDateTo
				};
        	// Evaluated once with the ValidUntilDateTo path.
        	_dtmbValidUntilDateTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbValidUntilDateTo, "Model_SearchCriteria_ValidUntilDateTo"));
            
			// Create node of control
			var _dtmbValidUntilDateTo_Node = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ValidUntilDateTo);
			_dtmbValidUntilDateTo_Node.Name = "dtmbValidUntilDateTo";
			Model.SearchCriteria.Value.ValidUntilDateTo.NodeId = _dtmbValidUntilDateTo_Node;
			_dtmbValidUntilDateTo_Node.Label = new StringValueWrapper("Valid Until Date (Until)");
var _selValidUntilDateToLabel = new MVCViewLabel("Community.Directory.CompanyFeedbackManagement.dtmbValidUntilDateTo"){
				Id = "ValidUntilDateToLabel", 
				Controller = this, 
				Text = _dtmbValidUntilDateTo_Node.Label
				};
			_dtmbValidUntilDateTo.AssociatedLabel = _selValidUntilDateToLabel;
			// This is the last filter control this class publishes to ViewData.
			ViewData["dtmbValidUntilDateTo"] = _dtmbValidUntilDateTo;
			
        }
    }
}
