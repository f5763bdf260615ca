/*
 * Builds, on demand, the search-form input elements for a reply-deadline upper bound, a
 * creation-date range and a state filter, each bound to one node of the search criteria held in
 * the controller's Model. Every initializer follows the same path: while its backing field is null
 * it creates the element, binds it to the criteria node both through a delegate and through a
 * value read at that moment, pairs it with a label whose identifier is also written onto the node,
 * and publishes the element in ViewData. Because the null check guards the whole body, a second
 * call on the same controller rebuilds nothing and re-reads no snapshot. Model and
 * Model.SearchCriteria must be set before any of these methods runs.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementModel>
    {
        /// <summary>
        /// Initializes MVCViewElement in dtmbReplySubmissionDeadlineTo variable if it isn't already initialized using current controller.
        /// </summary>
        public virtual void InitializeReplySubmissionDeadlineToElement()
        {
            // Everything below, including the ViewData publication, runs only while the field is
            // still null, so calling this method again on the same controller instance does
            // nothing.
            if (_dtmbReplySubmissionDeadlineTo == null)
            {
                // One wrapper instance is shared by the help text and the title, so both display
                // the same text.
                var viewElementTranslationValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reply Deadline To");
                // Id and Name are set to the same string that is later used as the ViewData key.
                // The constructor argument is a separate, longer key.
                _dtmbReplySubmissionDeadlineTo = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityDossierManagement.dtmbReplySubmissionDeadlineTo") { Controller = this, Id = "dtmbReplySubmissionDeadlineTo", Name = "dtmbReplySubmissionDeadlineTo" };
                // The delegate re-reads the node each time it is invoked. A null Model or
                // SearchCriteria throws NullReferenceException, and a SearchCriteria of another
                // node type makes the cast throw InvalidCastException.
                _dtmbReplySubmissionDeadlineTo.ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).ReplySubmissionDeadlineTo;
                _dtmbReplySubmissionDeadlineTo.HelpText = viewElementTranslationValueWrapper;
                _dtmbReplySubmissionDeadlineTo.Title = viewElementTranslationValueWrapper;
                // Unlike ValueNode above, this reads the node once, at initialization time.
                _dtmbReplySubmissionDeadlineTo.Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).ReplySubmissionDeadlineTo;
                // The validation key spells the model path
                // Model.SearchCriteria.ReplySubmissionDeadlineTo with underscores in place of
                // dots. ValidateWorkingHours is called once here, and its result is wrapped and
                // stored on the element.
                _dtmbReplySubmissionDeadlineTo.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(_dtmbReplySubmissionDeadlineTo, "Model_SearchCriteria_ReplySubmissionDeadlineTo"));
                // The identifier is built around the same node that the element is bound to.
                var associatedLabelIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).ReplySubmissionDeadlineTo);
                // The next statement stores the identifier as the node's NodeId, so the node and
                // the label below share one identifier object.
                associatedLabelIdentifier.Name = "dtmbReplySubmissionDeadlineTo";
                ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).ReplySubmissionDeadlineTo.NodeId = associatedLabelIdentifier;
                // Label must be assigned before the label element is constructed. The initializer
                // below copies the Label reference into Text at that moment, so moving this line
                // later would leave Text holding the earlier value.
                associatedLabelIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reply Deadline To");
                // The label reuses the controller and takes its Id from the property name plus
                // "Label", giving "ReplySubmissionDeadlineToLabel" here.
                var associatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.dtmbReplySubmissionDeadlineTo") { Id = "ReplySubmissionDeadlineToLabel", Controller = this, Text = associatedLabelIdentifier.Label };
                // Attaching the label is what ties it to this element; the label itself is not
                // placed in ViewData.
                _dtmbReplySubmissionDeadlineTo.AssociatedLabel = associatedLabel;
                // This publication happens only once, inside the null guard, so later changes to
                // the field are not pushed into ViewData by this method.
                ViewData["dtmbReplySubmissionDeadlineTo"] = _dtmbReplySubmissionDeadlineTo;
            }
        }
        /// <summary>
        /// Initializes MVCViewElement in dtmbCreateDateFrom variable if it isn't already initialized using current controller.
        /// </summary>
        public virtual void InitializeCreateDateFromElement()
        {
            // This method follows the deadline pattern for the lower bound of the creation-date
            // range, bound to the CreateDateFrom node.
            if (_dtmbCreateDateFrom == null)
            {
                var viewElementTranslationValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create Date From");
                _dtmbCreateDateFrom = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityDossierManagement.dtmbCreateDateFrom") { Controller = this, Id = "dtmbCreateDateFrom", Name = "dtmbCreateDateFrom" };
                // The delegate reads CreateDateFrom lazily, while Value two lines below holds the
                // value read during initialization.
                _dtmbCreateDateFrom.ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).CreateDateFrom;
                _dtmbCreateDateFrom.HelpText = viewElementTranslationValueWrapper;
                _dtmbCreateDateFrom.Title = viewElementTranslationValueWrapper;
                _dtmbCreateDateFrom.Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).CreateDateFrom;
                // Here the validation key is Model_SearchCriteria_CreateDateFrom, again the model
                // path with dots replaced by underscores.
                _dtmbCreateDateFrom.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(_dtmbCreateDateFrom, "Model_SearchCriteria_CreateDateFrom"));
                var associatedLabelIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).CreateDateFrom);
                associatedLabelIdentifier.Name = "dtmbCreateDateFrom";
                ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).CreateDateFrom.NodeId = associatedLabelIdentifier;
                associatedLabelIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create Date From");
                var associatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.dtmbCreateDateFrom") { Id = "CreateDateFromLabel", Controller = this, Text = associatedLabelIdentifier.Label };
                _dtmbCreateDateFrom.AssociatedLabel = associatedLabel;
                // The key matches the element's Id and Name, "dtmbCreateDateFrom".
                ViewData["dtmbCreateDateFrom"] = _dtmbCreateDateFrom;
            }
        }
        /// <summary>
        /// Initializes MVCViewElement in dtmbCreateDateTo variable if it isn't already initialized using current controller.
        /// </summary>
        public virtual void InitializeCreateDateToElement()
        {
            // This method gives the upper bound of the creation-date range, bound to the
            // CreateDateTo node, with the same initialization order as the two methods above.
            if (_dtmbCreateDateTo == null)
            {
                var viewElementTranslationValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create Date To");
                _dtmbCreateDateTo = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityDossierManagement.dtmbCreateDateTo") { Controller = this, Id = "dtmbCreateDateTo", Name = "dtmbCreateDateTo" };
                _dtmbCreateDateTo.ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).CreateDateTo;
                _dtmbCreateDateTo.HelpText = viewElementTranslationValueWrapper;
                _dtmbCreateDateTo.Title = viewElementTranslationValueWrapper;
                _dtmbCreateDateTo.Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).CreateDateTo;
                // Here the validation key is Model_SearchCriteria_CreateDateTo. As in the other
                // date boxes, ValidateWorkingHours is evaluated once and wrapped.
                _dtmbCreateDateTo.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(_dtmbCreateDateTo, "Model_SearchCriteria_CreateDateTo"));
                var associatedLabelIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).CreateDateTo);
                associatedLabelIdentifier.Name = "dtmbCreateDateTo";
                ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).CreateDateTo.NodeId = associatedLabelIdentifier;
                // This assignment must stay before the label construction below, because Text
                // copies this reference when the label is built.
                associatedLabelIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create Date To");
                var associatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.dtmbCreateDateTo") { Id = "CreateDateToLabel", Controller = this, Text = associatedLabelIdentifier.Label };
                _dtmbCreateDateTo.AssociatedLabel = associatedLabel;
                // The key matches the element's Id and Name, "dtmbCreateDateTo".
                ViewData["dtmbCreateDateTo"] = _dtmbCreateDateTo;
            }
        }
        /// <summary>
        /// Initializes MVCViewElement in selBaseState variable if it isn't already initialized using current controller.
        /// </summary>
        public virtual void InitializeBaseStateElement()
        {
            // This method builds a single-choice select bound to the nullable BaseState node,
            // using the same null guard as the date boxes.
            if (_selBaseState == null)
            {
                var viewElementTranslationValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                _selBaseState = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.Tendering.OpportunityDossierManagement.selBaseState") { Controller = this, Id = "selBaseState", Name = "selBaseState" };
                // The select is bound to the BaseState node, whose HasValue and Value are read
                // below to mark the current option.
                _selBaseState.ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).BaseState;
                _selBaseState.HelpText = viewElementTranslationValueWrapper;
                _selBaseState.Title = viewElementTranslationValueWrapper;
                // These two settings are fixed for this element and do not depend on the model.
                _selBaseState.LoadMSDropdownScript = false;
                _selBaseState.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Bottom;
                // Options come from Model.OpportunityDossierStates. For each item, the key is the
                // state prefix plus the enum name, the Text is that name, and the Value is the
                // underlying integer, so a state whose integer is 3 is posted as "3". Selected is
                // true only when BaseState has a value equal to the item's value. Each time the
                // lambda runs it reads Model afresh, and an item whose nullable value is empty
                // throws on .Value.Value.
                _selBaseState.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierStateValueNode, System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierStateDataContract>>(Model.OpportunityDossierStates, itemBaseState => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption("Marketplace.Tendering.OpportunityDossierState." + itemBaseState.Value.ToString()) { Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemBaseState.Value.ToString()), Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)itemBaseState.Value.Value).ToString()), Selected = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).BaseState.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).BaseState.Value.Equals(itemBaseState.Value) });
                // The registered screen code is the same prefix that starts every option key built
                // above, without the trailing dot.
                IncludedScreenCodes.AddIfNew("Marketplace.Tendering.OpportunityDossierState");
                // As in the date boxes, the identifier wraps the bound node and is stored back as
                // that node's NodeId.
                var associatedLabelIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).BaseState);
                associatedLabelIdentifier.Name = "selBaseState";
                ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).BaseState.NodeId = associatedLabelIdentifier;
                // The label text is set here independently of the wrapper used for this element's
                // help text and title.
                associatedLabelIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Status");
                // The label Id follows the property name plus "Label" pattern, giving
                // "BaseStateLabel".
                var associatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.selBaseState") { Id = "BaseStateLabel", Controller = this, Text = associatedLabelIdentifier.Label };
                _selBaseState.AssociatedLabel = associatedLabel;
                // The key matches the element's Id and Name, "selBaseState".
                ViewData["selBaseState"] = _selBaseState;
            }
        }
    }
}
