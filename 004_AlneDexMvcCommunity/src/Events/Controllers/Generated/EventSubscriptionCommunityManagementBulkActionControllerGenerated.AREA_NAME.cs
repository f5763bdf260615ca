/*
 * Lazily builds two view elements for the event subscription bulk-action screen: a state dropdown
 * bound to the search criteria's State node, and a Search button wired to an AJAX GET call to
 * QuickSearchAjax. Each initializer does its work only while its backing field is null, so later
 * calls reuse the first element. Each one also stores its element in ViewData under the element's
 * id. Both read Model, so Model.SearchCriteria.Value must cast to the query parameters type, and
 * Model.BaseStates must be set, before InitializeStateElement runs.
 */
#pragma warning disable 1591

using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
	
	
	/// <summary>
	/// Controller <c>EventSubscriptionCommunityManagementBulkActionController</c> is generated
	/// by the Mvc code generator to serve as a base class for actual  <c>EventSubscriptionCommunityManagementBulkActionController</c> controller
	/// </summary>
	public abstract partial class EventSubscriptionCommunityManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionModel>
	{
		/// <summary>
		/// Area that the Go button's trigger routes its QuickSearchAjax call to.
		/// </summary>
		private const string AREA_NAME = "Events";





		/// <summary>
		/// Initialize view element "selState"
		/// </summary>
        public virtual void InitializeStateElement()
        {
            // The null guard makes repeated calls harmless; _selState is set further down, so a
            // second call skips the whole setup.
            if ((this._selState == null))
            {
                // The same empty wrapper serves as both HelpText and Title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper local1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                AlneDex.Mvc.Community.Events.Controllers.Generated.EventSubscriptionCommunityManagementBulkActionControllerGenerated local2 = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect local3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.Events.EventSubscriptionCommunityManagementBulkAction.selState");
                local3.Controller = this;
                local3.Id = "selState";
                local3.Name = "selState";
                // ValueNode is a delegate, so State is read from the current Model whenever the
                // element asks for its value, not captured here.
                local3.ValueNode = (() => 
                {
                    return ((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).State;
                });
                local3.HelpText = local1;
                local3.Title = local1;
                local3.LoadMSDropdownScript = false;
                local3.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Autodetect;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode> itemCreator;
                // Builds one option per state node: screen code "CommonLibrary.Common.BaseState."
                // plus the enum name, text as the enum name, and value as the underlying integer.
                // For a member X whose underlying value is 2, the text is "X", the value is "2"
                // and the code is "CommonLibrary.Common.BaseState.X".
                itemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>((Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode itemState) => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(("CommonLibrary.Common.BaseState." + itemState.Value.ToString()))
                {
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemState.Value.ToString()),
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)itemState.Value.Value).ToString()),
                    Selected = (((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).State.HasValue && ((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).State.Value.Equals(itemState.Value))
                }
);
                // The options are exactly the nodes in Model.BaseStates, each passed through
                // itemCreator.
                local3.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>>(this.Model.BaseStates, itemCreator);
                local2._selState = local3;
                // Registers the screen code prefix used by the option codes above; AddIfNew avoids
                // a duplicate entry on each initialization.
                this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier local4;
                local4 = null;
                // The identifier wraps the State node and is assigned back as State.NodeId, which
                // ties the model node to the element name "selState" and the label "Status".
                local4 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).State);
                local4.Name = "selState";
                ((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).State.NodeId = local4;
                local4.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Status");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel local5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Events.EventSubscriptionCommunityManagementBulkAction.selState");
                local5.Id = "StateLabel";
                local5.Controller = this;
                // The label reuses the identifier's Label wrapper, so the node and the visible
                // label both show "Status".
                local5.Text = local4.Label;
                this._selState.AssociatedLabel = local5;
                // The ViewData key matches the element's Id and Name.
                this.ViewData["selState"] = this._selState;
            }
            
        }
		
		/// <summary>
		/// Initialize view element "btnGoButton"
		/// </summary>
        public virtual void InitializeGoButtonElement()
        {
            // Same lazy guard as the state element: the button and its trigger are created once.
            if ((this._btnGoButton == null))
            {
                // One "Search" wrapper is shared as help text, title and caption.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper local1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search");
                this._btnGoButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Events.EventSubscriptionCommunityManagementBulkAction.btnGoButton")
                {
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = local1,
                    Title = local1,
                    Text = local1
                };
                // Only when the caption is a format wrapper: each format value becomes an
                // Alias/Value pair, using an empty string for values without a value, and the list
                // is serialized into the data-sentencevalues attribute.
                if ((this._btnGoButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatString = (this._btnGoButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in formatString.Values)
                    {
                        sentenceValues.Add(new {
                            Alias = string.Empty,
                            Value = (val.HasValue ? val.Value : string.Empty)
                        }
);
                    }
                    
                    this._btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                // On click, calls QuickSearchAjax on this controller in the Events area by AJAX
                // GET, blocking the form while the request runs.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger trigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                trigger.AreaName = AREA_NAME;
                trigger.ControllerName = "EventSubscriptionCommunityManagementBulkAction";
                trigger.ActionName = "QuickSearchAjax";
                trigger.UseAjax = true;
                trigger.BlockForm = true;
                trigger.Method = System.Web.Mvc.HttpVerbs.Get;
                // perspective and initAction are turned into strings now, from the Model at
                // initialization. allWords2Search comes from the _txtAllWords2Search form element,
                // reached through a delegate and URI-encoded. displayAdvancedParams is always
                // "false", so this button always requests the quick search without advanced
                // parameters.
                trigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "perspective",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "initAction",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "allWords2Search",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                Element = () => 
                                {
                                    // The field is read when the delegate is invoked, not when the
                                    // trigger is built, so the text box may be initialized after
                                    // this button.
                                    return _txtAllWords2Search;
                                },
                                AddEncodeUri = true
}
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "displayAdvancedParams",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("false")
                        }}
                );
                // Adds to the button's existing OnClick list rather than replacing it.
                this._btnGoButton.OnClick.Add(trigger);
                this.ViewData["btnGoButton"] = this._btnGoButton;
                // Passes the Controller.Action key of the call this button makes, together with
                // the button, to the service action configuration.
                this.GetServiceActionConfiguration(new[] {
                        "EventSubscriptionCommunityManagementBulkAction.QuickSearchAjax"}
                , this._btnGoButton);
            }
            
        }
    }
}

#pragma warning restore 1591
