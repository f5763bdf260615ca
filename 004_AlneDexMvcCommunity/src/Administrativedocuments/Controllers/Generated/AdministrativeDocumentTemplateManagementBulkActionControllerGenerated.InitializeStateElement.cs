/*
 * Lazily builds two elements of the bulk-action screen: a status drop-down bound to the search
 * criteria's State and a Go button that runs an AJAX quick search. Each method creates its element
 * only while its backing field is null, so later calls reuse the first instance, and stores it in
 * ViewData under its id. The drop-down takes its options from Model.BaseStates, and the button's
 * trigger reads the all-words text box through a lambda, so that field is read when the lambda
 * runs, not when the button is built.
 */
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using StarterSTSLib;
using System.Web.Helpers;
using AlneDex.CommonBusiness.Mvc;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    public abstract partial class AdministrativeDocumentTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdministrativeDocumentTemplateManagementBulkActionModel>
    {
        public virtual void InitializeStateElement()
        {
            // This null check makes repeated calls harmless: a second call leaves the existing
            // select and its ViewData entry as they are.
            if (_selState == null)
	        {            
                // An empty wrapper is shared by HelpText and Title, so the select shows no
                // tooltip.
                StringValueWrapper selStateTooltip = "";
                // Each option shows the enum name as text and sends the enum's integer as its
                // value, so a member whose underlying value is 3 posts "3". An option is selected
                // only when State has a value equal to that option's value, so a null State leaves
                // every option unselected.
                _selState = new MVCViewSelect("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.selState") {
                    Controller = this, 
                    Id = "selState", 
			       Name = "selState",
                    ValueNode = () => Model.SearchCriteria.Value.State, 
                    HelpText = selStateTooltip, 
                    Title = selStateTooltip, 
			                             
                        LoadMSDropdownScript = false,  DropDownOrientation = MVCViewEnumDropDownOrientation.up,
			                                         ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, System.Nullable<BaseStateDataContract>>(Model.BaseStates, 
                        (BaseStateValueNode itemState) => new MVCViewOption("CommonLibrary.Common.BaseState." + itemState.Value.ToString()) {
								Text = new StringValueWrapper(itemState.Value.ToString()), 
								Value = new StringValueWrapper(((int)itemState.Value).ToString()),
                                Selected = ((Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals(itemState.Value)) ? true : false)
                            })
                        };
    			
                // AddIfNew keeps the list free of duplicates. This code matches the prefix of the
                // option resource keys built above.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
    			
			                                        
				MVCViewElementNodeIdentifier selStateNodeId = null;
				// The identifier is attached to the State node itself, and its label wrapper is
				// reused as the text of the label element.
				selStateNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State) { Name = "selState" };			
				Model.SearchCriteria.Value.State.NodeId = selStateNodeId;
				selStateNodeId.Label = new StringValueWrapper("Status");
		        var selStateLabel = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.selState") { Id = "StateLabel", Controller = this, Text = selStateNodeId.Label  };
				// The label is linked to the select, so the two stay paired.
				_selState.AssociatedLabel = selStateLabel;
                ViewData["selState"] = _selState;
	        }       
        }
        
        public virtual void InitializeGoButtonElement()
        {
            if (_btnGoButton == null)
            {                
                StringValueWrapper btnGoButtonTooltip = "Search";
                _btnGoButton = new MVCViewButton("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.btnGoButton") {
                    Controller = this, 
                    Id = "btnGoButton",                     
					CssClass = "btn btn-main btn-sm", 
                    HelpText = btnGoButtonTooltip, 
                    Title = btnGoButtonTooltip, 
                    Text = btnGoButtonTooltip                     
                    };
                // Only a format wrapper carries placeholder values. Each value becomes a pair with
                // an empty key, and a missing value becomes an empty string, before the list is
                // serialized into the data-sentencevalues attribute.
                if (_btnGoButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper t = _btnGoButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> v in t.Values)
                    {
                        sentenceValues.Add(new {key = string.Empty, value = v.HasValue ? v.Value : string.Empty});
                    }
                    _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                    // The click sends a GET AJAX request to QuickSearchAjax and blocks the form
                    // while it runs. Perspective and initAction are turned into strings now, so
                    // later changes to the model are not sent.
                    _btnGoButton.OnClick.Add(
                        new MVCViewElementCallActionTrigger(){ 
                               
                            AreaName = AREA_NAME, 
                            ControllerName = "AdministrativeDocumentTemplateManagementBulkAction", 
                            ActionName = "QuickSearchAjax", 
                            UseAjax = true, 
                            BlockForm = true
                            , Method = HttpVerbs.Get
                                                        , Arguments = new MVCViewArgumentCollection(){
                            new MVCViewArgument() { 
                                 // The search text is read from the text box at click time and
                                 // URI-encoded. displayAdvancedParams is always sent as "false"
                                 // for this quick search.
                                 Name = "perspective", 
                                 Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                            },new MVCViewArgument() { 
                                 Name = "initAction", 
                                 Value = new StringValueWrapper(Model.InitAction.ToString())
                            },new MVCViewArgument() { 
                                 Name = "allWords2Search", 
                                 Value =  new MVCViewFormElementArgumentValue(){
                                     Element = () => _txtAllWords2Search
                                                 , AddEncodeUri = true
                                 }
                            },new MVCViewArgument() { 
                                 Name = "displayAdvancedParams", 
                                 Value = new StringValueWrapper("false")
                            }                                                    
                        }
                    });
 
                ViewData["btnGoButton"] = _btnGoButton;
				// The button is passed with the QuickSearchAjax action key after it has been put
				// in ViewData.
				GetServiceActionConfiguration(new List<string>(new[]{"AdministrativeDocumentTemplateManagementBulkAction.QuickSearchAjax"}), _btnGoButton);
            }
        }
    }
}
