/*
 * Builds view elements for the blocking-policy management screen: a button under the company
 * lookup that opens a company search popup, a per-row span that shows a company's friendly id, a
 * state dropdown bound to the search criteria, and a Search button that runs the quick search over
 * Ajax. The button and dropdown methods each create their element once, guarded by a null check on
 * its field, while the span method builds a new span on every call. Any element whose text is a
 * StringFormatValueWrapper gets a data-sentencevalues attribute holding that wrapper's values as
 * JSON. Model, including ModelKey and SearchCriteria, must be set before these methods run,
 * because they read it while building the elements.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Archive;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts.Notification;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;

using Fenlalio.Translator.Services.Contracts.Requests;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Security;
using Newtonsoft.Json;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{    
    public abstract partial class BlockingPolicyManagementControllerGenerated : CommunityManagementControllerBase<BlockingPolicyManagementModel>
    {
        public virtual void InitializeCompanyButtonElement()
        {
            // The null guard makes repeated calls do nothing, so the popup trigger and service
            // configuration are added only once.
            if ((_btnCompanyButton == null))
            {
                // ParentElement takes whatever _lkpCompany holds at this moment, so the company
                // lookup should be initialized first or the button gets a null parent.
                this._btnCompanyButton = new MVCViewButton(null)
                {
                    Controller = this,
                    Id = "btnCompanyButton",
                    ParentElement = this._lkpCompany,
                };
                if ((_btnCompanyButton.Text is StringFormatValueWrapper))
                {
                    // Each wrapper value becomes an entry whose key is always empty and whose
                    // value falls back to an empty string when unset; for example, values "A" and
                    // an unset one give [{key:"",value:"A"},{key:"",value:""}].
                    List<object> values = new List<object>();
                    StringFormatValueWrapper vWrapper = (_btnCompanyButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> vWrapperIter in vWrapper.Values)
                    {
                        values.Add(new
                        {
                            key = string.Empty,
                            value = (vWrapperIter.HasValue ? vWrapperIter.Value : string.Empty),
                        });
                    }
                    _btnCompanyButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Opens the Companies area's CompanySearchView/Single in a resizable, scrollable
                // popup; the callback URL points back to this controller's CompanySingleSelected
                // action and carries the model key.
                _btnCompanyButton.OnClick.Add(new MVCViewElementOpenPopupViewTrigger
                {
                    AreaName = "Companies",
                    ControllerName = "CompanySearchView",
                    ActionName = "Single",
                    ShowScrollBars = true,
                    PopupResizable = true,
                    CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "BlockingPolicyManagement", "CompanySingleSelected"),
                });
                // The action is identified as "Controller.Action" and is passed to
                // GetServiceActionConfiguration together with the button.
                this.GetServiceActionConfiguration(new List<string>
                        {
                            "CompanySearchView.Single"
                        }
                , this._btnCompanyButton);
            }
        }
        
        public virtual MVCViewSpan InitializeCompanyLookupSpanFriendlyIdElement(MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxCompanyAutoComplete)
        {
            // The id is suffixed with the row index, for example row 3 gives
            // "spnCompanyLookupSpanFriendlyId_3", so ids stay distinct only while the indexes do.
            var _spnCompanyLookupSpanFriendlyId = new MVCViewSpan(null)
            {
                Controller = this,
                Id = String.Format("spnCompanyLookupSpanFriendlyId_{0}", rowIdxCompanyAutoComplete),
                ParentElement = parent,
            };
            // Text is null when the item or its inner value is unset; a null text then fails the
            // type check below, so no attribute is written.
            _spnCompanyLookupSpanFriendlyId.Text = ((item.HasValue && item.Value.Value.HasValue) ? item.Value.Value : null);
            if ((_spnCompanyLookupSpanFriendlyId.Text is StringFormatValueWrapper))
            {
                List<object> values = new List<object>();
                StringFormatValueWrapper vWrapper = (_spnCompanyLookupSpanFriendlyId.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> vWrapperIter in vWrapper.Values)
                {
                    values.Add(new
                    {
                        key = string.Empty,
                        value = (vWrapperIter.HasValue ? vWrapperIter.Value : string.Empty),
                    });
                }
                _spnCompanyLookupSpanFriendlyId.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            return _spnCompanyLookupSpanFriendlyId;
        }
        
        public virtual void InitializeStateElement()
        {
            if ((_selState == null))
            {
                // One empty wrapper instance serves as both help text and title.
                StringValueWrapper _selStateFallbackValueWrapper = new StringValueWrapper("");
                this._selState = new MVCViewSelect("Community.Users.BlockingPolicyManagement.selState")
                {
                    Controller = this,
                    Id = "selState",
                    Name = "selState",
                    ValueNode = (() => 
                    {
                        return this.Model.SearchCriteria.Value.State;
                    }
                    ),
                    HelpText = _selStateFallbackValueWrapper,
                    Title = _selStateFallbackValueWrapper,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = default(MVCViewEnumDropDownOrientation),
                };
                // One option is built per entry in Model.BaseStates: the text is the state's name,
                // the value is its integer, for example a state whose integer is 2 gets value "2",
                // and an option is selected only when the criteria state has a value equal to that
                // entry.
                this._selState.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, global::Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?>(this.Model.BaseStates, ((BaseStateValueNode itemState) => 
                {
                    return new MVCViewOption(("CommonLibrary.Common.BaseState." + itemState.Value.ToString()))
                    {
                        Text = new StringValueWrapper(itemState.Value.ToString()),
                        Value = new StringValueWrapper(((int)(itemState.Value.Value)).ToString()),
                        Selected = (this.Model.SearchCriteria.Value.State.HasValue && this.Model.SearchCriteria.Value.State.Value.Equals(itemState.Value)),
                    };
                }
                ));
                // AddIfNew keeps the screen code from being listed twice when several elements
                // need it.
                base.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
                MVCViewElementNodeIdentifier stateNodeIdentifier = null;
                // The identifier links the criteria's State node to the "selState" element name,
                // and it replaces any NodeId that node already held.
                stateNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.State);
                stateNodeIdentifier.Name = "selState";
                this.Model.SearchCriteria.Value.State.NodeId = stateNodeIdentifier;
                stateNodeIdentifier.Label = new StringValueWrapper("State");
                // The label reuses the identifier's Label wrapper, so both show the same "State"
                // text.
                MVCViewLabel selStateLabel = new MVCViewLabel("Community.Users.BlockingPolicyManagementBulkAction.selState")
                {
                    Id = "StateLabel",
                    Controller = this,
                    Text = stateNodeIdentifier.Label,
                };
                this._selState.AssociatedLabel = selStateLabel;
                // ViewData stores the select under "selState" so the view can find it by that key.
                this.ViewData["selState"] = this._selState;
            }
        }
        
        public virtual void InitializeGoButtonElement()
        {
            if ((this._btnGoButton == null))
            {
                // One "Search" wrapper instance serves as the button's help text, title and text.
                StringValueWrapper _btnGoButtonFallbackValueWrapper = new StringValueWrapper("Search");
                this._btnGoButton = new MVCViewButton("Community.Users.BlockingPolicyManagement.btnGoButton")
                {
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = _btnGoButtonFallbackValueWrapper,
                    Title = _btnGoButtonFallbackValueWrapper,
                    Text = _btnGoButtonFallbackValueWrapper,
                };
                if ((_btnGoButton.Text is StringFormatValueWrapper))
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper vWrapper = (_btnGoButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> vWrapperIter in vWrapper.Values)
                    {
                        values.Add(new
                        {
                            key = string.Empty,
                            value = (vWrapperIter.HasValue ? vWrapperIter.Value : string.Empty),
                        });
                    }
                    _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                MVCViewElementTriggerCollection onClick = this._btnGoButton.OnClick;
                // The click runs QuickSearchAjax on this controller as an Ajax GET request and
                // blocks the form while the request is in progress.
                MVCViewElementCallActionTrigger onClickAction1 = new MVCViewElementCallActionTrigger();
                onClickAction1.AreaName = AREA_NAME;
                onClickAction1.ControllerName = "BlockingPolicyManagement";
                onClickAction1.ActionName = "QuickSearchAjax";
                onClickAction1.UseAjax = true;
                onClickAction1.BlockForm = true;
                onClickAction1.Method = HttpVerbs.Get;
                MVCViewElementCallActionTrigger onClickAction1_OnClickAction1 = onClickAction1;
                // Perspective and initAction are turned into strings here, so later changes to the
                // model do not reach this trigger; displayAdvancedParams is always "false".
                onClickAction1_OnClickAction1.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument()
                            {
                                Name = "perspective",
                                Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                            },
                            new MVCViewArgument()
                            {
                                Name = "initAction",
                                Value = new StringValueWrapper(this.Model.InitAction.ToString()),
                            },
                            new MVCViewArgument()
                            {
                                Name = "allWords2Search",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = () => 
                                    {
                                        return _txtAllWords2Search;
                                    }
                                    ,
                                    AddEncodeUri = true,
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "displayAdvancedParams",
                                Value = new StringValueWrapper("false"),
                            },}
                );
                // The trigger is appended to the button's existing OnClick collection.
                onClick.Add(onClickAction1);
                this.ViewData["btnGoButton"] = this._btnGoButton;
                // Registers the QuickSearchAjax action, identified in "Controller.Action" form,
                // with GetServiceActionConfiguration for this button.
                this.GetServiceActionConfiguration(new List<string>
                        {
                            "BlockingPolicyManagement.QuickSearchAjax"
                        }
                , this._btnGoButton);
            }
        }
    }
}
