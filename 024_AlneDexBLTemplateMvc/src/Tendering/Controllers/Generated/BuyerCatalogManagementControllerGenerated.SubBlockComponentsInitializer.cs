/*
 * Builds the view elements of a buyer catalog search screen on demand: two drop-downs bound to the
 * search criteria's catalog type and state, and a search button that runs the quick search over
 * Ajax. Each initializer returns early once its backing field is set, so repeated calls reuse the
 * first element instead of rebuilding it. Each initializer stores its element in ViewData under
 * its id. The drop-downs also attach a node identifier and label to the search criteria node they
 * are bound to. The button reads the free-text element through a lambda, so that field is read
 * when the lambda is evaluated, not when the button is built.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementModel>
    {

		#region SubBlock 'Components Initializer'
		
        /// <summary>
        /// Creates the Select element selCatalogType - Contract Type
        /// </summary>
        public virtual void InitializeCatalogTypeElement()
        {
        	//If _selCatalogType is already initialized means the sub block was used somewhere in the code ignore this step 
            if( _selCatalogType != null )
                return;

            // One empty wrapper instance serves as both the help text and the title.
            var helpText = new StringValueWrapper( "" );

            // Each option shows the enum member's name as its text and the member's integer as its
            // value. An option is marked Selected only when CatalogType has a value equal to that
            // member. For example, if CatalogType holds the member whose integer is 2, the option
            // with value "2" is selected, and with no value set, no option is selected.
            _selCatalogType = new MVCViewSelect( "BusinessLine.Tendering.BuyerCatalogManagement.selCatalogType" )
            { 
                Controller = this,
                Id = "selCatalogType",
                Name = "selCatalogType", 
                ValueNode = () => Model.SearchCriteria.Value.CatalogType,
                HelpText = helpText,
                Title = helpText,
                LoadMSDropdownScript = false,
                DropDownOrientation = MVCViewEnumDropDownOrientation.BelowElement,
                ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BuyerCatalogTypeValueNode, BuyerCatalogTypeDataContract?>( Model.BuyerCatalogTypes, itemCatalogType => new MVCViewOption( "Marketplace.Tendering.BuyerCatalogType." + itemCatalogType.Value.ToString() )
                {
                    Text = new StringValueWrapper( itemCatalogType.Value.ToString() ),
                    Value = new StringValueWrapper( ( ( int ) itemCatalogType.Value.Value ).ToString() ),
                    Selected = Model.SearchCriteria.Value.CatalogType.HasValue && Model.SearchCriteria.Value.CatalogType.Value.Equals( itemCatalogType.Value )
                } )
            };
			
            //Add the screen that matches the enumeration type in to the included screens for js plugin optimization
            IncludedScreenCodes.AddIfNew( "Marketplace.Tendering.BuyerCatalogType" );

			// Links the bound CatalogType node to the element name, so the node can be traced back
			// to this drop-down.
			var nodeIdentifier = new MVCViewElementNodeIdentifier( Model.SearchCriteria.Value.CatalogType ){ Name = "selCatalogType" };
			Model.SearchCriteria.Value.CatalogType.NodeId = nodeIdentifier;			
			// The same label wrapper becomes the AssociatedLabel's text below, so the node and the
			// visible label share one "Contract Type" instance.
			nodeIdentifier.Label = new StringValueWrapper( "Contract Type" );			
			_selCatalogType.AssociatedLabel = new MVCViewLabel( "BusinessLine.Tendering.BuyerCatalogManagementBulkAction.selCatalogType" )
			{
				Text = nodeIdentifier.Label,
				Controller = this,
				Id = "CatalogTypeLabel"
			};
			// Registered under the same key as its Id and Name, so the view can look the element
			// up by "selState"-style ids.
			ViewData[ "selCatalogType" ] = _selCatalogType;
        }
        
        /// <summary>
        /// Creates the Select element selState - Status
        /// </summary>
        public virtual void InitializeStateElement()
        {
        	//If _selState is already initialized means the sub block was used somewhere in the code ignore this step 
            if( _selState != null )
                return;

            // As for the catalog type, one empty wrapper is reused for help text and title.
            var helpText = new StringValueWrapper( "" );

            // Options come from Model.BaseStates. Each option's value is the state's integer, and
            // an option is selected only when the criteria's State has a value equal to it.
            _selState = new MVCViewSelect( "BusinessLine.Tendering.BuyerCatalogManagement.selState" )
            { 
                Controller = this,
                Id = "selState",
                Name = "selState", 
                ValueNode = () => Model.SearchCriteria.Value.State,
                HelpText = helpText,
                Title = helpText,
                LoadMSDropdownScript = false,
                DropDownOrientation = MVCViewEnumDropDownOrientation.BelowElement,
                ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>( Model.BaseStates, itemState => new MVCViewOption( "CommonLibrary.Common.BaseState." + itemState.Value.ToString() )
                {
                    Text = new StringValueWrapper( itemState.Value.ToString() ),
                    Value = new StringValueWrapper( ( ( int ) itemState.Value.Value ).ToString() ),
                    Selected = Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals( itemState.Value )
                } )
            };
			
            //Add the screen that matches the enumeration type in to the included screens for js plugin optimization
            IncludedScreenCodes.AddIfNew( "CommonLibrary.Common.BaseState" );

			// Binds the State node to this element's name and then gives it the "Status" label
			// shared with the visible label.
			var nodeIdentifier = new MVCViewElementNodeIdentifier( Model.SearchCriteria.Value.State ){ Name = "selState" };
			Model.SearchCriteria.Value.State.NodeId = nodeIdentifier;			
			nodeIdentifier.Label = new StringValueWrapper( "Status" );			
			_selState.AssociatedLabel = new MVCViewLabel( "BusinessLine.Tendering.BuyerCatalogManagementBulkAction.selState" )
			{
				Text = nodeIdentifier.Label,
				Controller = this,
				Id = "StateLabel"
			};
			// Stored in ViewData only after the label is attached, so the stored element already
			// carries it.
			ViewData[ "selState" ] = _selState;
        }
        
        /// <summary>
        /// Creates the Button element btnGoButton - Search
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
        	//If _btnGoButton is already initialized means the sub block was used somewhere in the code ignore this step 
            if( _btnGoButton != null )
                return;

            // "Search" is used at once as help text, tooltip title and button caption.
            var helpText = new StringValueWrapper( "Search" );

            _btnGoButton = new MVCViewButton( "BusinessLine.Tendering.BuyerCatalogManagement.btnGoButton" )
            { 
                Controller = this,
                Id = "btnGoButton",
                CssClass = "btn btn-main btn-sm",
                HelpText = helpText,
                Title = helpText,
                Text = helpText
            };

			// This runs only when the caption is a format wrapper.
			if( _btnGoButton.Text is StringFormatValueWrapper )
			{
				var _sentenceArguments = new List<object>();
				var sentence = _btnGoButton.Text as StringFormatValueWrapper;
                foreach( var arg in sentence.Values )
                {
					// Each format argument becomes an object with an empty key and its value, or
					// an empty string when the argument has no value.
					_sentenceArguments.Add( new { k = string.Empty, v = arg.HasValue ? arg.Value : string.Empty } );
                }

				// The argument list is serialized into a data attribute for client-side use.
				_btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute( _sentenceArguments );
			}			

            // A click calls QuickSearchAjax with a GET over Ajax and blocks the form while the
            // call runs.
            _btnGoButton.OnClick.Add
            (
                new MVCViewElementCallActionTrigger
                {
	                AreaName = AREA_NAME, 
	                ControllerName = "BuyerCatalogManagement", 
                    ActionName = "QuickSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ new MVCViewArgument()
							{
								// The perspective and initAction values are turned into strings
								// now, so later changes to the model are not seen by this trigger.
								Name = "perspective",
								Value = new StringValueWrapper( ( Model.CurrentPerspective ).ToString() )
							},
							new MVCViewArgument()
							{
								Name = "initAction",
								Value = new StringValueWrapper( ( Model.InitAction ).ToString() )
							},
							new MVCViewArgument()
							{
								Name = "allWords2Search",
								Value = new MVCViewFormElementArgumentValue()
								{
                            		Element = () => _txtAllWords2Search,
									AddEncodeUri = true
								}
							},
							new MVCViewArgument()
							{
								Name = "displayAdvancedParams",
								Value = new StringValueWrapper( ( false ).ToString() )
							}})
				}
            );

            ViewData[ "btnGoButton" ] = _btnGoButton;


			// This runs last, after the button, its trigger and its ViewData entry are complete,
			// and passes the quick-search action key along with the button.
			GetServiceActionConfiguration( new List<string>{ "BuyerCatalogManagement.QuickSearchAjax" }, _btnGoButton );
        }
        #endregion

    }
}
