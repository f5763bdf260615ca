/*
 * Builds two view elements for the ad instance management search screen: a drop-down of activation
 * states and a Go button that runs a quick search over Ajax. Each initializer creates its element
 * only once, stores it in a backing field and publishes it in ViewData under the same name as its
 * element Id. Both read from the shared Model, mainly SearchCriteria, so the model must be loaded
 * before either is called. The state drop-down also writes a node identifier back onto the model's
 * State node, which ties that node to the element name and its label.
 */
#region Auto Generated class

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using LM = AlneDex.Mvc.Community.Localization;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wrappers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using g = global::Fenlalio.CommonLibrary.Common;
using C = AlneDex.Mvc.Community.Advertising.Controllers; 
using M = AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated 
{	
	#region Controller AdInstanceManagementControllerGenerated Class
    public abstract partial class AdInstanceManagementControllerGenerated : CommunityManagementControllerBase<M.AdInstanceManagementModel> 
    {
        #region Element Initialization
         
         /// <summary>
         /// Creates the activation state select, bound to the State criterion, and attaches its
         /// label.
         /// </summary>
         public virtual void InitializeStateElement()
        {
            // The null guard makes repeated calls do nothing, so the first instance and its
            // ViewData entry stay in place.
            if (this._selState == null)
            {
                // Empty strings convert implicitly into wrappers, so the select gets no help text
                // or title.
                StringValueWrapper helpText = "";
                StringValueWrapper title = "";
                // ItemCreator makes one option per entry in Model.BaseStates. Each option's text
                // is the enum name and its value is the enum's underlying integer: a state whose
                // number is 3 gets value "3". An option is marked selected only when the State
                // criterion has a value equal to that item's value.
                this._selState = new MVCViewSelect("Community.Advertising.AdInstanceManagement.selState")
                {
                    Controller = this,
                    Id = "selState",
                    Name = "selState",
                    ValueNode = () => base.Model.SearchCriteria.Value.State,
                    HelpText = helpText,
                    Title = title,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Default,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>(base.Model.BaseStates, itemState => new MVCViewOption("CommonLibrary.Common.BaseState." + itemState.Value.ToString())
                                                                                                                                    {
                                                                                                                                        Text = new StringValueWrapper(itemState.Value.ToString()),
                                                                                                                                        Value = new StringValueWrapper(((int)itemState.Value.Value).ToString()),
                                                                                                                                        Selected = base.Model.SearchCriteria.Value.State.HasValue && base.Model.SearchCriteria.Value.State.Value.Equals(itemState.Value)
                                                                                                                                    })
                };
                // Registers the BaseState screen code once; AddIfNew skips it if it is already in
                // the list.
                base.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
                // The identifier wraps the State node itself, and the next lines give it the
                // element name and a label.
                var modelNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.State);
                modelNodeIdentifier.Name = "selState";
                // Writing the identifier back onto the model node links that node to the
                // "selState" element.
                base.Model.SearchCriteria.Value.State.NodeId = modelNodeIdentifier;
                // The identifier's label text is reused as the text of the visible label below, so
                // both show the same words.
                modelNodeIdentifier.Label = new StringValueWrapper("Activation State");
                MVCViewLabel MVCViewLabel = new MVCViewLabel("Community.Advertising.AdInstanceManagement.selState")
                { Id = "StateLabel", Controller = this, Text = modelNodeIdentifier.Label };
                this._selState.AssociatedLabel = MVCViewLabel;
                // Views look up the select by this key, which matches its Id and Name.
                base.ViewData["selState"] = this._selState;
            }
        }
        /// <summary>
        /// Creates the Go button and wires its click to the QuickSearchAjax action.
        /// </summary>
        public virtual void InitializeGoButtonElement() 
        {
            // As with the select, the null guard means later calls keep the first button.
            if (this._btnGoButton == null) 
            {
                // All three texts are the same literal "Search".
                StringValueWrapper helpText = "Search";
                StringValueWrapper title = "Search";
                StringValueWrapper text = "Search";

                this._btnGoButton = 
                         new MVCViewButton("Community.Advertising.AdInstanceManagement.btnGoButton") 
                         { 
                             Controller = this,
                             Id = "btnGoButton",
                             CssClass = "btn btn-main btn-sm",						
                             HelpText = helpText, 
                             Title = title, 
                             Text = text 
                         };
                        
                // Only when Text is a format wrapper is each of its values collected into a list;
                // a value without content is stored as an empty string and every entry gets an
                // empty Action.
                if (_btnGoButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper wrapper = _btnGoButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in wrapper.Values)
                    {
                        sentenceValues.Add(new 
                        { 
                            Action = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // The collected values are serialized as JSON into the data-sentencevalues
                    // HTML attribute.
                    _btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The click sends an Ajax GET to QuickSearchAjax and blocks the form while it
                // runs. Perspective, init action and campaign id come from the model. The search
                // words come from the _txtAllWords2Search element through a lambda with URI
                // encoding. displayAdvancedParams is always "false".
                _btnGoButton.OnClick.Add(
                      new MVCViewElementCallActionTrigger()
                      {
                          AreaName = AREA_NAME,
                          ControllerName = this.ControllerName,
                          ActionName = nameof(C.AdInstanceManagementController.QuickSearchAjax),
                          UseAjax = true,
                          BlockForm = true,
                          Method = HttpVerbs.Get,
                          Arguments = new MVCViewArgumentCollection(
                          new MVCViewArgument()
                          {
                              Name = "perspective",
                              Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())

                          }, new MVCViewArgument()
                          {
                              Name = "initAction",
                              Value = new StringValueWrapper(base.Model.InitAction.ToString())

                          }, new MVCViewArgument()
                          {
                              Name = "campaignId",
                              Value = base.Model.SearchCriteria.Value.CampaignId

                          }, new MVCViewArgument()
                          {
                              Name = "allWords2Search",
                              Value = new MVCViewFormElementArgumentValue() {
                                  Element = () => _txtAllWords2Search, AddEncodeUri = true
                             }
                          }, new MVCViewArgument()
                          {
                              Name = "displayAdvancedParams",
                              Value = new StringValueWrapper("false")
                          }
                          )
                      }
                    );
                // Publishes the button in ViewData under the same key as its Id.
                base.ViewData["btnGoButton"] = this._btnGoButton;
                // Passes the qualified action name, such as "ControllerName.QuickSearchAjax",
                // together with the button to GetServiceActionConfiguration.
                base.GetServiceActionConfiguration(new List<string>() { (this.ControllerName + "." + nameof(C.AdInstanceManagementController.QuickSearchAjax)) }, _btnGoButton);
            }
        }
        #endregion Element Initialization
	}
	#endregion Controller AdInstanceManagementControllerGenerated Class
}
#endregion Auto Generated Code
