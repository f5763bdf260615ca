/*
 * Builds the two view elements of a blocking policy bulk-action search form: a state dropdown
 * bound to Model.SearchCriteria.Value.State, and a search button that calls the QuickSearchAjax
 * action with an Ajax GET. Each initializer creates its element only while the backing field is
 * null, then publishes it into ViewData under the element's id, so repeated calls reuse the first
 * instance. Both read the Model when they run, so SearchCriteria, BaseStates, CurrentPerspective
 * and InitAction must be set before either is called. The selected option and the button's
 * perspective and initAction arguments are fixed at that moment.
 */
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Scripting;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Users.Models;


using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Administration;
using Fenlalio.CommonLibrary.Services.Contracts.Translator;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class BlockingPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementBulkActionModel>
    {
        #region Initialization

        #region element <selState>
        //<summary>
        //Initializes the selState element.
        //</summary>
        public virtual void InitializeStateElement()
        {
            // The null check makes this idempotent: a second call leaves the existing dropdown,
            // its label and its ViewData entry untouched.
            if (_selState == null)
            {
                // One empty wrapper instance is shared by HelpText and Title, so both always show
                // the same value.
                StringValueWrapper helpTextAndTitle = new StringValueWrapper("");
                // ValueNode is a lambda, so the dropdown reads the state node from the current
                // Model whenever it is evaluated, while the options come from Model.BaseStates.
                _selState = new MVCViewSelect("Community.Users.BlockingPolicyManagementBulkAction.selState")
                {
                    Controller = this,
                    Id = "selState",
                    Name = "selState",
                    ValueNode = () => Model.SearchCriteria.Value.State,
                    HelpText = helpTextAndTitle,
                    Title = helpTextAndTitle,
                    LoadMSDropdownScript = false ,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Invisible ,
                    ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>>( Model.BaseStates, itemState =>
                    {
                        // Each option's key is built from the enum name, e.g. a value named Active
                        // gives "CommonLibrary.Common.BaseState.Active". Its Value is the numeric
                        // enum value, and it is selected only when the criteria hold a state equal
                        // to this item, so a null state selects nothing.
                        return new MVCViewOption("CommonLibrary.Common.BaseState." + itemState.Value.ToString())
                        {
                            Text = new StringValueWrapper(itemState.Value.ToString()),
                            Value = new StringValueWrapper(((int) itemState.Value).ToString()),
                            Selected = Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals(itemState.Value)
                        };
                    })
                };

                // AddIfNew keeps the screen code from being listed twice when several elements use
                // the same enum.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
    

                // The identifier wraps the state node and is then attached back to it, linking the
                // model node and the dropdown under the name selState.
                var  selStateNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State);
                selStateNodeId.Name = "selState";

                                Model.SearchCriteria.Value.State.NodeId = selStateNodeId;
                // This label wrapper is shared with the visible label created next, so both
                // display "State".
                selStateNodeId.Label = new StringValueWrapper("State");

                        
                var selStateLabel = new MVCViewLabel("Community.Users.BlockingPolicyManagementBulkAction.selState")
                {
                    Id = "StateLabel",
                    Controller = this,
                    Text = selStateNodeId.Label
                };

                // The label is attached before the dropdown is stored, so the view receives the
                // dropdown with its label already set.
                this._selState.AssociatedLabel = selStateLabel;
                ViewData["selState"] = this._selState;
            }
        }
        #endregion

        #region element <btnGoButton>
        //<summary>
        //Initializes the btnGoButton element.
        //</summary>
        public virtual void InitializeGoButtonElement()
        {
            if (this._btnGoButton == null)
            {
                // A single "Search" wrapper serves as the button's text, title and help text.
                StringValueWrapper textTitleHelptext = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search");
                this._btnGoButton = new MVCViewButton("Community.Users.BlockingPolicyManagementBulkAction.btnGoButton")
                {
                    Controller = this,
                    Id = "btnGoButton" ,
                    CssClass =  "btn btn-main btn-sm" ,
                    HelpText = textTitleHelptext,
                    Title = textTitleHelptext,
                    Text = textTitleHelptext
                };


                //if the element is using the string format for its text/title/helptext, then serialize the string format value
                //into the data attribute
                if (_btnGoButton.Text is StringFormatValueWrapper)
                {
                    // This runs only when the text is a format wrapper. Each format value becomes
                    // a pair with an empty key and that value, or an empty string when it has
                    // none, and the list is serialized into the data-sentencevalues attribute.
                    List<object> strValues = new List<object>();

                    StringFormatValueWrapper textAsFormatValue = (_btnGoButton.Text as StringFormatValueWrapper);
                    foreach (StringValueWrapper item in textAsFormatValue.Values)
                    {
                        strValues.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
                    }

                    _btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(strValues);
                }

                // The trigger sends an Ajax GET to QuickSearchAjax and blocks the form while it
                // runs, and displayAdvancedParams is always "false". The allWords2Search value is
                // read from _txtAllWords2Search through a lambda and URI-encoded, so it is taken
                // from the form element when the call is made, not here.
                this._btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "BlockingPolicyManagementBulkAction",
                        ActionName = "QuickSearchAjax",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new []
                            {
                                new MVCViewArgument()
                                {
                                    Name = "perspective",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())
                                },
                                new MVCViewArgument()
                                {
                                    Name = "initAction",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())
                                },
                                new MVCViewArgument()
                                {
                                    Name = "allWords2Search",
                                    Value = new MVCViewFormElementArgumentValue () 
                                    {
                                        Element = () => _txtAllWords2Search ,
                                        AddEncodeUri = true
                                    }
                                },  
                                new MVCViewArgument()
                                {
                                    Name = "displayAdvancedParams",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("false")
                                }
                            })
                    }
                );
            // This assignment sits inside the null check, so ViewData is written only when the
            // button is first created.
            ViewData["btnGoButton"] = this._btnGoButton;
            // Passes the QuickSearchAjax action key and the button to
            // GetServiceActionConfiguration after the click trigger is attached.
            GetServiceActionConfiguration(new [] {"BlockingPolicyManagementBulkAction.QuickSearchAjax"},_btnGoButton);
            }
        }
        #endregion
        #endregion
    }
}
