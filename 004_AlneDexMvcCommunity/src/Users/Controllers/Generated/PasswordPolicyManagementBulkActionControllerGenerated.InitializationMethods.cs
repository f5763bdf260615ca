/*
 * Builds the view elements of the password-policy bulk-action screen: a company search button that
 * opens a popup, one span per company autocomplete row, a State select bound to the search
 * criteria, and a Go button that posts a quick search. The button and select initializers check
 * their field for null first, so each element is built once per controller instance and is then
 * shared through fields with the rest of the partial class. The span initializer has no such guard
 * and returns a new span on every call. All of these methods read Model while building, so the
 * model must be initialized before any of them is called. Each one repeats the same step that
 * copies format-string arguments into a data-sentencevalues attribute.
 */
using AlneDex.Mvc.Community.Users.Models.Generated;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// This partial class holds the implementation of the controller actions and other methods
    ///
    /// </summary>
    public abstract partial class PasswordPolicyManagementBulkActionControllerGenerated: CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.PasswordPolicyManagementBulkActionModel>
    {
        #region Initialization Methods

        /// <summary>
        /// Builds the button that opens the CompanySearchView Single popup; when the popup
        /// finishes, it calls back to this controller's CompanySingleSelected action.
        /// </summary>
        public virtual void InitializeCompanyButtonElement()
        {
            if (_btnCompanyButton == null)
            {
                // The parent is whatever _lkpCompany holds right now. The null check means this
                // runs once, so if the lookup is not yet built the parent stays null for good.
                _btnCompanyButton = new MVCViewButton() { Controller = this, Id = "btnCompanyButton",ParentElement=_lkpCompany};
                

                #region sentence values
                // Only format-string texts need their arguments sent to the client. Missing
                // arguments become empty strings so each value keeps its position.
                if (_btnCompanyButton.Text is StringFormatValueWrapper)
                {
                    var clientServerSentenceValuesHolder = new List<object>();
                    
                    // The 'as' cast cannot give null here, because the 'is' check above has
                    // already passed.
                    var horParams = (_btnCompanyButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<String> obj in horParams.Values)
                        clientServerSentenceValuesHolder.Add(new { id = string.Empty, value = obj.HasValue ? obj.Value : string.Empty });

                  // The attribute is written only for format-string texts, so plain texts add
                  // nothing to the markup.
                  _btnCompanyButton.Attributes["data-sentencevalues"] = clientServerSentenceValuesHolder.SerializeToHtmlAttribute();
                }
                #endregion

                // CallBackUrl is built once from Model.ModelKey.Value, so the model must already
                // have a key when the button is first created; a later key is not picked up,
                // because the null check stops the button from being rebuilt.
                _btnCompanyButton.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
                {
                    AreaName = "Companies",
                    ControllerName = "CompanySearchView",
                    ActionName = "Single",
                    ShowScrollBars=true,
                    PopupResizable=true,
                    CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, "Users", "PasswordPolicyManagementBulkAction", "CompanySingleSelected"),

                });


                // The key names the popup's controller and action, matching the trigger above, not
                // an action of this controller.
                GetServiceActionConfiguration(new string[] {  "CompanySearchView.Single"},_btnCompanyButton);
            }
        }

        #region method InitializeCompanyLookupSpanFriendlyIdElement

        /// <summary>
        /// Called once per autocomplete row; the row index keeps ids unique, so row 3 gives
        /// "spnCompanyLookupSpanFriendlyId_3". No field caches the span, so the caller keeps it.
        /// </summary>
        public virtual MVCViewSpan InitializeCompanyLookupSpanFriendlyIdElement(MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxCompanyAutoComplete)
        {
                var result = new MVCViewSpan()
                {
                    Controller = this,
                    Id = string.Format("spnCompanyLookupSpanFriendlyId_{0}", rowIdxCompanyAutoComplete),
                    ParentElement = parent,
                };

                // Leave the text null when the item or its inner value is missing rather than
                // showing an empty wrapper.
                result.Text = item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null;

                #region sentence values
                // The text comes straight from the item, so this branch runs only when the item's
                // own value is a format wrapper.
                if (result.Text is StringFormatValueWrapper)
                {
                    var clientServerSentenceValuesHolder = new List<object>();
                    
                    var horParams = (result.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<String> obj in horParams.Values)
                        clientServerSentenceValuesHolder.Add(new { id = string.Empty, value = obj.HasValue ? obj.Value : string.Empty });

                  result.Attributes["data-sentencevalues"] = clientServerSentenceValuesHolder.SerializeToHtmlAttribute();
                }
                #endregion

                return result;
        }

        #endregion


        /// <summary>
        /// Builds the State filter select, with one option per entry in Model.BaseStates.
        /// </summary>
        public virtual void InitializeStateElement()
        {
            if (_selState == null)
            {
                // One empty wrapper serves as both title and help text.
                var titleNHelp = new StringValueWrapper("");
                // ValueNode is a lambda, so the select reads the State node at the moment it is
                // evaluated and not a copy taken at build time.
                _selState = new MVCViewSelect("Community.Users.PasswordPolicyManagementBulkAction.selState")
                {
                    Controller = this,
                    Id = "selState",
                    Name = "selState",
                    ValueNode = () => { return Model.SearchCriteria.Value.State;},
                    HelpText = titleNHelp,
                    Title = titleNHelp,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Center,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>(Model.BaseStates,(itemState) => { 
                        
                        // Each option key is the BaseState screen-code prefix plus the enum name,
                        // and its value is the enum's integer as text; an entry whose underlying
                        // value is 2 gives Value "2". The cast reads itemState.Value.Value, so
                        // every BaseStates entry must hold a value. Only the option equal to the
                        // current State criterion is marked selected.
                        return new MVCViewOption("CommonLibrary.Common.BaseState." + itemState.Value.ToString()) {
                            Text = new StringValueWrapper(itemState.Value.ToString()),
                            Value = new StringValueWrapper(((int)itemState.Value.Value).ToString()),
                            Selected = Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals(itemState.Value)
                             
                            };
                    }),
                };
                // AddIfNew keeps repeated initializations from listing the BaseState screen code
                // twice; the option keys above use it as their prefix.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
                
                MVCViewElementNodeIdentifier nid = null;
                // Tie the State criterion node to this select under the same name, so the node can
                // be traced back to the element.
                nid = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State);
                nid.Name = "selState";
                // This replaces any identifier already stored on the State node.
                Model.SearchCriteria.Value.State.NodeId = nid;
                nid.Label = new StringValueWrapper("State");
                // The label uses the same screen key as the select and shares the node's label
                // wrapper, so it shows "State".
                var labelselStateElement = new MVCViewLabel("Community.Users.PasswordPolicyManagementBulkAction.selState") {
                    Id = "StateLabel",
                    Controller = this,
                    Text = nid.Label
                };
                _selState.AssociatedLabel = labelselStateElement;

                // The view reads the select from ViewData under this key, so it must stay
                // "selState".
                ViewData["selState"] = _selState;
            }
        }

        /// <summary>
        /// Builds the quick-search button, which posts the current search text to QuickSearchAjax
        /// through Ajax and blocks the form while the request runs.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            if (_btnGoButton == null)
            {
                // A single wrapper serves as help text, title and caption, so all three show
                // "Search".
                var text1 = new StringValueWrapper( "Search");
                _btnGoButton = new MVCViewButton("Community.Users.PasswordPolicyManagementBulkAction.btnGoButton")
                {
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass = @"btn btn-main btn-sm",
                    HelpText = text1,
                    Title = text1,
                    Text=text1,
                };

                #region sentence values
                if (_btnGoButton.Text is StringFormatValueWrapper)
                {
                    var clientServerSentenceValuesHolder = new List<object>();
                    
                    var horParams = (_btnGoButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<String> obj in horParams.Values)
                        clientServerSentenceValuesHolder.Add(new { id = string.Empty, value = obj.HasValue ? obj.Value : string.Empty });

                  _btnGoButton.Attributes["data-sentencevalues"] = clientServerSentenceValuesHolder.SerializeToHtmlAttribute();
                }
                #endregion

                // perspective and initAction are turned into strings when the button is built, so
                // later model changes do not reach these arguments. allWords2Search is read from
                // the text box on each click and URI-encoded. displayAdvancedParams is always sent
                // as "false".
                _btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName= "Users",
                    ControllerName = "PasswordPolicyManagementBulkAction",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,

                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(){                        
                        new MVCViewArgument()
                        {
                            Name="perspective",
                            Value=new StringValueWrapper(this.Model.CurrentPerspective.ToString ()),
                        },
                        new MVCViewArgument()
                        {
                            Name="initAction",
                            Value=new StringValueWrapper(this.Model.InitAction.ToString ()),
                        },
                        new MVCViewArgument()
                        {
                            Name="allWords2Search",
                            Value=new MVCViewFormElementArgumentValue{Element=()=> _txtAllWords2Search, AddEncodeUri=true},
                        },
                        new MVCViewArgument()
                        {
                            Name="displayAdvancedParams",
                            Value=new StringValueWrapper("false")
                        },
                    }
                });

                // The view reads the button from ViewData under this key, so the key must stay
                // "btnGoButton".
                ViewData["btnGoButton"] = _btnGoButton;
                // The action key given here matches the QuickSearchAjax action the button calls.
                GetServiceActionConfiguration(new string[] {  "PasswordPolicyManagementBulkAction.QuickSearchAjax"},_btnGoButton);
            }
        }

        #endregion
    }
}
