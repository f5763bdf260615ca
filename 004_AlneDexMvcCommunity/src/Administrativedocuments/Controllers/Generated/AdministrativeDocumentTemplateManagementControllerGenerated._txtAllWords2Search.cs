/*
 * Turns the template screen's search criteria into view elements: Yes/No radio groups for
 * Periodicity and SpecificLanguage, a State select filled from Model.BaseStates, and a Search
 * button that runs the quick search. Each control reads its value through a ValueNode lambda. Each
 * criterion node gets an identifier pointing back at its control, and that identifier's Label
 * object is also the label's text. The protected fields serve as both cache and guard, so each
 * element and its ViewData entry are built at most once per controller. Model.SearchCriteria must
 * hold a value before any Initialize method runs, since every one of them dereferences it while
 * building.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    /// <summary>
    /// Builds the quick-search controls of the template screen and binds each to a node of
    /// Model.SearchCriteria; each Initialize method builds its element once and publishes it in
    /// ViewData under its id.
    /// </summary>
    public abstract partial class AdministrativeDocumentTemplateManagementControllerGenerated : CommunityManagementControllerBase<AdministrativeDocumentTemplateManagementModel>
    {
        /// <summary>
        /// The Go button reads this box only through a lambda in its allWords2Search argument, so
        /// the box can be assigned after the button is built and the argument still finds it.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;








        /// <summary>
        /// Stays null until InitializeGoButtonElement runs, which uses that null as its build-once
        /// guard.
        /// </summary>
        protected MVCViewButton _btnGoButton;




        /// <summary>
        /// Builds the Periodicity radio group with Yes and No items, ties it to the Periodicity
        /// criterion and to its label, and publishes it in ViewData.
        /// </summary>
        public virtual void InitializePeriodicityElement()
        {
            // The null check makes the method idempotent: a second call keeps the first element
            // and its ViewData entry instead of rebuilding them.
            if (_rdbgPeriodicity == null)
            {
                // One empty wrapper is shared by HelpText and Title.
                StringValueWrapper stringWrapper = new StringValueWrapper("");

                // ValueNode is a lambda, so the group looks up Model.SearchCriteria each time it
                // asks for its node, whereas the ItemCreator below is handed the Periodicity node
                // as it is at build time.
                _rdbgPeriodicity = new MVCViewRadioButtonGroup("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.rdbgPeriodicityFalseText")
                {
                    Controller = this,
                    Id = "rdbgPeriodicity",
                    Name = "rdbgPeriodicity",
                    ValueNode = () => { return Model.SearchCriteria.Value.Periodicity; },
                    HelpText = stringWrapper,
                    Title = stringWrapper,
                };
                // Yes and No are the texts for the true and false items, each with its own
                // resource key; the group itself uses the false-text key.
                _rdbgPeriodicity.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgPeriodicity, Model.SearchCriteria.Value.Periodicity, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.rdbgPeriodicityTrueText", "Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.rdbgPeriodicityFalseText");

                MVCViewElementNodeIdentifier _rdbgPeriodicityNodeId = null;
                // The identifier wraps the same Periodicity node that the group is bound to.
                _rdbgPeriodicityNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Periodicity);
                // Name equals the group's Id and its ViewData key; keep the three in step when
                // renaming.
                _rdbgPeriodicityNodeId.Name = "rdbgPeriodicity";
                // Linking the criteria node back to its identifier ties the node to the
                // rdbgPeriodicity control; the label below shares the same Label wrapper object.
                Model.SearchCriteria.Value.Periodicity.NodeId = _rdbgPeriodicityNodeId;
                _rdbgPeriodicityNodeId.Label = new StringValueWrapper("Periodicity");
                // The label gets no AssociatedElementId; it is tied to the group only through the
                // AssociatedLabel set below.
                MVCViewLabel _rdbgPeriodicityLabel = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.rdbgPeriodicity")
                {
                    Id = "PeriodicityLabel",
                    Controller = this,
                    Text = _rdbgPeriodicityNodeId.Label
                };

                _rdbgPeriodicity.AssociatedLabel = _rdbgPeriodicityLabel;
                ViewData["rdbgPeriodicity"] = _rdbgPeriodicity;
            }
        }


        /// <summary>
        /// Same build as the Periodicity group, applied to the SpecificLanguage criterion with its
        /// own true and false resource keys.
        /// </summary>
        public virtual void InitializeSpecificLanguageElement()
        {
            if (_rdbgSpecificLanguage == null)
            {
                StringValueWrapper stringWrapper = new StringValueWrapper("");

                _rdbgSpecificLanguage = new MVCViewRadioButtonGroup("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.rdbgSpecificLanguageFalseText")
                {
                    Controller = this,
                    Id = "rdbgSpecificLanguage",
                    Name = "rdbgSpecificLanguage",
                    ValueNode = () => { return Model.SearchCriteria.Value.SpecificLanguage; },
                    HelpText = stringWrapper,
                    Title = stringWrapper,
                };
                // The true item shows Yes under the SpecificLanguageTrueText key, and the false
                // item shows No under the SpecificLanguageFalseText key.
                _rdbgSpecificLanguage.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgSpecificLanguage, Model.SearchCriteria.Value.SpecificLanguage, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.rdbgSpecificLanguageTrueText", "Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.rdbgSpecificLanguageFalseText");

                MVCViewElementNodeIdentifier _rdbgSpecificLanguageNodeId = null;
                _rdbgSpecificLanguageNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.SpecificLanguage);
                _rdbgSpecificLanguageNodeId.Name = "rdbgSpecificLanguage";
                // Same back link as for Periodicity, for the SpecificLanguage criterion.
                Model.SearchCriteria.Value.SpecificLanguage.NodeId = _rdbgSpecificLanguageNodeId;
                _rdbgSpecificLanguageNodeId.Label = new StringValueWrapper("SpecificLanguage");
                MVCViewLabel _rdbgSpecificLanguageLabel = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.rdbgSpecificLanguage")
                {
                    Id = "SpecificLanguageLabel",
                    Controller = this,
                    Text = _rdbgSpecificLanguageNodeId.Label
                };

                _rdbgSpecificLanguage.AssociatedLabel = _rdbgSpecificLanguageLabel;
                ViewData["rdbgSpecificLanguage"] = _rdbgSpecificLanguage;
            }
        }


        /// <summary>
        /// Builds the State select from the base states in Model.BaseStates, marks the option that
        /// matches the State criterion, and publishes the select in ViewData.
        /// </summary>
        public virtual void InitializeStateElement()
        {
            if (_selState == null)
            {
                StringValueWrapper stringWrapper = new StringValueWrapper("");

                _selState = new MVCViewSelect("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.selState")
                {
                    Controller = this,
                    Id = "selState",
                    Name = "selState",
                    ValueNode = () => { return Model.SearchCriteria.Value.State; },
                    HelpText = stringWrapper,
                    Title = stringWrapper,
                };

                _selState.LoadMSDropdownScript = false;
                _selState.DropDownOrientation = MVCViewEnumDropDownOrientation.Default;
                // Each base state node becomes one option. For a state whose name prints as X and
                // whose numeric value is 2, the option gets sentence key
                // CommonLibrary.Common.BaseState.X, Text X and Value "2", so the posted value is
                // the number, not the name. Selected is true only when the State criterion has a
                // value equal to this item, so with no State set, no option is preselected.
                _selState.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, global::Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?>(Model.BaseStates, itemState => new MVCViewOption("CommonLibrary.Common.BaseState." + itemState.Value.ToString())
                {
                    Text = new StringValueWrapper(itemState.Value.ToString()),
                    Value = new StringValueWrapper(((int)itemState.Value.Value).ToString()),
                    Selected = Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals(itemState.Value),
                });
                // AddIfNew keeps the BaseState screen code from being listed twice when several
                // elements need it.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");

                MVCViewElementNodeIdentifier _selStateNodeId = null;
                // Wraps the State node that both ValueNode and the Selected test above read.
                _selStateNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State);
                _selStateNodeId.Name = "selState";
                // Same back link for the State criterion, labelled "Status".
                Model.SearchCriteria.Value.State.NodeId = _selStateNodeId;
                _selStateNodeId.Label = new StringValueWrapper("Status");
                MVCViewLabel _selStateLabel = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.selState")
                {
                    Id = "StateLabel",
                    Controller = this,
                    Text = _selStateNodeId.Label
                };

                _selState.AssociatedLabel = _selStateLabel;
                // The key matches the Id selState, as with the other elements.
                ViewData["selState"] = _selState;
            }
        }


        /// <summary>
        /// Builds the Search button and wires its click to a GET Ajax call of QuickSearchAjax in
        /// this controller's area.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            // Guards the whole body, including the trigger Add and the service configuration, so a
            // second call neither adds a second click trigger nor configures the button again.
            if (_btnGoButton == null)
            {
                // The same "Search" wrapper serves as help text, title and caption.
                StringValueWrapper stringWrapper = new StringValueWrapper("Search");

                _btnGoButton = new MVCViewButton("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.btnGoButton")
                {
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = stringWrapper,
                    Title = stringWrapper,
                    Text = stringWrapper,
                };

                // Only a format-style button text carries placeholder values, which are serialized
                // into data-sentencevalues with a null value written as an empty string; a plain
                // text like the one set above adds no such attribute.
                if (_btnGoButton.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper sfvw = _btnGoButton.Text as StringFormatValueWrapper;
                    foreach (StringValueWrapper value in sfvw.Values)
                    {
                        // For example, pieces "3" and a piece with no value give [{Name:"",
                        // Value:"3"}, {Name:"", Value:""}].
                        values.Add(new
                        {
                            Name = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty,
                        });
                    }

                    _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }



                // OnClick is the button's own trigger collection, so adding to this local attaches
                // the trigger to the button.
                MVCViewElementTriggerCollection onGoButton = _btnGoButton.OnClick;

                // perspective and initAction are turned into strings here, so the button keeps the
                // values the model had at build time. allWords2Search is taken from the text box
                // through the lambda and is URI-encoded. displayAdvancedParams is always sent as
                // "false".
                MVCViewElementCallActionTrigger callActionTrigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AdministrativeDocumentTemplateManagement",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[] {
                                new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                                new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                                new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => { return _txtAllWords2Search; }, AddEncodeUri = true } },
                                new MVCViewArgument { Name = "displayAdvancedParams", Value = new StringValueWrapper("false") } })
                };

                onGoButton.Add(callActionTrigger);

                ViewData["btnGoButton"] = _btnGoButton;
                // Applies the service action configuration for QuickSearchAjax to the button after
                // it is stored in ViewData, so the stored object carries that configuration.
                GetServiceActionConfiguration(new string[] { "AdministrativeDocumentTemplateManagement.QuickSearchAjax" }, _btnGoButton);
            }
        }
    }
}
