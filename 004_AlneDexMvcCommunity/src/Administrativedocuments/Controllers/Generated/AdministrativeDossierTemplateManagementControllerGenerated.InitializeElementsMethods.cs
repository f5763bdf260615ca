/*
 * Lazily builds two view elements for the dossier template management screen and publishes them
 * through ViewData. One is a status select bound to the search criteria's State node, and the
 * other is a search button whose click posts an AJAX quick search. Each initializer does its work
 * only while its backing field is null, so later calls keep the first instance. The select's
 * options come from Model.BaseStates, and its label is linked through an identifier stored on the
 * State node itself.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated {
    public abstract partial class AdministrativeDossierTemplateManagementControllerGenerated : CommunityManagementControllerBase<AdministrativeDossierTemplateManagementModel> {
        #region Initialize elements methods
        /// <summary>
        /// Initialize _selState MVCViewSelect&lt;string&gt;
        /// </summary>
        public virtual void InitializeStateElement() {
            // The null check makes repeated calls harmless: the existing select, its label and its
            // ViewData entry stay as first built.
            if (_selState == null) {
                // A single empty wrapper serves as both HelpText and Title.
                var emptyText = new StringValueWrapper("");
                _selState = new MVCViewSelect("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.selState") {
                    Controller = this, 
                    Id = "selState", 
                    Name = "selState", ValueNode = () => Model.SearchCriteria.Value.State, 
                    HelpText = emptyText, 
                    Title = emptyText, 
                    LoadMSDropdownScript = false, 
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Undefined, 
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>(Model.BaseStates, (BaseStateValueNode itemState) =>
                    {
                        // Each option's key is the BaseState prefix plus the value's ToString
                        // text, so a value printing as X gets the key
                        // "CommonLibrary.Common.BaseState.X".
                        return new MVCViewOption(string.Concat("CommonLibrary.Common.BaseState.", itemState.Value.ToString())) {
                            // The shown text is the value's name, but the posted value is its
                            // integer cast, e.g. a member whose underlying number is 2 posts "2".
                            // An option is selected only when the criteria State has a value equal
                            // to this item.
                            Text = new StringValueWrapper(itemState.Value.ToString()), 
                            Value = new StringValueWrapper(((int)itemState.Value.Value).ToString()), 
                            Selected = Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals(itemState.Value)
                        };
                }) };
                // Registers the screen code that the option keys above are built from.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
                MVCViewElementNodeIdentifier stateLabelIdentifer = null;
                // The identifier wraps the State node and is stored back as its NodeId, tying that
                // node to the element name "selState" and the label text.
                stateLabelIdentifer = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State);
                stateLabelIdentifer.Name = "selState";
                Model.SearchCriteria.Value.State.NodeId = stateLabelIdentifer;
                stateLabelIdentifer.Label = new StringValueWrapper("Status");
                {
                    var stateLabel = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.selState") {
                        Id = "StateLabel", 
                        Controller = this, Text = stateLabelIdentifer.Label
                    };
                    // The label reuses the identifier's Label wrapper, so both show the same
                    // "Status" text.
                    _selState.AssociatedLabel = stateLabel;
                }
                ViewData["selState"] = _selState;
            }
        }
        /// <summary>
        /// Initialize _btnGoButton MVCViewButton
        /// </summary>
        public virtual void InitializeGoButtonElement() {
            // Same lazy pattern as the select: nothing is rebuilt once the field is set.
            if (_btnGoButton == null) {
                var _btnGoButtonlabel = new StringValueWrapper("Search");
                _btnGoButton = new MVCViewButton("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.btnGoButton") {
                    Controller = this, 
                    Id = "btnGoButton", 
                    CssClass = "btn btn-main btn-sm", 
                    HelpText = _btnGoButtonlabel, 
                    Title = _btnGoButtonlabel, 
                    Text = _btnGoButtonlabel
                };
                // Runs only when Text is a StringFormatValueWrapper. Each format value becomes a
                // pair with an empty name, a missing value becomes an empty string, and the list
                // is serialized into the data-sentencevalues attribute.
                if (_btnGoButton.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<object>();
                    var _btnGoButtonText = _btnGoButton.Text as StringFormatValueWrapper;
                    foreach (var item in _btnGoButtonText.Values)
                        sentenceValues.Add(new { name = String.Empty, value = item.HasValue ? item.Value : String.Empty });
                    _btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The click posts to QuickSearchAjax with four arguments. Perspective and
                // initAction are converted to strings here, so later changes to the model do not
                // reach an already built button.
                _btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger() {
                    AreaName = AREA_NAME, 
                    ControllerName = "AdministrativeDossierTemplateManagement", 
                    ActionName = "QuickSearchAjax", 
                    UseAjax = true, 
                    BlockForm = true, 
                    Method = HttpVerbs.Post, 
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument() {
                            // displayAdvancedParams is always sent as "false", making this the
                            // simple search path.
                            Name = "perspective", 
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        }, 
                        new MVCViewArgument() {
                            Name = "initAction", 
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        }, 
                        new MVCViewArgument() {
                            Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() {
                                Element = () => _txtAllWords2Search, AddEncodeUri = true
                            }
                        }, 
                        new MVCViewArgument() {
                            Name = "displayAdvancedParams", 
                            Value = new StringValueWrapper("false")
                        }
                    })
                });
                // The button is published before the service action configuration for
                // QuickSearchAjax is applied to the same instance.
                ViewData["btnGoButton"] = _btnGoButton;
                GetServiceActionConfiguration(new string[] {
                    "AdministrativeDossierTemplateManagement.QuickSearchAjax"
                }, _btnGoButton);
            }
        }
        #endregion
    }
}
