/*
 * Builds two view elements for the bulk-action search screen: a status drop-down bound to the
 * search criteria's base state, and a search button that runs a quick search over AJAX. Each
 * initializer does its work only while its backing field is null, so repeated calls reuse the same
 * element. Both methods publish the finished element in ViewData under the same key as its Id so
 * the view can render it. The button's click trigger reads the all-words text box field through a
 * delegate, so that field is looked up when the trigger uses it, not when the button is built.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureReplyManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionModel>
    {
        /// <summary>
        /// Creates the select once, binds it to the model's BaseState node, fills its options from
        /// Model.ReplyStates and attaches a label whose text comes from the node identifier.
        /// </summary>
        public virtual void InitializeBaseStateElement()
        {
            if ((this._selBaseState == null))
            {
                // One empty-string wrapper instance is shared by HelpText and Title, so both stay
                // blank.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper staticValueWrapper_0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                ProcedureReplyManagementBulkActionControllerGenerated self_0 = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect viewElement_0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.selBaseState");
                viewElement_0.Controller = this;
                viewElement_0.Id = "selBaseState";
                viewElement_0.Name = "selBaseState";
                // The value is read through a delegate, so the select reflects BaseState as it is
                // when the delegate runs, not as it was at construction.
                viewElement_0.ValueNode = delegate()
                {
                    return this.Model.SearchCriteria.Value.BaseState;
                };
                viewElement_0.HelpText = staticValueWrapper_0;
                viewElement_0.Title = staticValueWrapper_0;
                viewElement_0.LoadMSDropdownScript = false;
                viewElement_0.DropDownOrientation = default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation);
                // One option is created per entry of Model.ReplyStates. Its key is the ReplyState
                // screen-code prefix plus the state's text, its display text is that same text,
                // and its submitted value is the state's integer. For example, a state whose
                // integer is 3 posts "3". Selected is true only when BaseState has a value equal
                // to the item's, so with no value nothing is preselected.
                viewElement_0.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.Tendering.Models.ReplyStateValueNode, AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract?>(this.Model.ReplyStates, delegate(AlneDex.Mvc.Marketplace.Tendering.Models.ReplyStateValueNode itemBaseState)
                {
                    return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption("Marketplace.Tendering.ReplyState." + itemBaseState.Value.ToString())
                    {
                        Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemBaseState.Value.ToString()),
                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)itemBaseState.Value.Value).ToString()),
                        Selected = (this.Model.SearchCriteria.Value.BaseState.HasValue && this.Model.SearchCriteria.Value.BaseState.Value.Equals(itemBaseState.Value))
                    };
                });
                self_0._selBaseState = viewElement_0;
                // Registers the ReplyState screen code that the option keys above are prefixed
                // with; AddIfNew stops repeated calls from adding it twice.
                this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.ReplyState");
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier_0 = null;
                // The identifier ties the model's BaseState node to the name selBaseState and
                // carries the "Status" label that the label element reuses below.
                nodeIdentifier_0 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.BaseState);
                nodeIdentifier_0.Name = "selBaseState";
                this.Model.SearchCriteria.Value.BaseState.NodeId = nodeIdentifier_0;
                nodeIdentifier_0.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Status");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel label_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.selBaseState");
                label_1.Id = "BaseStateLabel";
                label_1.Controller = this;
                // The label shares the identifier's wrapper object rather than a copy of its text.
                label_1.Text = nodeIdentifier_0.Label;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel label_2 = label_1;
                this._selBaseState.AssociatedLabel = label_2;
                this.ViewData["selBaseState"] = this._selBaseState;
            }
        }
        
        public virtual void InitializeGoButtonElement()
        {
            // The body runs only while the button field is null.
            if ((this._btnGoButton == null))
            {
                // "Search" is shared by the help text, the title and the visible text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper staticValueWrapper_0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search");
                ProcedureReplyManagementBulkActionControllerGenerated self_0 = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton viewElement_0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.btnGoButton");
                viewElement_0.Controller = this;
                viewElement_0.Id = "btnGoButton";
                viewElement_0.CssClass = "btn btn-main btn-sm";
                viewElement_0.HelpText = staticValueWrapper_0;
                viewElement_0.Title = staticValueWrapper_0;
                viewElement_0.Text = staticValueWrapper_0;
                self_0._btnGoButton = viewElement_0;
                // When the text is a format wrapper, each linked value goes into
                // data-sentencevalues as an entry with an empty key, and values without content
                // become empty strings.
                if ((this._btnGoButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<object> postProcessJsonDataAttr = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceFormatHandler = (this._btnGoButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);

                    foreach (var linkedValue in sentenceFormatHandler.Values)
                    {
                        postProcessJsonDataAttr.Add(new { key = string.Empty, value = linkedValue.HasValue ? linkedValue.Value : string.Empty });
                    }
                    this._btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(postProcessJsonDataAttr);
                }

                // The click trigger calls QuickSearchAjax with GET and blocks the form while it
                // runs. It passes perspective and initAction as strings, the document identifier
                // wrapper, the all-words text box value URI-encoded, and displayAdvancedParams
                // fixed to "false".
                this._btnGoButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() { AreaName = this.AreaName, ControllerName = "ProcedureReplyManagementBulkAction", ActionName = "QuickSearchAjax", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get, Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((this.Model.CurrentPerspective).ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((this.Model.InitAction).ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "docUniqueIdentifier", Value = this.Model.DocUniqueIdentifier}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "allWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = delegate()
                {
                    // Reading the field here defers it until the trigger uses it, so the text box
                    // may be built after this button.
                    return this._txtAllWords2Search;
                }, AddEncodeUri = true } }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "displayAdvancedParams", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("false")})});
                
                this.ViewData["btnGoButton"] = this._btnGoButton;
                // Runs last, after the trigger is attached and the button is stored, with the
                // quick-search action key and the finished button.
                this.GetServiceActionConfiguration(new string[] {
                            "ProcedureReplyManagementBulkAction.QuickSearchAjax"}, this._btnGoButton);;
            }
        }
    }
}
