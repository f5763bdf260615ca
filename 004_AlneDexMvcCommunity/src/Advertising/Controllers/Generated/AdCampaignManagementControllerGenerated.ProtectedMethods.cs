/*
 * Builds the view elements of the campaign search form: two date boxes for an end-date range, an
 * activation-status select and the search button. Each initializer creates its element only while
 * the backing field is null. It binds the element to a node of Model.SearchCriteria.Value, links a
 * node identifier and label to that node, and publishes the element in ViewData under its Id. The
 * button's trigger reads the free-text box through a delegate, so _txtAllWords2Search is looked up
 * when the button's arguments are evaluated, not when this code runs.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Web.Mvc;

using AlneDex.Mvc.Community.Advertising;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.CustomElements;
using Fenlalio.CommonLibrary.MvcLib.ViewStructure;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts.Notifications;
using Fenlalio.CommonLibrary.Services.Contracts.Users;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Buttons;
using System.CodeDom;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Containers;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using System.Linq.Expressions;
using System.Web;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    /// <summary>
	/// Generated partial controller which contains common methods for the generation of the page structure in this controller.
	/// </summary>
    public abstract partial class AdCampaignManagementControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementModel>
    {
        #region Protected Methods

        /// <summary>
        /// Initializes the end date "from" element of the search criteria.
        /// </summary>
        public virtual void InitializeEndDateFromElement()
        {
            // The null check makes repeated calls cheap, but Value is copied from the model only
            // on the first call, so a later model change is not reflected here.
            if (_dtmbEndDateFrom == null)
            {
                // One wrapper instance is shared by HelpText and Title; the label at the end gets
                // its own wrapper with the same text.
                var _tempTitleEveryModelA = new StringValueWrapper("End Date From");
                // The label below is built with this same dotted key, so the element and its label
                // share one key.
                _dtmbEndDateFrom = new MVCViewDateTimeBox("Community.Advertising.AdCampaignManagement.dtmbEndDateFrom")
                {
                    Controller = this,
                    Id = "dtmbEndDateFrom",
                    Name = "dtmbEndDateFrom",
                    ValueNode = () => Model.SearchCriteria.Value.EndDateFrom,
                    HelpText = _tempTitleEveryModelA,
                    Title = _tempTitleEveryModelA,
                    Value = Model.SearchCriteria.Value.EndDateFrom
                };


                // The result of ValidateWorkingHours for this element and the key
                // "Model_SearchCriteria_EndDateFrom" is stored as a boolean wrapper. The key
                // spells out the model path with underscores.
                _dtmbEndDateFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbEndDateFrom, "Model_SearchCriteria_EndDateFrom"));

                MVCViewElementNodeIdentifier dtmbEndDateFromNodeId = null;

                // The identifier wraps the model node and is then stored back on that node, so the
                // node and the element's identifier point at each other.
                dtmbEndDateFromNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.EndDateFrom);
                // The identifier Name equals the element's Id and its ViewData key, so all three
                // stay in step.
                dtmbEndDateFromNodeId.Name = "dtmbEndDateFrom";
                Model.SearchCriteria.Value.EndDateFrom.NodeId = dtmbEndDateFromNodeId;
                dtmbEndDateFromNodeId.Label = new StringValueWrapper("End Date From");

                // The label's Text reuses the identifier's Label wrapper instance rather than a
                // copy; its Id adds a "Label" suffix to the property name.
                MVCViewLabel dtmbEndDateFromLabel = new MVCViewLabel("Community.Advertising.AdCampaignManagement.dtmbEndDateFrom")
                {
                    Id = "EndDateFromLabel",
                    Controller = this,
                    Text = dtmbEndDateFromNodeId.Label
                };
                _dtmbEndDateFrom.AssociatedLabel = dtmbEndDateFromLabel;

                // Views fetch the element by this key, so it must match the Id.
                ViewData["dtmbEndDateFrom"] = _dtmbEndDateFrom;
            }
        }

        /// <summary>
        /// Initializes the end date "to" element of the search criteria.
        /// </summary>
        public virtual void InitializeEndDateToElement()
        {
            // Same pattern as the "from" box, bound to EndDateTo instead.
            if (_dtmbEndDateTo == null)
            {
                // Title, help text and label all read just "To", unlike the "from" box whose texts
                // carry the full phrase.
                var _tempTitleEveryModelA = new StringValueWrapper("To");
                _dtmbEndDateTo = new MVCViewDateTimeBox("Community.Advertising.AdCampaignManagement.dtmbEndDateTo")
                {
                    Controller = this,
                    Id = "dtmbEndDateTo",
                    Name = "dtmbEndDateTo",
                    ValueNode = () => Model.SearchCriteria.Value.EndDateTo,
                    HelpText = _tempTitleEveryModelA,
                    Title = _tempTitleEveryModelA,
                    Value = Model.SearchCriteria.Value.EndDateTo
                };


                // The validation key follows the same underscore form of the model path as for the
                // "from" box.
                _dtmbEndDateTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbEndDateTo, "Model_SearchCriteria_EndDateTo"));

                MVCViewElementNodeIdentifier dtmbEndDateToNodeId = null;

                dtmbEndDateToNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.EndDateTo);
                dtmbEndDateToNodeId.Name = "dtmbEndDateTo";
                // Writing the identifier back onto EndDateTo overwrites any NodeId that node
                // already had.
                Model.SearchCriteria.Value.EndDateTo.NodeId = dtmbEndDateToNodeId;
                dtmbEndDateToNodeId.Label = new StringValueWrapper("To");

                MVCViewLabel dtmbEndDateToLabel = new MVCViewLabel("Community.Advertising.AdCampaignManagement.dtmbEndDateTo")
                {
                    Id = "EndDateToLabel",
                    Controller = this,
                    Text = dtmbEndDateToNodeId.Label
                };
                _dtmbEndDateTo.AssociatedLabel = dtmbEndDateToLabel;

                ViewData["dtmbEndDateTo"] = _dtmbEndDateTo;
            }
        }

        /// <summary>
        /// Initializes the activation status element of the search criteria.
        /// </summary>
        public virtual void InitializeStateElement()
        {
            if (_selState == null)
            {
                // Title and help text are empty; the visible caption comes only from the label
                // text "Activation Status" set further down.
                var _tempTitleEveryModelA = new StringValueWrapper("");
                // No Value is set here, unlike the date boxes; the current choice is expressed
                // through each option's Selected flag instead.
                _selState = new MVCViewSelect("Community.Advertising.AdCampaignManagement.selState")
                {
                    Controller = this,
                    Id = "selState",
                    Name = "selState",
                    ValueNode = () => Model.SearchCriteria.Value.State,
                    HelpText = _tempTitleEveryModelA,
                    Title = _tempTitleEveryModelA
                };


                // The select is emitted without the extra dropdown script.
                _selState.LoadMSDropdownScript = false;

                _selState.DropDownOrientation = MVCViewEnumDropDownOrientation.Default;


                // Each BaseStates entry becomes one option. Its text is the enum name and its
                // value is the underlying integer as a string, so a member with value 1 posts "1".
                // An option is Selected only when State has a value equal to it; with State null,
                // none is selected.
                _selState.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>(Model.BaseStates, itemState =>
                new MVCViewOption("CommonLibrary.Common.BaseState." + itemState.Value.ToString())
                {
                    Text = new StringValueWrapper(itemState.Value.ToString()),
                    Value = new StringValueWrapper(((Int32)itemState.Value).ToString()),
                    Selected = Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals(itemState.Value)
                });

                // Option keys are prefixed with "CommonLibrary.Common.BaseState.", so that screen
                // code is registered. AddIfNew keeps it from being listed twice.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
                MVCViewElementNodeIdentifier selStateNodeId = null;

                // As with the date boxes, the identifier is linked both ways with the State node.
                selStateNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State);
                selStateNodeId.Name = "selState";
                Model.SearchCriteria.Value.State.NodeId = selStateNodeId;
                selStateNodeId.Label = new StringValueWrapper("Activation Status");

                MVCViewLabel selStateLabel = new MVCViewLabel("Community.Advertising.AdCampaignManagement.selState")
                {
                    Id = "StateLabel",
                    Controller = this,
                    Text = selStateNodeId.Label
                };
                _selState.AssociatedLabel = selStateLabel;

                ViewData["selState"] = _selState;
            }
        }

        /// <summary>
        /// Initializes the search button element.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            // The button is created once; the trigger arguments below capture perspective and init
            // action at that moment.
            if (_btnGoButton == null)
            {
                // One wrapper feeds HelpText, Title and the visible Text, so all three read
                // "Search".
                StringValueWrapper _chainHeaderCaption = new StringValueWrapper("Search");
                _btnGoButton = new MVCViewButton("Community.Advertising.AdCampaignManagement.btnGoButton")
                {
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = _chainHeaderCaption,
                    Title = _chainHeaderCaption,
                    Text = _chainHeaderCaption
                };

                // The branch applies only when Text holds a format wrapper, whose parts must then
                // reach the client separately.
                if (_btnGoButton.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper format = _btnGoButton.Text as StringFormatValueWrapper;
                    // Each format part becomes an object with an empty Area and its text, or an
                    // empty string when the part has no value.
                    foreach (IValueWrapper<String> value in format.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Area = String.Empty,
                            Text = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // The parts list is serialized into the data-sentencevalues HTML attribute.
                    _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click calls QuickSearchAjax on this controller in the same area with an AJAX
                // GET, blocking the form while the request runs.
                _btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AdCampaignManagement",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument
                        {
                            // Perspective and init action are converted to strings now, so later
                            // changes on the model do not alter what the button sends.
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtAllWords2Search,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = "displayAdvancedParams",
                            Value = new StringValueWrapper("false")
                        }
                    })
                });
                // The button is published in ViewData before its service action configuration is
                // applied. The object stored is the same one passed to
                // GetServiceActionConfiguration, so changes made there show in the view.
                ViewData["btnGoButton"] = _btnGoButton;
                // The key joins the controller name and the action name used by the click trigger;
                // changing either requires changing both.
                GetServiceActionConfiguration(new[] { "AdCampaignManagement.QuickSearchAjax" }, _btnGoButton);
            }
        }
        #endregion
    }
}
