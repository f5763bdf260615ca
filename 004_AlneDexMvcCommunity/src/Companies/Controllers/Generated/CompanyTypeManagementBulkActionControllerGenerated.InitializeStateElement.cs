/*
 * Builds and caches two elements for the company type bulk-action view: a state dropdown bound to
 * the search criteria's State value, and a search button that calls QuickSearchAjax over AJAX.
 * Each initializer does its work only while its backing field is still null, so later calls reuse
 * the first element. Each new element is stored in ViewData under its id. The dropdown's options
 * come from Model.BaseStates, and its label is linked back to the State value node. The button
 * reads the all-words text element through a lambda, so that element is looked up when the
 * argument is evaluated rather than when the button is built.
 */
using Fenlalio.CommonLibrary.Expressions.Model.Extensions;
using AlneDex.Mvc.Community.Companies.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Types;
using VT = Fenlalio.CommonLibrary.Types;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Extensions;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions.SystemExceptions;
using Fenlalio.CommonLibrary.Services.Interfaces;
using Fenlalio.CommonLibrary.Services.Interfaces.Authentication;
using VSCLSC = Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Factories;
using Fenlalio.CommonLibrary.Services.Factories.Proxies;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc.LocalizationContexts;
using Fenlalio.CommonLibrary.DataContracts.Authentication.User;
using Fenlalio.CommonLibrary.Mvc.Models;
using System.Web.Security;
using Fenlalio.CommonLibrary.MvcLib.Options;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Types;
using Fenlalio.CommonLibrary.MvcLib.Option;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.TargetProviders;
using Fenlalio.CommonLibrary.Services.Contracts.Controller;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Navigation;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// Class holds methods for initializing UI elements on View: CompanyTypeManagementBulkAction
    /// </summary>
    public abstract partial class CompanyTypeManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementBulkActionModel>
    {
        /// <summary>
        /// Method holds initialization of element: selState
        /// </summary>
        public virtual void InitializeStateElement()
        {
            #region precodes
            
            #endregion

            // This guard makes the method idempotent: a second call leaves the existing select and
            // its ViewData entry as they are.
            if (_selState == null)
            {
                // One empty wrapper instance serves as both help text and title.
                StringValueWrapper emptyValue = new StringValueWrapper("");
				
            // ValueNode is a lambda, so the bound State is read from Model.SearchCriteria each
            // time it is evaluated. ItemCreator makes one option per BaseStateValueNode. The
            // option shows the value's ToString text and submits its integer form; for example, a
            // state whose underlying number is 2 posts "2". An option is selected only when the
            // criteria State has a value equal to that item's value.
            MVCViewSelect selState = new MVCViewSelect("Community.Companies.CompanyTypeManagementBulkAction.selState")
            {
                Controller = this,
                Id = "selState",
                Name = "selState",
                ValueNode = ()=>Model.SearchCriteria.Value.State,
                HelpText = emptyValue,
                Title = emptyValue,
                LoadMSDropdownScript = false,
                DropDownOrientation = MVCViewEnumDropDownOrientation.Down,
                ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>(Model.BaseStates, delegate(BaseStateValueNode itemState) { return new MVCViewOption(String.Format("CommonLibrary.Common.BaseState.{0}", itemState.Value.ToString()) )
                            {
                                // The option key above is the BaseState screen code plus the value
                                // name, matching the code registered below.
                                Text = new StringValueWrapper(itemState.Value.ToString()),
                                Value = new StringValueWrapper(((int)itemState.Value.Value).ToString()),
                                Selected = Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals(itemState.Value)
                            };})
            };
			
            _selState = selState;
            // AddIfNew keeps the BaseState screen code from being listed twice when other elements
            // also register it.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");

            MVCViewElementNodeIdentifier labelNode = null;
            // The identifier wraps the State value node and is assigned back as that node's
            // NodeId, tying the value to its label text.
            labelNode = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State);
				
                labelNode.Name = "selState";
                Model.SearchCriteria.Value.State.NodeId = labelNode;
                labelNode.Label = new StringValueWrapper("State");
                // The label reuses the same wrapper instance as labelNode.Label rather than a copy
                // of its text.
                selState.AssociatedLabel = new MVCViewLabel("Community.Companies.CompanyTypeManagementBulkAction.selState")
            {
                Id = "StateLabel",
                Controller = this,
                Text = labelNode.Label
            };
                this.ViewData["selState"] = this._selState;

            

            #region postcodes

            #endregion

            }
        }

        /// <summary>
        /// Method holds initialization of element: btnGoButton
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            #region precodes
            
            #endregion

            if (_btnGoButton == null)
            {
                // The single "Search" wrapper is used for help text, title and text.
                StringValueWrapper buttonText = new StringValueWrapper("Search");
				
                _btnGoButton = new MVCViewButton("Community.Companies.CompanyTypeManagementBulkAction.btnGoButton")
                {
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = buttonText,
                    Title = buttonText,
                    Text = buttonText,
                    
                };
                //add configuration to the ajax response in order to be able to take translation for the title and for the text
                if (_btnGoButton.Text is StringFormatValueWrapper)
                {
                    // This block runs only when Text is a StringFormatValueWrapper, so the plain
                    // StringValueWrapper assigned above skips it. Each format value becomes a
                    // {scope, name} pair with an empty scope, and a value without content becomes
                    // an empty name. For example, values "a" and one with no value give
                    // [{scope:"",name:"a"},{scope:"",name:""}].
                    List<object> objects = new List<object>();
                    StringFormatValueWrapper btnText = _btnGoButton.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> val in btnText.Values)
                    {
                        objects.Add(new { scope = String.Empty, name = val.HasValue ? val.Value : String.Empty });
                    }

                    // The pairs are stored as JSON in a data attribute so the response carries the
                    // sentence values for the button text.
                    _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objects);
                }
				
                // The click issues a GET that blocks the form. perspective and initAction are
                // captured from the model when the button is built. allWords2Search is taken from
                // the text element and URI-encoded, and displayAdvancedParams is always "false".
                _btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyTypeManagementBulkAction",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument(){Name = "perspective",
Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
new MVCViewArgument(){Name = "initAction",
Value = new StringValueWrapper(Model.InitAction.ToString())},
new MVCViewArgument(){Name = "allWords2Search",
Value = new MVCViewFormElementArgumentValue(){Element = () => _txtAllWords2Search,AddEncodeUri = true}},
new MVCViewArgument(){Name = "displayAdvancedParams",
Value = new StringValueWrapper("false")})
                });
				
                ViewData["btnGoButton"] = this._btnGoButton;
				
                
                // The configuration is requested for the same controller action that the click
                // trigger calls.
                GetServiceActionConfiguration(new List<String> { "CompanyTypeManagementBulkAction.QuickSearchAjax" }, _btnGoButton);

            #region postcodes

            #endregion

            }
        }    
    }
}
