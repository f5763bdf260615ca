/*
 * Builds, on demand, the view elements of an ad zone search form: two text boxes bound to the
 * MaximumHeight and AllowedTypes search criteria, and a Search button that posts a quick search
 * over ajax. Each Initialize method creates its element only while the backing field is still
 * null. It binds the element to a node of Model.SearchCriteria.Value, links that node back to the
 * element through a node identifier and a label, and publishes the element in ViewData under its
 * Id. Model and its SearchCriteria value must be set before any of these methods runs.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Routing;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Advertising.Controllers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.DocumentsManager;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdZoneManagementControllerGenerated : CommunityManagementControllerBase<AdZoneManagementModel>
    {
        #region Control: MVCViewTextBox 'txtMaximumHeight'
        
        /// <summary>
        /// Once _txtMaximumHeight is set, later calls do nothing, so the first element and its
        /// ViewData entry are kept. A null Model.SearchCriteria.Value makes the first dereference
        /// throw.
        /// </summary>
        public virtual void InitializeMaximumHeightElement()
        {
            // A single empty wrapper instance serves as both the help text and the title.
            StringValueWrapper defaultHelpText = new StringValueWrapper("");
            if (_txtMaximumHeight == null)
            {
                _txtMaximumHeight = new MVCViewTextBox("Community.Advertising.AdZoneManagement.txtMaximumHeight") { Controller = this, Id = "txtMaximumHeight", Name = "txtMaximumHeight" };
                // ValueNode is a lambda, so it resolves against whatever Model holds when it is
                // invoked. The Value assignment below takes the node as it is right now.
                _txtMaximumHeight.ValueNode = () => this.Model.SearchCriteria.Value.MaximumHeight;
                _txtMaximumHeight.HelpText = defaultHelpText;
                _txtMaximumHeight.Title = defaultHelpText;

                #region Element value initialization
                _txtMaximumHeight.Value = this.Model.SearchCriteria.Value.MaximumHeight;
                #endregion
                _txtMaximumHeight.MaxLength = 10;
                
                #region Element value node identifier
                MVCViewElementNodeIdentifier txtMaximumHeightNodeIdentifier = null;
                
                // Initializing NodeId for value node 'MaximumHeight'
                txtMaximumHeightNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.MaximumHeight);
                txtMaximumHeightNodeIdentifier.Name = "txtMaximumHeight";
                // This makes a two-way link: the identifier wraps the model node, and the node's
                // NodeId points back to it. Code that holds only the model node can then reach the
                // element name and its label.
                this.Model.SearchCriteria.Value.MaximumHeight.NodeId = txtMaximumHeightNodeIdentifier;
                txtMaximumHeightNodeIdentifier.Label = new StringValueWrapper("Maximum Height");
                #endregion
                // The label reuses the identifier's Label wrapper object rather than a copy of its
                // text, so both show the same "Maximum Height" instance.
                MVCViewLabel txtMaximumHeightLabel = new MVCViewLabel ("Community.Advertising.AdZoneManagement.txtMaximumHeight") { Id="MaximumHeightLabel" , Controller=this , Text = txtMaximumHeightNodeIdentifier.Label};
                _txtMaximumHeight.AssociatedLabel = txtMaximumHeightLabel;
                // The ViewData key equals the element's Id, so the view can find the element by
                // that string.
                ViewData["txtMaximumHeight"] = _txtMaximumHeight;
            }
        }
        #endregion
        
        #region Control: MVCViewTextBox 'txtAllowedTypes'
        
        /// <summary>
        /// This follows the same lazy pattern as the maximum height box, binding AllowedTypes and
        /// allowing up to 100 characters.
        /// </summary>
        public virtual void InitializeAllowedTypesElement()
        {
            StringValueWrapper defaultHelpText = new StringValueWrapper("");
            if (_txtAllowedTypes == null)
            {
                _txtAllowedTypes = new MVCViewTextBox("Community.Advertising.AdZoneManagement.txtAllowedTypes") { Controller = this, Id = "txtAllowedTypes", Name = "txtAllowedTypes" };
                _txtAllowedTypes.ValueNode = () => this.Model.SearchCriteria.Value.AllowedTypes;
                _txtAllowedTypes.HelpText = defaultHelpText;
                _txtAllowedTypes.Title = defaultHelpText;

                #region Element value initialization
                _txtAllowedTypes.Value = this.Model.SearchCriteria.Value.AllowedTypes;
                #endregion
                _txtAllowedTypes.MaxLength = 100;
                
                #region Element value node identifier
                MVCViewElementNodeIdentifier txtAllowedTypesNodeIdentifier = null;
                
                // Initializing NodeId for value node 'AllowedTypes'
                txtAllowedTypesNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllowedTypes);
                txtAllowedTypesNodeIdentifier.Name = "txtAllowedTypes";
                this.Model.SearchCriteria.Value.AllowedTypes.NodeId = txtAllowedTypesNodeIdentifier;
                txtAllowedTypesNodeIdentifier.Label = new StringValueWrapper("Allowed Types");
                #endregion
                MVCViewLabel txtAllowedTypesLabel = new MVCViewLabel ("Community.Advertising.AdZoneManagement.txtAllowedTypes") { Id="AllowedTypesLabel" , Controller=this , Text = txtAllowedTypesNodeIdentifier.Label};
                _txtAllowedTypes.AssociatedLabel = txtAllowedTypesLabel;
                ViewData["txtAllowedTypes"] = _txtAllowedTypes;
            }
        }
        #endregion
        
        #region Control: MVCViewButton 'btnGoButton'
        
        public virtual void InitializeGoButtonElement()
        {
            // "Search" serves as the help text and title, and a separate wrapper with the same
            // text serves as the button caption.
            StringValueWrapper defaultHelpText = new StringValueWrapper("Search");
            if (_btnGoButton == null)
            {
                _btnGoButton = new MVCViewButton("Community.Advertising.AdZoneManagement.btnGoButton") { Controller = this, Id = "btnGoButton", CssClass = "btn btn-main btn-sm", HelpText = defaultHelpText, Title = defaultHelpText, Text = new StringValueWrapper("Search")};
                // This branch runs only when Text is a StringFormatValueWrapper. It then turns
                // each format argument into a pair with an empty key, writes an empty string where
                // an argument has no value, and serializes the list into the data-sentencevalues
                // attribute.
                if (_btnGoButton.Text is StringFormatValueWrapper )
                {
                    List<Object> localizationValues = new List<Object>();

                    StringFormatValueWrapper stringFormatWrapper = _btnGoButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> localizedArgumentValue in stringFormatWrapper.Values)
                    {
                        localizationValues.Add(new KeyValuePair<String, String>(String.Empty, localizedArgumentValue.HasValue ? localizedArgumentValue.Value : String.Empty));
                    }
     
                    _btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(localizationValues);
                }
                
        		
                #region Actions: OnClick
        		// A click posts to QuickSearchAjax with the form blocked. perspective and
        		// initAction are turned into strings now, at initialization. allWords2Search
        		// reaches _txtAllWords2Search through a lambda, so that field is read when the
        		// argument is evaluated and must be initialized by then. displayAdvancedParams is
        		// fixed to "false".
        		_btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger()
        		{
        	        AreaName = AREA_NAME, 
        		    ControllerName = "AdZoneManagement",
        			ActionName = "QuickSearchAjax",
        			UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
        			Arguments = new MVCViewArgumentCollection( new MVCViewArgument[]{ 
        				new MVCViewArgument { Name ="perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
        				new MVCViewArgument { Name ="initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())},
        				new MVCViewArgument { Name ="allWords2Search", Value = new MVCViewFormElementArgumentValue{ Element = () => this._txtAllWords2Search, AddEncodeUri = true}},
        				new MVCViewArgument { Name ="displayAdvancedParams", Value = new StringValueWrapper(("false"))}})});


                #endregion
                ViewData["btnGoButton"] = _btnGoButton;
                
                // This runs after the trigger is attached and the button is in ViewData. It passes
                // the single key "AdZoneManagement.QuickSearchAjax", which names the same
                // controller and action the click trigger calls.
                GetServiceActionConfiguration(new List<string>(new []{"AdZoneManagement.QuickSearchAjax"}), _btnGoButton);

            }
        }
        #endregion
    }
}
