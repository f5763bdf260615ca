/*
 * Builds four search-form elements for the credit pack management screen: a status dropdown, start
 * and end date boxes, and a Go button. Each initializer checks its backing field and builds the
 * element only while that field is null. It then caches the element in the field and stores it in
 * ViewData under its id. The status and date elements bind to nodes of Model.SearchCriteria.Value
 * and write a node identifier with a label back onto those nodes. Model, its SearchCriteria value
 * and CreditPackStates are read while the elements are built, so they must be loaded before these
 * methods are called. The Go button posts the all-words text box value to QuickSearch over Ajax
 * and then calls a client-side script.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.Credits.Models;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
public abstract partial class CreditPackManagementControllerGenerated : CommunityControllerBase<CreditPackManagementModel>
{
    /// <summary>Initializes the Status view element</summary>
	public virtual void InitializeStatusElement()
    {
        #region Custom Values

        // These values are passed straight into HelpText and Title below.
        StringValueWrapper helpTextValueStatus = "", titleValueStatus = "";

        #endregion
        // A second call leaves the cached element untouched, so values copied from the model at
        // build time are not refreshed later; ValueNode is a lambda and reads the model each time
        // it is invoked.
        if (_selStatus == null)
        {
            MVCViewLabel element;
            MVCViewSelect select;
            
            // ItemCreator turns each CreditPackStates node into an option: Text is the state's
            // enum name and Value is its integer. For example, a state whose number is 2 gives
            // Value "2". An option is Selected only when the criteria Status has a value equal to
            // that state, so an empty Status leaves every option unselected.
            _selStatus = select = new MVCViewSelect("Community.Credits.CreditPackManagement.selStatus")
            {
                Controller = this,
                Id = "selStatus",
                Name = "selStatus",
                ValueNode = () => Model.SearchCriteria.Value.Status,
                HelpText = helpTextValueStatus,
                Title = titleValueStatus,
                LoadMSDropdownScript = false,
                DropDownOrientation = default(MVCViewEnumDropDownOrientation),
                ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>
                (
                    Model.CreditPackStates,
                    itemStatus => new MVCViewOption("CommonLibrary.Common.BaseState." + itemStatus.Value.ToString())
                    {
                        Text = new StringValueWrapper(itemStatus.Value.ToString()),
                        Value = new StringValueWrapper(((int)itemStatus.Value.Value).ToString()),
                        Selected = Model.SearchCriteria.Value.Status.HasValue && Model.SearchCriteria.Value.Status.Value.Equals(itemStatus.Value)
                    }
                )
            };
            
            // Option keys start with this screen code. AddIfNew records it once, so repeated
            // registration adds no duplicate.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
            
            MVCViewElementNodeIdentifier nodeIdentifier = null;
            // The identifier ties the model node to the element name and carries the label text.
            // The same label wrapper becomes the Text of the label element, so both share one
            // value.
            nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Status);
			nodeIdentifier.Name = "selStatus";
			Model.SearchCriteria.Value.Status.NodeId = nodeIdentifier;
			nodeIdentifier.Label = new StringValueWrapper("Status");
            element = new MVCViewLabel("Community.Credits.CreditPackManagement.selStatus")
            {
                Id = "StatusLabel",
                Controller = this,
                Text = nodeIdentifier.Label
            };
            // The label is attached to the element rather than stored in ViewData on its own, so
            // it is reached through the select.
            _selStatus.AssociatedLabel = element;
            // The ViewData key matches the element's Id and Name.
            ViewData["selStatus"] = _selStatus;
        }
    }

    /// <summary>Initializes the Start Date view element</summary>
	public virtual void InitializeStartDateElement()
    {
        #region Custom Values

        StringValueWrapper helpTextValueStartDate = "", titleValueStartDate = "";

        #endregion
        if (_dtbStartDate == null)
        {
            MVCViewLabel element;
            MVCViewDateBox dateBox;
            
            // Value takes the node as it is at build time, while ValueNode re-reads the criteria
            // whenever it is invoked.
            _dtbStartDate = dateBox = new MVCViewDateBox("Community.Credits.CreditPackManagement.dtbStartDate")
            {
                Controller = this,
                Id = "dtbStartDate",
                Name = "dtbStartDate",
                ValueNode = () => Model.SearchCriteria.Value.StartDate,
                HelpText = helpTextValueStartDate,
                Title = titleValueStartDate,
                Value = Model.SearchCriteria.Value.StartDate
            };
            
            
            MVCViewElementNodeIdentifier nodeIdentifier = null;
            // The date box follows the same node-identifier and label steps as the status
            // dropdown.
            nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.StartDate);
			nodeIdentifier.Name = "dtbStartDate";
			Model.SearchCriteria.Value.StartDate.NodeId = nodeIdentifier;
			nodeIdentifier.Label = new StringValueWrapper("Start Date");
            element = new MVCViewLabel("Community.Credits.CreditPackManagement.dtbStartDate")
            {
                Id = "StartDateLabel",
                Controller = this,
                Text = nodeIdentifier.Label
            };
            _dtbStartDate.AssociatedLabel = element;
            ViewData["dtbStartDate"] = _dtbStartDate;
        }
    }

    /// <summary>Initializes the End Date view element</summary>
	public virtual void InitializeEndDateElement()
    {
        #region Custom Values

        StringValueWrapper helpTextValueEndDate = "", titleValueEndDate = "";

        #endregion
        if (_dtbEndDate == null)
        {
            MVCViewLabel element;
            MVCViewDateBox dateBox;
            
            // This builds the same way as the start date box, bound to EndDate instead.
            _dtbEndDate = dateBox = new MVCViewDateBox("Community.Credits.CreditPackManagement.dtbEndDate")
            {
                Controller = this,
                Id = "dtbEndDate",
                Name = "dtbEndDate",
                ValueNode = () => Model.SearchCriteria.Value.EndDate,
                HelpText = helpTextValueEndDate,
                Title = titleValueEndDate,
                Value = Model.SearchCriteria.Value.EndDate
            };
            
            
            MVCViewElementNodeIdentifier nodeIdentifier = null;
            nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.EndDate);
			nodeIdentifier.Name = "dtbEndDate";
			Model.SearchCriteria.Value.EndDate.NodeId = nodeIdentifier;
			nodeIdentifier.Label = new StringValueWrapper("End Date");
            element = new MVCViewLabel("Community.Credits.CreditPackManagement.dtbEndDate")
            {
                Id = "EndDateLabel",
                Controller = this,
                Text = nodeIdentifier.Label
            };
            // The label reaches views only through the date box's AssociatedLabel.
            _dtbEndDate.AssociatedLabel = element;
            ViewData["dtbEndDate"] = _dtbEndDate;
        }
    }
    

    /// <summary>Initializes the Go view element</summary>
	public virtual void InitializeGoButtonElement()
    {
        #region Custom Values

        // Help text, title and button text all come from these three wrappers.
        StringValueWrapper helpTextValueGoButton = "Go", titleValueGoButton = "Go", valueValueGoButton = "Go";

        #endregion
        if (_btnGoButton == null)
        {
            // The button is stored as whatever Add returns. Two triggers are added in order. The
            // first is a blocking Ajax POST to QuickSearch in this controller's area. The second
            // is a client call to setVisibility with the literal arguments shown.
            _btnGoButton = new MVCViewButton()
            {
                Controller = this,
                Id = "btnGoButton",
                HelpText = helpTextValueGoButton,
                Title = titleValueGoButton,
                CssClass = "btn btn-sm btn-main",
                Text = valueValueGoButton
            }.Add
                 (
                     new MVCViewElementCallActionTrigger()
                     {
                         AreaName = AREA_NAME,
                         ControllerName = "CreditPackManagement",
                         ActionName = "QuickSearch", 
                         UseAjax = true, 
                         BlockForm = true, 
                         Method = HttpVerbs.Post,
                         Arguments = new MVCViewArgumentCollection()
                         {
                             new MVCViewArgument()
                             {
                                 // The argument is read through a lambda, so _txtAllWords2Search
                                 // only has to be set when the argument is resolved, not when the
                                 // button is built. Its value is URI-encoded before it is sent.
                                 Name = "allWords2Search",
                                 Value = new MVCViewFormElementArgumentValue()
                                 {
                                     Element = () => _txtAllWords2Search,
                                     AddEncodeUri = true
                                 }
                             }
                         }
                     },
                     new MVCViewElementJavascriptMethodCallTrigger()
                     {
                         MethodName = "setVisibility", 
                         Arguments = 
                             new MVCViewArgumentCollection()
                             {
                                 new MVCViewArgument()
                                 {
                                     // The literal values are passed to the script in order: first
                                     // the element name, then true.
                                     Value = new MVCViewLiteralArgumentValue()
                                     {
                                         Value = "searchResultFriendlyText"
                                     }   
                                 },
                                 new MVCViewArgument()
                                 {
                                     Value = new MVCViewLiteralArgumentValue()
                                     {
                                         Value = true
                                     }
                                 }
                             }
                     }
                 );
                
               // Text is set from a plain wrapper above, so this branch only runs if Text ends up
               // as a format wrapper.
               if(_btnGoButton.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var asStringFormatValueWrapper = _btnGoButton.Text as StringFormatValueWrapper;
                    foreach (var item in asStringFormatValueWrapper.Values)
                    {
                        // Each format value becomes an entry with an empty param and its value, or
                        // an empty string when it has none. For example, values "a" and an empty
                        // one give [{param:"",value:"a"},{param:"",value:""}].
                        values.Add(new{  param = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    // The list is serialized into the data-sentencevalues attribute for
                    // client-side use.
                    _btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            ViewData["btnGoButton"] = _btnGoButton;
            // The action key CreditPackManagement.QuickSearch matches the action the first trigger
            // posts to. This call runs only when the button is first built.
            GetServiceActionConfiguration(new List<string>{"CreditPackManagement.QuickSearch"}, _btnGoButton);
        }
    }
}
}
