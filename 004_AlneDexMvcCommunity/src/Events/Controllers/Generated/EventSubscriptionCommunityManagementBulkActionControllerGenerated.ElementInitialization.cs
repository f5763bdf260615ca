/*
 * Builds the search-form text boxes and their labels for a bulk-action page over event
 * subscriptions, each bound to a field of Model.SearchCriteria.Value. Each Initialize method first
 * checks its backing field and does nothing if it is already set. Otherwise it creates an
 * MVCViewTextBox whose ValueNode lambda and Value point at the same criteria node, caches it in
 * the field, hangs a node identifier carrying the label text on that node, builds a label sharing
 * that text, and publishes the box in ViewData. Model and SearchCriteria.Value must be populated
 * before any of these methods runs. The two all-words methods bind the same node, so whichever
 * runs last leaves its identifier on it.
 */
using System.Web.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EventSubscriptionCommunityManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EventSubscriptionCommunityManagementBulkActionModel>
    {
        #region Element Initialization

        /// <summary>
        /// Builds the basic "all these words" box. It is the only element in this group that reacts
        /// to the Enter key.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            // The cached field makes repeated calls no-ops, so the first element built and its
            // ViewData entry stay in place.
            if (_txtAllWords2Search == null)
            {
                // One wrapper object is shared by HelpText and Title, so both always show the same
                // text. Here that text is empty.
                var helpText = new StringValueWrapper("");
                // ValueNode is a deferred accessor that re-reads the criteria node when invoked,
                // while Value captures the node as it is at construction. MaxLength caps input at
                // 80 characters.
                MVCViewTextBox txtAllWords2Search = new MVCViewTextBox("Community.Events.EventSubscriptionCommunityManagementBulkAction.txtAllWords2Search")
                {
                    Controller = this,
                    Id = "txtAllWords2Search",
                    Name = "txtAllWords2Search",
                    ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80,
                };
                // The field is set before the label steps run. If anything below throws, later
                // calls still see a non-null field and skip the whole block.
                _txtAllWords2Search = txtAllWords2Search;
                MVCViewElementNodeIdentifier nodelabel = null;
                // The identifier wraps the criteria node, and two lines down it is stored back on
                // that node. The node and the identifier then reference each other.
                nodelabel = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                nodelabel.Name = "txtAllWords2Search";
                Model.SearchCriteria.Value.AllWords2Search.NodeId = nodelabel;
                // The label is assigned after the identifier is stored on the node. Because the
                // node holds the identifier object itself, this text is still reachable through
                // NodeId.
                nodelabel.Label = new StringValueWrapper("...all these words");
                // Text reuses the same wrapper instance as nodelabel.Label, so the label and the
                // identifier carry one shared text object.
                MVCViewLabel lbAllWords2Search = new MVCViewLabel("Community.Events.EventSubscriptionCommunityManagementBulkAction.txtAllWords2Search")
                {
                    Id = "AllWords2SearchLabel",
                    Controller = this,
                    Text = nodelabel.Label,
                };
                _txtAllWords2Search.AssociatedLabel = lbAllWords2Search;
                // The ViewData key matches the element's Id and Name, so each box is found under
                // its own name.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;
                // Pressing Enter in this box fires a trigger aimed at the element id that GetId
                // returns for "btnGoButton". The advanced variant registers no such trigger.
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            }
        }
        /// <summary>
        /// Advanced variant bound to the same AllWords2Search node as the basic box. It has its own
        /// Id, Name and label Id, but the label text and the 80-character cap are identical.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // This uses a separate cache field from the basic box, so both elements can exist at
            // once over one model node.
            if (_txtAllWords2SearchAdvanced == null)
            {
                var helpText = new StringValueWrapper("");
                MVCViewTextBox txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Events.EventSubscriptionCommunityManagementBulkAction.txtAllWords2SearchAdvanced")
                {
                    Controller = this,
                    Id = "txtAllWords2SearchAdvanced",
                    Name = "txtAllWords2SearchAdvanced",
                    ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80,
                };
                _txtAllWords2SearchAdvanced = txtAllWords2SearchAdvanced;
                MVCViewElementNodeIdentifier nodelabel = null;
                nodelabel = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                nodelabel.Name = "txtAllWords2SearchAdvanced";
                // If the basic method ran earlier, this replaces its identifier on the shared
                // node. After both calls, NodeId names "txtAllWords2SearchAdvanced".
                Model.SearchCriteria.Value.AllWords2Search.NodeId = nodelabel;
                nodelabel.Label = new StringValueWrapper("...all these words");
                MVCViewLabel lbAllWords2SearchAdvanced = new MVCViewLabel("Community.Events.EventSubscriptionCommunityManagementBulkAction.txtAllWords2SearchAdvanced")
                {
                    Id = "AllWords2SearchAdvancedLabel",
                    Controller = this,
                    Text = nodelabel.Label,
                };
                _txtAllWords2SearchAdvanced.AssociatedLabel = lbAllWords2SearchAdvanced;
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }

        /// <summary>
        /// Subscription-name filter box. It follows the same build, cache and publish sequence,
        /// with a 100-character limit.
        /// </summary>
        public virtual void InitializeNameElement()
        {
            if (_txtName == null)
            {
                var helpText = new StringValueWrapper("");
                MVCViewTextBox txtName = new MVCViewTextBox("Community.Events.EventSubscriptionCommunityManagementBulkAction.txtName")
                {
                    Controller = this,
                    Id = "txtName",
                    Name = "txtName",
                    ValueNode = () => Model.SearchCriteria.Value.Name,
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.SearchCriteria.Value.Name,
                    MaxLength = 100,
                };
                _txtName = txtName;
                MVCViewElementNodeIdentifier nodelabel = null;
                // This node identifier is specific to the Name criterion, so it does not collide
                // with the all-words node.
                nodelabel = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name);
                nodelabel.Name = "txtName";
                Model.SearchCriteria.Value.Name.NodeId = nodelabel;
                nodelabel.Label = new StringValueWrapper("Subscription Name");
                MVCViewLabel lbName = new MVCViewLabel("Community.Events.EventSubscriptionCommunityManagementBulkAction.txtName")
                {
                    Id = "NameLabel",
                    Controller = this,
                    Text = nodelabel.Label,
                };
                _txtName.AssociatedLabel = lbName;
                ViewData["txtName"] = _txtName;
            }
        }

        /// <summary>
        /// Event-name filter box. It is built the same way, bound to
        /// SearchCriteria.Value.EventName, with a 100-character limit.
        /// </summary>
        public virtual void InitializeEventNameElement()
        {
            if (_txtEventName == null)
            {
                var helpText = new StringValueWrapper("");
                MVCViewTextBox txtEventName = new MVCViewTextBox("Community.Events.EventSubscriptionCommunityManagementBulkAction.txtEventName")
                {
                    Controller = this,
                    Id = "txtEventName",
                    Name = "txtEventName",
                    ValueNode = () => Model.SearchCriteria.Value.EventName,
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.SearchCriteria.Value.EventName,
                    MaxLength = 100,
                };
                _txtEventName = txtEventName;
                MVCViewElementNodeIdentifier nodelabel = null;
                nodelabel = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.EventName);
                nodelabel.Name = "txtEventName";
                Model.SearchCriteria.Value.EventName.NodeId = nodelabel;
                // The visible label text for this box comes from this wrapper, which the label
                // below shares.
                nodelabel.Label = new StringValueWrapper("Event Name");
                MVCViewLabel lbEventName = new MVCViewLabel("Community.Events.EventSubscriptionCommunityManagementBulkAction.txtEventName")
                {
                    Id = "EventNameLabel",
                    Controller = this,
                    Text = nodelabel.Label,
                };
                _txtEventName.AssociatedLabel = lbEventName;
                ViewData["txtEventName"] = _txtEventName;
            }
        }

        /// <summary>
        /// Description filter box. It is bound to SearchCriteria.Value.Description, with a
        /// 100-character cap and a label reading "Description".
        /// </summary>
        public virtual void InitializeDescriptionElement()
        {
            if (_txtDescription == null)
            {
                var helpText = new StringValueWrapper("");
                MVCViewTextBox txtDescription = new MVCViewTextBox("Community.Events.EventSubscriptionCommunityManagementBulkAction.txtDescription")
                {
                    Controller = this,
                    Id = "txtDescription",
                    Name = "txtDescription",
                    ValueNode = () => Model.SearchCriteria.Value.Description,
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.SearchCriteria.Value.Description,
                    MaxLength = 100,
                };
                _txtDescription = txtDescription;
                MVCViewElementNodeIdentifier nodelabel = null;
                nodelabel = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Description);
                nodelabel.Name = "txtDescription";
                Model.SearchCriteria.Value.Description.NodeId = nodelabel;
                nodelabel.Label = new StringValueWrapper("Description");
                MVCViewLabel lbDescription = new MVCViewLabel("Community.Events.EventSubscriptionCommunityManagementBulkAction.txtDescription")
                {
                    Id = "DescriptionLabel",
                    Controller = this,
                    Text = nodelabel.Label,
                };
                _txtDescription.AssociatedLabel = lbDescription;
                // Once published here, the element stays cached in _txtDescription, so later calls
                // leave this entry unchanged.
                ViewData["txtDescription"] = _txtDescription;
            }
        }

        #endregion
    }
}
