/*
 * Builds the search screen's quick-search controls: two date boxes, a status dropdown and a search
 * button. Each method creates its element only while the backing field is still null, binds it to
 * a node of Model.SearchCriteria and stores it in ViewData under its Id. The date and status
 * methods also attach a node identifier and a label to the bound node. The button posts the quick
 * search by Ajax; its free-text argument is read from _txtAllWords2Search only when the click
 * trigger is evaluated, so that element must exist by then.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.Services.Community.Contracts.Events;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common;
using AlneDex.CommonBusiness.Mvc.Events.Controllers;


namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    /// <summary>
    /// Controller for Search screen of EventSubscriptionCommunityManagement object.
    /// </summary>
    public abstract partial class EventSubscriptionCommunityManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementModel>
    {
        public virtual void InitializeBeginDateElement()
        {
            // The null check makes repeated calls do nothing, so the element keeps whatever model
            // state it captured on the first call.
            if (_dtmbBeginDate == null)
            {
                // One wrapper instance backs both HelpText and Title, so both always show the same
                // text.
                var beginDateLabelText = new StringValueWrapper("Start Date");

                // ValueNode is a lambda and reads the criteria node whenever it is invoked, while
                // Value takes the node once, at construction.
                _dtmbBeginDate = new MVCViewDateTimeBox("Community.Events.EventSubscriptionCommunityManagement.dtmbBeginDate")
                {
                    Controller = this,
                    Id = "dtmbBeginDate",
                    Name = "dtmbBeginDate",
                    ValueNode = () => Model.SearchCriteria.Value.BeginDate,
                    HelpText = beginDateLabelText,
                    Title = beginDateLabelText,
                    Value = Model.SearchCriteria.Value.BeginDate
                };
                // ValidateWorkingHours runs once here with the element and its model path key, and
                // only its boolean result is stored on the box.
                _dtmbBeginDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbBeginDate, "Model_SearchCriteria_BeginDate"));
                // The identifier wraps the same BeginDate node it is then assigned to, so the node
                // and its identifier refer to each other under the element name.
                var tmpNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.BeginDate)
                {
                    Name = "dtmbBeginDate",
                };
                Model.SearchCriteria.Value.BeginDate.NodeId = tmpNodeIdentifier;
                // The label below reuses this exact wrapper as its Text, so the node identifier's
                // label and the visible label are one object.
                tmpNodeIdentifier.Label = new StringValueWrapper("Start Date");
                var tmpLabel = new MVCViewLabel("Community.Events.EventSubscriptionCommunityManagementBulkAction.dtmbBeginDate")
                {
                    Id = "BeginDateLabel",
                    Controller = this,
                    Text = tmpNodeIdentifier.Label,
                };
                _dtmbBeginDate.AssociatedLabel = tmpLabel;
                // The ViewData key matches the element Id, which is how the view finds this
                // element.
                ViewData["dtmbBeginDate"] = _dtmbBeginDate;
            }
        }

        /// <summary>
        /// Mirrors InitializeBeginDateElement for the EndDate criterion, with its own field, ids,
        /// path key and label.
        /// </summary>
        public virtual void InitializeEndDateElement()
        {
            if (_dtmbEndDate == null)
            {
                var endDateLabelText = new StringValueWrapper("End Date");

                _dtmbEndDate = new MVCViewDateTimeBox("Community.Events.EventSubscriptionCommunityManagement.dtmbEndDate")
                {
                    Controller = this,
                    Id = "dtmbEndDate",
                    Name = "dtmbEndDate",
                    ValueNode = () => Model.SearchCriteria.Value.EndDate,
                    HelpText = endDateLabelText,
                    Title = endDateLabelText,
                    Value = Model.SearchCriteria.Value.EndDate
                };
                // Computed once at creation, like the begin date, using the EndDate model path
                // key.
                _dtmbEndDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbEndDate, "Model_SearchCriteria_EndDate"));
                var tmpNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.EndDate)
                {
                    Name = "dtmbEndDate",
                };
                // The node and its identifier point at each other, the same way as for the begin
                // date.
                Model.SearchCriteria.Value.EndDate.NodeId = tmpNodeIdentifier;
                tmpNodeIdentifier.Label = new StringValueWrapper("End Date");
                var tmpLabel = new MVCViewLabel("Community.Events.EventSubscriptionCommunityManagementBulkAction.dtmbEndDate")
                {
                    Id = "EndDateLabel",
                    Controller = this,
                    Text = tmpNodeIdentifier.Label,
                };
                _dtmbEndDate.AssociatedLabel = tmpLabel;
                // Stored under the same name as the element Id.
                ViewData["dtmbEndDate"] = _dtmbEndDate;
            }
        }

        /// <summary>
        /// Builds the status filter as a select over Model.BaseStates, created only once like the
        /// date boxes.
        /// </summary>
        public virtual void InitializeStateElement()
        {
            if (_selState == null)
            {
                // Help text and title are empty; the visible caption comes only from the "Status"
                // label attached further down.
                var stateLabelText = new StringValueWrapper("");

                // ItemCreator makes one option per entry in Model.BaseStates. Its text is the enum
                // name and its value is the enum's integer. An option is preselected only when the
                // criteria State has a value equal to that entry, so a null State preselects
                // nothing.
                _selState = new MVCViewSelect("Community.Events.EventSubscriptionCommunityManagement.selState")
                {
                    Controller = this,
                    Id = "selState",
                    Name = "selState",
                    ValueNode = () => Model.SearchCriteria.Value.State,
                    HelpText = stateLabelText,
                    Title = stateLabelText,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Auto,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>(
                        Model.BaseStates, 
                        (BaseStateValueNode itemState) => new MVCViewOption($"CommonLibrary.Common.BaseState.{itemState.Value.ToString()}")
                        {
                            Text = new StringValueWrapper(itemState.Value.ToString()),
                            Value = new StringValueWrapper(((int)itemState.Value.Value).ToString()),
                            Selected = Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals(itemState.Value)
                        })
                };
                // Registers the screen code that prefixes every option's code; AddIfNew keeps the
                // list free of duplicates across calls.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
                var tmpNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State)
                {
                    Name = "selState",
                };
                Model.SearchCriteria.Value.State.NodeId = tmpNodeIdentifier;
                // This label text is shared with the MVCViewLabel below, because tmpLabel takes
                // tmpNodeIdentifier.Label as its Text.
                tmpNodeIdentifier.Label = new StringValueWrapper("Status");
                var tmpLabel = new MVCViewLabel("Community.Events.EventSubscriptionCommunityManagementBulkAction.selState")
                {
                    Id = "StateLabel",
                    Controller = this,
                    Text = tmpNodeIdentifier.Label,
                };
                _selState.AssociatedLabel = tmpLabel;
                ViewData["selState"] = _selState;
            }
        }

        /// <summary>
        /// Builds the quick-search button and its Ajax click trigger, once per controller instance.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            if (_btnGoButton == null)
            {
                // The same wrapper serves as help text, title and caption.
                var btnGoButtonWithLabelLabelText = new StringValueWrapper("Search");
                _btnGoButton = new MVCViewButton("Community.Events.EventSubscriptionCommunityManagement.btnGoButton")
                {
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = btnGoButtonWithLabelLabelText,
                    Title = btnGoButtonWithLabelLabelText,
                    Text = btnGoButtonWithLabelLabelText
                };
                // Only when the caption is a format wrapper, each format value becomes a pair with
                // an empty label, and a missing value becomes an empty string. The pairs are
                // serialized into the data-sentencevalues attribute.
                if (_btnGoButton.Text is StringFormatValueWrapper)
                {
                    var argumentsList = new List<dynamic>();
                    var form = _btnGoButton.Text as StringFormatValueWrapper;
                    foreach (var item in form.Values)
                    {
                        argumentsList.Add(new { label = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argumentsList);
                }
                // On click the form is blocked and the arguments below are posted to
                // QuickSearchAjax in this controller's area.
                _btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "EventSubscriptionCommunityManagement",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                        {
                            new MVCViewArgument()
                                {
                                    // Perspective and initAction are converted to strings now, so
                                    // later changes to the model do not reach the request.
                                    Name = "perspective",
                                    Value = new StringValueWrapper((Model.CurrentPerspective).ToString()),
                                },
                            new MVCViewArgument()
                                {
                                    Name = "initAction",
                                    Value = new StringValueWrapper((Model.InitAction).ToString()),
                                },
                            new MVCViewArgument()
                                {
                                    Name = "allWords2Search",
                                    Value = new MVCViewFormElementArgumentValue()
                                        {
                                            Element = () => _txtAllWords2Search,
                                            AddEncodeUri = true
                                        },
                                },
                            new MVCViewArgument()
                                {
                                    Name = "displayAdvancedParams",
                                    Value = new StringValueWrapper("false"),
                                },
                        }
                    ),
                });
                // Registered before GetServiceActionConfiguration is called, so the same fully
                // built button instance is both stored and passed on.
                ViewData["btnGoButton"] = _btnGoButton;
                GetServiceActionConfiguration(new[] { "EventSubscriptionCommunityManagement.QuickSearchAjax" }, _btnGoButton);
            }
        }
    }
}
