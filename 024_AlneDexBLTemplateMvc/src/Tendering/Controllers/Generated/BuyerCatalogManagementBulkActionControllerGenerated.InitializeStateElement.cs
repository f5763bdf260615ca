/*
 * Lazily builds two view elements for the buyer catalog bulk-action screen: a status drop-down
 * bound to the State criterion of the search parameters, and a search button whose click calls
 * QuickSearchAjax by ajax. Each Initialize method works only while its backing field is null, so
 * later calls reuse the element already built. Both methods read base.Model, so the model must be
 * set before they run, and the select casts SearchCriteria.Value to
 * BuyerCatalogIndexedSearchQueryParametersModelGenerated. Each finished element is kept in its
 * field and also put into ViewData under its id, where views can look it up.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Contracts = AlneDex.Services.Marketplace.Contracts;
    using Common = AlneDex.Services.Marketplace.Contracts.Common;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Cache;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.ReferenceData.Services.Contracts;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Grids;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.BI.MvcLib.Controllers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Mvc.Marketplace.Common.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using System.ServiceModel;
    
    
    public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementBulkActionModel>
    {
        
        /// <summary>
        /// <para>
        /// Creates the elements in <see cref="!:_selState" /> and prepares the data needed to display <see cref="!:_selState" />.
        /// </para>
        /// </summary>
        public virtual void InitializeStateElement()
        {
            // Guard that makes this method idempotent; once _selState exists the whole setup,
            // including the NodeId assignment on the State node, is skipped.
            if ((_selState == null))
            {
                // One empty wrapper instance serves as both help text and title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                BuyerCatalogManagementBulkActionControllerGenerated instance = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect mvcViewSelect2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.selState");
                mvcViewSelect2.Controller = this;
                mvcViewSelect2.Id = "selState";
                mvcViewSelect2.Name = "selState";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect mvcViewSelect1 = mvcViewSelect2;
                // ValueNode is a lambda, so the State node is fetched from SearchCriteria.Value
                // each time the select asks for it, not captured now.
                mvcViewSelect1.ValueNode = () => ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(base.Model.SearchCriteria.Value)).State;
                mvcViewSelect1.HelpText = stringValueWrapper;
                mvcViewSelect1.Title = stringValueWrapper;
                mvcViewSelect1.LoadMSDropdownScript = false;
                mvcViewSelect1.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Dynamic;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect mvcViewSelect = mvcViewSelect1;
                // The options come from the model's BaseStates collection, one option per value
                // node.
                Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection baseStates = base.Model.BaseStates;
                // The item creator turns each BaseStateValueNode into an option through the lambda
                // below.
                mvcViewSelect.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?>(baseStates, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>(((Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode itemState) => 
                {
                    // For a state whose ToString gives X and whose integer value is 3, the option
                    // key is "CommonLibrary.Common.BaseState.X", its text "X" and its submitted
                    // value "3". It is marked selected only when the State criterion has a value
                    // equal to this item's value, so with no State set no option is preselected.
                    return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption("CommonLibrary.Common.BaseState." + itemState.Value.ToString())
                    {
                        Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemState.Value.ToString()),
                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)(itemState.Value.Value)).ToString()),
                        Selected = (((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(base.Model.SearchCriteria.Value)).State.HasValue && ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(base.Model.SearchCriteria.Value)).State.Value.Equals(itemState.Value))};
                })));
                // The field is assigned here, before the label is wired, because the label step
                // below reads the select back from _selState.
                instance._selState = mvcViewSelect1;
                // Registers the screen-code prefix used by the option keys above; AddIfNew keeps
                // the list free of duplicates when several elements share it.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");

                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier mvcViewElementNodeIdentifier = null;
                // The identifier wraps the State node and is then set as that node's NodeId,
                // linking the model node to the view element named "selState".
                mvcViewElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(base.Model.SearchCriteria.Value)).State);
                mvcViewElementNodeIdentifier.Name = "selState";
                ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)(base.Model.SearchCriteria.Value)).State.NodeId = mvcViewElementNodeIdentifier;
                // The same "Status" wrapper becomes the label text below, so the identifier and
                // the visible label share one instance.
                mvcViewElementNodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Status");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect mvcViewSelect3 = this._selState;
                // The label is built with the same key string as the select it describes.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel mvcViewLabel1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.selState");
                mvcViewLabel1.Id = "StateLabel";
                mvcViewLabel1.Controller = this;
                mvcViewLabel1.Text = mvcViewElementNodeIdentifier.Label;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel mvcViewLabel = mvcViewLabel1;
                // Attaching the label to the select ties the two together before the select goes
                // into ViewData.
                mvcViewSelect3.AssociatedLabel = mvcViewLabel;
                ((System.Web.Mvc.Controller)(this)).ViewData["selState"] = _selState;
            }
        }
        /// <summary>
        /// <para>
        /// Creates the elements in <see cref="!:_btnGoButton" /> and prepares the data needed to display <see cref="!:_btnGoButton" />.
        /// </para>
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            // Guard that makes this method idempotent; the click trigger is added only once, so
            // repeated calls do not stack duplicate triggers.
            if ((_btnGoButton == null))
            {
                // "Search" is used as help text, title and button text alike.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search");
                BuyerCatalogManagementBulkActionControllerGenerated instance = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton mvcViewButton2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.btnGoButton");
                mvcViewButton2.Controller = this;
                mvcViewButton2.Id = "btnGoButton";
                mvcViewButton2.CssClass = "btn btn-main btn-sm";
                mvcViewButton2.HelpText = stringValueWrapper;
                mvcViewButton2.Title = stringValueWrapper;
                mvcViewButton2.Text = stringValueWrapper;
                instance._btnGoButton = mvcViewButton2;
                // Only when the button text is a format wrapper are its inner values written to
                // data-sentencevalues; each becomes an object with an empty Type and the value, or
                // an empty string when the value has none.
                if ((_btnGoButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(_btnGoButton.Text)).Values)
                    {
                        sentenceValues.Add(new { Type = string.Empty, Value = ((value.HasValue) ? value.Value : string.Empty)});
                    }
                    _btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Triggers are appended to the button's existing OnClick collection.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection onClick = _btnGoButton.OnClick;
                // The trigger calls QuickSearchAjax on this controller in AREA_NAME as an ajax GET
                // and blocks the form while the request runs.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger mvcViewElementCallActionTrigger9 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                mvcViewElementCallActionTrigger9.AreaName = AREA_NAME;
                mvcViewElementCallActionTrigger9.ControllerName = "BuyerCatalogManagementBulkAction";
                mvcViewElementCallActionTrigger9.ActionName = "QuickSearchAjax";
                mvcViewElementCallActionTrigger9.UseAjax = true;
                mvcViewElementCallActionTrigger9.BlockForm = true;
                mvcViewElementCallActionTrigger9.Method = System.Web.Mvc.HttpVerbs.Get;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger mvcViewElementCallActionTrigger = mvcViewElementCallActionTrigger9;
                // Four arguments, filled at indexes 0 to 3 in the order they are sent.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] arg1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[4];
                // Perspective and initAction are turned into strings now, so the request carries
                // the values the model held when the button was built.
                arg1[0] = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(( base.Model.CurrentPerspective).ToString())};
                arg1[1] = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(( base.Model.InitAction).ToString())};
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument mvcViewArgument8 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
                mvcViewArgument8.Name = "allWords2Search";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue mvcViewFormElementArgumentValue1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue();
                // The search text element is read through a lambda, so _txtAllWords2Search may
                // still be null here and is only needed when the argument value is evaluated;
                // AddEncodeUri has the text URI-encoded.
                mvcViewFormElementArgumentValue1.Element = () => _txtAllWords2Search;
                mvcViewFormElementArgumentValue1.AddEncodeUri = true;
                mvcViewArgument8.Value = mvcViewFormElementArgumentValue1;
                arg1[2] = mvcViewArgument8;
                // The advanced parameters flag is always sent as the fixed string "false" from
                // this button.
                arg1[3] = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = "displayAdvancedParams", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("false")};
                mvcViewElementCallActionTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(arg1);
                onClick.Add(mvcViewElementCallActionTrigger);

                ((System.Web.Mvc.Controller)(this)).ViewData["btnGoButton"] = _btnGoButton;
                // Hands the QuickSearchAjax service action name together with the button to the
                // base class after the button is stored in ViewData.
                base.GetServiceActionConfiguration(new string[] {
                        "BuyerCatalogManagementBulkAction.QuickSearchAjax"}, _btnGoButton);
            }
        }
    }
}
