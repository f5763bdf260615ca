/*
 * Builds the search-form controls (description and country text boxes, a status drop-down and a
 * search button) for the bulk-action dossier template screen, each lazily created once into a
 * backing field and published through ViewData under its element id. The three input initializers
 * bind their control both ways to the same Model.SearchCriteria value node: a ValueNode lambda for
 * reading and a node identifier stored back on the node, whose label text is shared with the
 * control's associated label. The button initializer wires an Ajax GET to QuickSearchAjax whose
 * arguments come from the model's perspective and init action and from the all-words search
 * element read at click time. Model must be populated before any initializer runs, since each
 * reads SearchCriteria or BaseStates immediately.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using CLCommonSer = Fenlalio.CommonLibrary.Services.Contracts.Common;
using MvcBaseSer = Fenlalio.CommonLibrary.MvcBase.Services.Contracts;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    /// <summary>
    /// The controller class generated for executing administrativedocuments functionalities.
    /// </summary>
    public abstract partial class AdministrativeDossierTemplateManagementBulkActionControllerGenerated: CommunityManagementControllerBase<AdministrativeDossierTemplateManagementBulkActionModel> 
    {
        #region ' View Elements Initializers '

        /// <summary>
        /// Binds a text box, capped at 100 characters, to the description search criterion and
        /// registers it with its label in ViewData.
        /// </summary>
        public virtual void InitializeDescriptionElement()
        {
            // The null check makes repeated calls harmless: the node identifier, label and
            // ViewData entry are set up only on the first call, and later calls keep the first
            // control even if the model changes.
            if (_txtDescription == null)
            {
                // One empty wrapper instance is shared by HelpText and Title, so both show the
                // same (empty) text.
                StringValueWrapper helpTextValue = new StringValueWrapper("");
                    // The ValueNode lambda is evaluated against Model when needed, while Value
                    // captures the node object at construction time.
                    _txtDescription = new MVCViewTextBox("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.txtDescription")
                    {
                        Controller = this
                        , Id = "txtDescription"
                        , Name = "txtDescription"
                        , ValueNode = () => Model.SearchCriteria.Value.Description
                        , HelpText = helpTextValue
                        , Title = helpTextValue
                        , Value = Model.SearchCriteria.Value.Description
                        , MaxLength = 100
                    };
                    // The node identifier links the model's value node back to this control by
                    // name, so model-side state for the node can be traced to "txtDescription".
                    var descriptionNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Description);
                    descriptionNodeId.Name="txtDescription";
                    // Storing the identifier on the node itself is what makes the link two-way;
                    // the control and the node each reference the other's identity.
                    Model.SearchCriteria.Value.Description.NodeId = descriptionNodeId;
                    descriptionNodeId.Label = new StringValueWrapper("Dossier Description");
                    // The label takes the identifier's Label wrapper by reference rather than a
                    // copy of its text, so both show the same wrapper object.
                    var _descriptionLabel = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.txtDescription")
                {
                    Id="DescriptionLabel"
                    ,Controller =this
                    ,Text = descriptionNodeId.Label
                };
                
                      
                _txtDescription.AssociatedLabel = _descriptionLabel;
                // The ViewData key equals the element Id, so a view must look up the control by
                // "txtDescription".
                ViewData[ "txtDescription" ] = _txtDescription;
                
                }
        }

        /// <summary>
        /// Same pattern as the description box, bound to the country criterion with the label
        /// "Country".
        /// </summary>
        public virtual void InitializeCountryElement()
        {
            if (_txtCountry == null)
            {
                StringValueWrapper helpTextValue = new StringValueWrapper("");
                    _txtCountry = new MVCViewTextBox("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.txtCountry")
                    {
                        Controller = this
                        , Id = "txtCountry"
                        , Name = "txtCountry"
                        , ValueNode = () => Model.SearchCriteria.Value.Country
                        , HelpText = helpTextValue
                        , Title = helpTextValue
                        , Value = Model.SearchCriteria.Value.Country
                        , MaxLength = 100
                    };
                    var countryNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Country);
                    countryNodeId.Name="txtCountry";
                    Model.SearchCriteria.Value.Country.NodeId = countryNodeId;
                    countryNodeId.Label = new StringValueWrapper("Country");
                    var _countryLabel = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.txtCountry")
                {
                    Id="CountryLabel"
                    ,Controller =this
                    ,Text = countryNodeId.Label
                };
                
                      
                _txtCountry.AssociatedLabel = _countryLabel;
                ViewData[ "txtCountry" ] = _txtCountry;
                
                }
        }

        public virtual void InitializeStateElement()
        {
            
            if (_selState == null)
            {
                StringValueWrapper helpTextValue = new StringValueWrapper("");
                // Options are generated from Model.BaseStates: each option's text is the enum name
                // and its value is the enum's integer, e.g. a state whose underlying number is 2
                // yields Value "2".
                _selState = new MVCViewSelect("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.selState")
                {
                    Controller = this
                    , Id = "selState"
                    , Name = "selState"
                    , ValueNode = () => Model.SearchCriteria.Value.State
                    , HelpText = helpTextValue
                    , Title = helpTextValue
                    , LoadMSDropdownScript = false
                    , DropDownOrientation = default(MVCViewEnumDropDownOrientation)
                    , ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>(Model.BaseStates, itemState => new MVCViewOption("CommonLibrary.Common.BaseState." + itemState.Value.ToString())
                    {
                        Text = new StringValueWrapper(itemState.Value.ToString())
                        , Value = new StringValueWrapper(((Int32)itemState.Value).ToString())
                        , Selected = Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals(itemState.Value)
                    })
                };
                // The enum's screen code is registered once, matching the
                // "CommonLibrary.Common.BaseState." prefix used for each option's key.
                IncludedScreenCodes.AddIfNew( "CommonLibrary.Common.BaseState" ); 
                var stateNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State);
                stateNodeId.Name="selState";
                Model.SearchCriteria.Value.State.NodeId = stateNodeId;
                stateNodeId.Label = new StringValueWrapper("Status");
                var _stateLabel = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.selState")
                {
                    Id="StateLabel"
                    ,Controller =this
                    ,Text = stateNodeId.Label
                };
                
                      
                _selState.AssociatedLabel = _stateLabel;
                ViewData[ "selState" ] = _selState;
                
            }
        }

        /// <summary>
        /// Creates the search button and wires its click to an Ajax quick search.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            if (_btnGoButton == null)
            {
                // The same "Search" wrapper serves as tooltip, help text and visible caption.
                StringValueWrapper helpTextValue = new StringValueWrapper("Search");
                _btnGoButton = new MVCViewButton("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.btnGoButton")
                {
                    Controller = this
                    , Id = "btnGoButton"
                    , CssClass = "btn btn-main btn-sm"
                    , HelpText = helpTextValue
                    , Title = helpTextValue
                    , Text = helpTextValue
                };
                // This branch runs only when the caption is a format wrapper; it then exposes each
                // format value to the client as a data attribute.
                if( _btnGoButton.Text is StringFormatValueWrapper )
                {
                    List<Object> sentenceValuesList = new List<Object>();
                    StringFormatValueWrapper txt = _btnGoButton.Text as StringFormatValueWrapper;
                    foreach( IValueWrapper< String > val in txt.Values )
                    {
                        // Each entry pairs an empty client id with the value, substituting an
                        // empty string when the wrapper has no value, so the list length always
                        // matches txt.Values.
                        sentenceValuesList.Add( new { Clientid = String.Empty, Value = ( val.HasValue ? val.Value : String.Empty) } );
                    }
                    _btnGoButton.Attributes["data-sentencevalues" ] = JsonHelper.SerializeToHtmlAttribute( sentenceValuesList );
                }
                // BlockForm together with UseAjax submits by GET without a full page post;
                // displayAdvancedParams is always sent as "false".
                _btnGoButton.OnClick.Add( new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME
                    , ControllerName = "AdministrativeDossierTemplateManagementBulkAction"
                    , ActionName = "QuickSearchAjax"
                    , UseAjax = true
                    , BlockForm = true
                    , Method = System.Web.Mvc.HttpVerbs.Get
                    , Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper( Model.CurrentPerspective.ToString() ) }
                        , new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper( Model.InitAction.ToString() ) }
                        , new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtAllWords2Search
                                ,AddEncodeUri = true
                            } 
                        }
                        , new MVCViewArgument() { Name = "displayAdvancedParams", Value = new StringValueWrapper( "false" ) } 
                    )
                } );
 
                ViewData[ "btnGoButton" ] = _btnGoButton;
                // The "Controller.Action" key passed here matches the controller and action names
                // set on the click trigger above.
                GetServiceActionConfiguration( new[] { "AdministrativeDossierTemplateManagementBulkAction.QuickSearchAjax" }, _btnGoButton );
            }
        }

        #endregion

    }
}
