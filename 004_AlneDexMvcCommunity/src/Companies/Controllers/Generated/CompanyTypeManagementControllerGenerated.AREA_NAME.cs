/*
 * Builds, on first request, the state filter dropdown and the search button for the company type
 * management screen, keeps each in a protected field and publishes it in ViewData under its id.
 * The dropdown is bound to Model.SearchCriteria.Value.State, takes its options from
 * Model.BaseStates and gets a label whose identifier is also stored on the state node. The button
 * is wired to an ajax GET of QuickSearchAjax that sends the current perspective, init action and
 * search text. Both methods read Model, so it must be set before either is called.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Navigation.Model;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyTypeManagementControllerGenerated : CommunityManagementControllerBase<CompanyTypeManagementModel>
    {
        /// <summary>
        /// Returned by AreaName and reused as the area of the go button's trigger, so both point at
        /// the same area.
        /// </summary>
        private const string AREA_NAME = "Companies";

        /// <summary>
        /// Read only through a delegate in the go button's trigger, so the field is looked up when
        /// that delegate runs, not when the trigger is built.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewSelect _selState;
        protected MVCViewButton _btnGoButton;

        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get
            {
                return "CompanyTypeManagement";
            }
        }

        public virtual void InitializeStateElement()
        {
            // The null check makes repeat calls do nothing, so the element, its label and its
            // screen code are set up only once per controller instance.
            if (_selState == null)
            {
                /* MVCViewSelect init */
                /* Inicialization expression for Valiable*/
                IValueWrapper<string> valueWarapper_f2e64ed37afed52cf53e5dc27f803b8d = new StringValueWrapper("");

                var tmp_selState = new MVCViewSelect("Community.Companies.CompanyTypeManagement.selState");

                tmp_selState.Controller = this;
                tmp_selState.Id = "selState";
                tmp_selState.Name = "selState";
                // A delegate rather than a value, so the current State node is read each time the
                // select needs it.
                tmp_selState.ValueNode = () => Model.SearchCriteria.Value.State;
                tmp_selState.HelpText = valueWarapper_f2e64ed37afed52cf53e5dc27f803b8d;
                tmp_selState.Title = valueWarapper_f2e64ed37afed52cf53e5dc27f803b8d;
                tmp_selState.LoadMSDropdownScript = false;
                tmp_selState.DropDownOrientation = MVCViewEnumDropDownOrientation.Right;

                // Each option's text is the enum name and its value is the integer, so a member
                // whose integer is 2 posts "2". An option is selected only when State has a value
                // equal to that member; an empty State selects none.
                tmp_selState.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>(
                    Model.BaseStates,
                    (itemState) => new MVCViewOption(
                        "CommonLibrary.Common.BaseState." + itemState.Value.ToString()
                    )
                    {
                        Text = new StringValueWrapper(itemState.Value.ToString()),
                        Value = new StringValueWrapper(((int)itemState.Value).ToString()),
                        Selected =
                           Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals(itemState.Value)

                    }
                );

                _selState = tmp_selState;
                // AddIfNew keeps the screen code list free of duplicates when several elements use
                // the same enum.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
                /* MVCViewLabel init */
                MVCViewElementNodeIdentifier mVCViewElementNodeIdentifier_f2ff7b356d295ec056ab95d03099e17b = null;
                // The identifier wraps the State node, and storing it as the node's NodeId lets
                // the label be reached from the node.
                mVCViewElementNodeIdentifier_f2ff7b356d295ec056ab95d03099e17b = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State);
                mVCViewElementNodeIdentifier_f2ff7b356d295ec056ab95d03099e17b.Name = "selState";

                Model.SearchCriteria.Value.State.NodeId = mVCViewElementNodeIdentifier_f2ff7b356d295ec056ab95d03099e17b;

                // The label's Text is this same wrapper object, so the identifier and the label
                // show one text.
                mVCViewElementNodeIdentifier_f2ff7b356d295ec056ab95d03099e17b.Label = new StringValueWrapper("State");

                var tmp_StateLabel = new MVCViewLabel("Community.Companies.CompanyTypeManagementBulkAction.selState")
                {
                    Id = "StateLabel",

                    Controller = this,
                    Text = mVCViewElementNodeIdentifier_f2ff7b356d295ec056ab95d03099e17b.Label,
                };

                _selState.AssociatedLabel = tmp_StateLabel;

                // The ViewData key equals the element Id, which is how the view looks the element
                // up.
                ViewData["selState"] = _selState;
            }
        }

        public virtual void InitializeGoButtonElement()
        {
            if (_btnGoButton == null)
            {
                /* MVCViewButton init */
                /* Inicialization expression for Valiable*/
                IValueWrapper<string> valueWarapper_cfc503f719174074fb31e93f03d56128 = new StringValueWrapper("Search");

                // As with the select, one "Search" wrapper serves as help text, title and button
                // text.
                _btnGoButton = new MVCViewButton("Community.Companies.CompanyTypeManagement.btnGoButton")
                {
                    Controller = this,

                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = valueWarapper_cfc503f719174074fb31e93f03d56128, Title = valueWarapper_cfc503f719174074fb31e93f03d56128, Text = valueWarapper_cfc503f719174074fb31e93f03d56128};
                // For a format wrapper, each format value becomes a pair with an empty key and its
                // value, or an empty string when it has none, and the list is written as JSON into
                // the data-sentencevalues attribute.
                if (this._btnGoButton.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceFormatValues = new List<object>();
                    StringFormatValueWrapper fomrmatValueWrapper = this._btnGoButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceFormatValue in fomrmatValueWrapper.Values)
                    {
                        sentenceFormatValues.Add(new
                        {
                            key = string.Empty,
                            value = sentenceFormatValue.HasValue ? sentenceFormatValue.Value : string.Empty
                        });
                    }
                    this._btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceFormatValues);
                }
                         // Perspective and init action are turned into strings now, so later
                         // changes to the model are not sent. The search text is read from the
                         // text box when the request is made and URI-encoded, and
                         // displayAdvancedParams is always "false".
                         _btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                         {
                             AreaName = AREA_NAME,
                             ControllerName = "CompanyTypeManagement",
                             ActionName = "QuickSearchAjax",
                                 UseAjax = true,
                                 BlockForm = true,
                             Method = HttpVerbs.Get,
                             Arguments = new MVCViewArgumentCollection( 
                                    new MVCViewArgument() {Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
                                    new MVCViewArgument() {Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
                                    new MVCViewArgument() {Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtAllWords2Search, AddEncodeUri = true} },
                                    new MVCViewArgument() {Name = "displayAdvancedParams", Value = new StringValueWrapper("false") }
                            )
    });
                ViewData["btnGoButton"] = _btnGoButton;
                // Runs after the trigger is attached, passing the button together with its
                // controller.action key.
                GetServiceActionConfiguration(new[]{ "CompanyTypeManagement.QuickSearchAjax"}, _btnGoButton);
            }
        }
    }
}
