/*
 * Builds the search controls for a bulk-action page over company type profiles. The controls are
 * three text boxes, a state drop-down and a search button. Each Initialize method creates its
 * element only while the backing field is null and binds it to a node of
 * Model.SearchCriteria.Value. It then gives that node an identifier and display label, attaches an
 * MVCViewLabel that reads the same label, and publishes the element in ViewData under its Id.
 * Model and its SearchCriteria must therefore be populated before any of these methods run. The
 * search button's click trigger sends the current perspective, init action and free-text words to
 * QuickSearchAjax by Ajax GET.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.Companies.Models;
#endregion

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// CompanyTypeProfileManagementBulkAction Controller Generated Class
    /// </summary>
    public abstract partial class CompanyTypeProfileManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyTypeProfileManagementBulkActionModel>
    {
    #region PageLoad Support
    /// <summary>
    /// Initializes the allWords2SearchAdvanced element.
    /// </summary>
    public virtual void InitializeAllWords2SearchAdvancedElement()
    {
        // The null check makes repeated calls do nothing, so the element, node identifier and
        // ViewData entry come from the first call only.
        if (_txtAllWords2SearchAdvanced == null)
        {
            // One empty wrapper is shared as both help text and title.
            StringValueWrapper stringValueWrapper = new StringValueWrapper("");

            _txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Companies.CompanyTypeProfileManagementBulkAction.txtAllWords2SearchAdvanced");
            _txtAllWords2SearchAdvanced.Controller = this;
            _txtAllWords2SearchAdvanced.Id = "txtAllWords2SearchAdvanced";
            _txtAllWords2SearchAdvanced.Name = "txtAllWords2SearchAdvanced";
            // ValueNode is a lambda, so the node is looked up whenever it is evaluated, while
            // Value below stores the node reached at this moment.
            _txtAllWords2SearchAdvanced.ValueNode = () => Model.SearchCriteria.Value.AllWords2Search;
            _txtAllWords2SearchAdvanced.HelpText = stringValueWrapper;
            _txtAllWords2SearchAdvanced.Title = stringValueWrapper;
            _txtAllWords2SearchAdvanced.Value = Model.SearchCriteria.Value.AllWords2Search;
            // Input is capped at 80 characters; the reference and name boxes allow 100.
            _txtAllWords2SearchAdvanced.MaxLength = 80;

            // The node identifier must be assigned before the label below reads NodeId.Label, or
            // the label would take its text from whatever identifier the node held before.
            Model.SearchCriteria.Value.AllWords2Search.NodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search)
            {
                Name = "txtAllWords2SearchAdvanced",
                Label = new StringValueWrapper("...all these words")
            };

            // The label is created with the same screen code as its text box.
            MVCViewLabel labelAllWords2SearchAdvanced = new MVCViewLabel("Community.Companies.CompanyTypeProfileManagementBulkAction.txtAllWords2SearchAdvanced");
            {
                labelAllWords2SearchAdvanced.Id = "AllWords2SearchAdvancedLabel";
                labelAllWords2SearchAdvanced.Controller = this;
                labelAllWords2SearchAdvanced.Text = Model.SearchCriteria.Value.AllWords2Search.NodeId.Label;
            }

            // The element keeps the label so the two are handled as a pair.
            _txtAllWords2SearchAdvanced.AssociatedLabel = labelAllWords2SearchAdvanced;

            // The view looks the element up by this key, which matches its Id and Name.
            ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
        }
    }//InitializeAllWords2SearchAdvancedElement
    /// <summary>
    /// Initializes the reference element.
    /// </summary>
    public virtual void InitializeReferenceElement()
    {
        // Follows the same build, bind and label sequence as the all-words box, for the Reference
        // criterion.
        if (_txtReference == null)
        {
            StringValueWrapper stringValueWrapper = new StringValueWrapper("");

            _txtReference = new MVCViewTextBox("Community.Companies.CompanyTypeProfileManagementBulkAction.txtReference");
            _txtReference.Controller = this;
            _txtReference.Id = "txtReference";
            _txtReference.Name = "txtReference";
            _txtReference.ValueNode = () => Model.SearchCriteria.Value.Reference;
            _txtReference.HelpText = stringValueWrapper;
            _txtReference.Title = stringValueWrapper;
            _txtReference.Value = Model.SearchCriteria.Value.Reference;
            // Reference input is limited to 100 characters.
            _txtReference.MaxLength = 100;

            // This identifier supplies the "Reference" text that labelReference shows.
            Model.SearchCriteria.Value.Reference.NodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Reference)
            {
                Name = "txtReference",
                Label = new StringValueWrapper("Reference")
            };

            MVCViewLabel labelReference = new MVCViewLabel("Community.Companies.CompanyTypeProfileManagementBulkAction.txtReference");
            {
                labelReference.Id = "ReferenceLabel";
                labelReference.Controller = this;
                labelReference.Text = Model.SearchCriteria.Value.Reference.NodeId.Label;
            }

            _txtReference.AssociatedLabel = labelReference;

            ViewData["txtReference"] = _txtReference;
        }
    }//InitializeReferenceElement
    /// <summary>
    /// Initializes the name element.
    /// </summary>
    public virtual void InitializeNameElement()
    {
        // Follows the same sequence for the Name criterion, also capped at 100 characters.
        if (_txtName == null)
        {
            StringValueWrapper stringValueWrapper = new StringValueWrapper("");

            _txtName = new MVCViewTextBox("Community.Companies.CompanyTypeProfileManagementBulkAction.txtName");
            _txtName.Controller = this;
            _txtName.Id = "txtName";
            _txtName.Name = "txtName";
            _txtName.ValueNode = () => Model.SearchCriteria.Value.Name;
            _txtName.HelpText = stringValueWrapper;
            _txtName.Title = stringValueWrapper;
            _txtName.Value = Model.SearchCriteria.Value.Name;
            _txtName.MaxLength = 100;

            // Name and Label here feed the label created next.
            Model.SearchCriteria.Value.Name.NodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name)
            {
                Name = "txtName",
                Label = new StringValueWrapper("Name")
            };

            MVCViewLabel labelName = new MVCViewLabel("Community.Companies.CompanyTypeProfileManagementBulkAction.txtName");
            {
                labelName.Id = "NameLabel";
                labelName.Controller = this;
                labelName.Text = Model.SearchCriteria.Value.Name.NodeId.Label;
            }

            _txtName.AssociatedLabel = labelName;

            ViewData["txtName"] = _txtName;
        }
    }//InitializeNameElement
    /// <summary>
    /// Initializes the state element.
    /// </summary>
    public virtual void InitializeStateElement()
    {
        // The state filter is a select list rather than a text box, so it gets options in place of
        // a length limit.
        if (_selState == null)
        {
            StringValueWrapper stringValueWrapper = new StringValueWrapper("");

            _selState = new MVCViewSelect("Community.Companies.CompanyTypeProfileManagementBulkAction.selState");
            _selState.Controller = this;
            _selState.Id = "selState";
            _selState.Name = "selState";
            _selState.ValueNode = () => Model.SearchCriteria.Value.State;
            _selState.HelpText = stringValueWrapper;
            _selState.Title = stringValueWrapper;
            _selState.LoadMSDropdownScript = false;
            _selState.DropDownOrientation = MVCViewEnumDropDownOrientation.Auto;
            // One option is created per entry in Model.BaseStates. Text is the state's name, and
            // Value is its underlying integer, so a state whose int is 2 posts "2". Selected is
            // true only when the criterion has a value equal to that entry.
            _selState.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>(Model.BaseStates, (itemState) =>
            {
                return new MVCViewOption("CommonLibrary.Common.BaseState." + itemState.Value.ToString())
                {
                    Text = new StringValueWrapper(itemState.Value.ToString()),
                    Value = new StringValueWrapper(((int)itemState.Value.Value).ToString()),
                    Selected = Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals(itemState.Value)
                };
            });

            // The BaseState screen code, which prefixes each option's screen code, is added once
            // even if this runs again.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");

            // The identifier is set after the item creator is built, but only the label below
            // reads it during this call.
            Model.SearchCriteria.Value.State.NodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State)
            {
                Name = "selState",
                Label = new StringValueWrapper("State")
            };

            MVCViewLabel labelState = new MVCViewLabel("Community.Companies.CompanyTypeProfileManagementBulkAction.selState");
            {
                labelState.Id = "StateLabel";
                labelState.Controller = this;
                labelState.Text = Model.SearchCriteria.Value.State.NodeId.Label;
            }

            _selState.AssociatedLabel = labelState;

            ViewData["selState"] = _selState;
        }
    }//InitializeStateElement
    /// <summary>
    /// Initializes the go button element.
    /// </summary>
    public virtual void InitializeGoButtonElement()
    {
        // The button has no model node, so it gets no node identifier or associated label.
        if (_btnGoButton == null)
        {
            // "Search" serves as the button's text, title and help text through one shared
            // wrapper.
            StringValueWrapper stringValueWrapper = new StringValueWrapper("Search");
            _btnGoButton = new MVCViewButton("Community.Companies.CompanyTypeProfileManagementBulkAction.btnGoButton")
            {
                Controller = this,
                Id = "btnGoButton",
                CssClass = "btn btn-main btn-sm",
                HelpText = stringValueWrapper,
                Title = stringValueWrapper,
                Text = stringValueWrapper
            };

            // Runs only when Text holds a StringFormatValueWrapper. Each format argument is
            // serialized into the data-sentencevalues attribute as an entry with an empty
            // VariableName. Its VariableValue is the argument's value, or an empty string when it
            // has none.
            if (_btnGoButton.Text is StringFormatValueWrapper)
            {
                List<object> listArgumentValues = new List<object>();
                {
                    StringFormatValueWrapper values = _btnGoButton.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> textValue in values.Values)
                    {
                        listArgumentValues.Add(new
                        {
                            VariableName = string.Empty,
                            VariableValue = textValue.HasValue ? textValue.Value : string.Empty
                        });
                    }
                }

                _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listArgumentValues);
            }

			// Clicking calls QuickSearchAjax on this controller in AREA_NAME by Ajax GET and
			// blocks the form while the request runs.
			_btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger
			{
				AreaName = AREA_NAME,
				ControllerName = "CompanyTypeProfileManagementBulkAction",
				ActionName = "QuickSearchAjax",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection(new []
				{
                    new MVCViewArgument
					{
                        // Perspective and initAction are turned into strings now, so later changes
                        // to the model do not reach the trigger.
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
            
            // The button is published to the view before its service action configuration is
            // applied.
            ViewData["btnGoButton"] = _btnGoButton;

            // The button is passed with the key of the action its click trigger calls.
            GetServiceActionConfiguration(new string[] { "CompanyTypeProfileManagementBulkAction.QuickSearchAjax" }, _btnGoButton);
        }
    }//InitializeGoButtonElement
#endregion
    }//CompanyTypeProfileManagementBulkActionControllerGenerated
}//AlneDex.Mvc.Community.Companies.Controllers.Generated
