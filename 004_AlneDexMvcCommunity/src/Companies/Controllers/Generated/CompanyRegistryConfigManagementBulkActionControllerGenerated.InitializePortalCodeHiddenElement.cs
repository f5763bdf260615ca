/*
 * Lazily builds the controller's view elements for the portal code lookup (a hidden field, a text
 * box and a popup button), a span for each portal autocomplete row, the activation state select
 * and the creation date box. Each Initialize method first checks its backing field, so only the
 * first call builds the element and later calls keep that instance. Elements bind to the model
 * through ValueNode lambdas and give their model nodes a node identifier. The three portal code
 * elements take whatever _lkpPortalCode holds at the time of the call as parent, so that field
 * should be set before they run. The state and date elements are also published in ViewData under
 * their names.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
    using global::Fenlalio.CommonLibrary.MvcLib.Trace;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using System;
    using System.Web.Mvc;
    using global::Fenlalio.CommonLibrary.Common;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
    using global::Fenlalio.CommonLibrary.MvcLib.Common;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System.Collections.Generic;
    using AlneDex.Mvc.Community.Companies.Models;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using global::Fenlalio.CommonLibrary.MvcLib.Helpers;
    using global::Fenlalio.CommonLibrary.Helpers;
    
    
    /// <summary>
    /// Base class for view <see cref="CompanyRegistryConfigManagementBulkAction"/> of controller
    /// <see cref="AlneDex.Mvc.Community.Companies.Controllers.CompanyRegistryConfigManagementBulkActionController"/>
    /// <para>Represents the Fenlalio user interface controller, that controls the main structure for MVC presentation
    /// framework</para>
    /// </summary>
    public abstract partial class CompanyRegistryConfigManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyRegistryConfigManagementBulkActionModel>
    {
        
        /// <summary>
        /// Initializes the element <see cref="PortalCode"/> that represents a hidden element named hdnPortalCodeHidden
        /// in controller CompanyRegistryConfigManagementBulkActionController
        /// </summary>
        public virtual void InitializePortalCodeHiddenElement()
        {
    		// The element is built only once per controller instance; a second call leaves the
    		// first element and its captured values untouched.
    		if (_hdnPortalCodeHidden == null)
    		{
    	        // ValueNode re-reads the model each time it is evaluated, while Value holds the
    	        // node present at construction time.
    	        this._hdnPortalCodeHidden = new MVCViewHidden()
    			{
    				Controller = this,
    				Id = "hdnPortalCodeHidden",
    				Name = "hdnPortalCodeHidden",
    				ValueNode = () => Model.SearchCriteria.Value.PortalCode,
    				ParentElement = _lkpPortalCode,
    				Value = Model.SearchCriteria.Value.PortalCode,
    			};
    			// The node identifier is set only when search criteria exist and the portal code
    			// node is non-null and enabled. It is given the text box's name rather than the
    			// hidden field's, so this node and the text box's node both carry the name
    			// "txtPortalCodeText".
    			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PortalCode != null && Model.SearchCriteria.Value.PortalCode.IsEnabled)
    			{
    				MVCViewElementNodeIdentifier elemNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.PortalCode);
    				elemNodeId.Name = "txtPortalCodeText";
    				Model.SearchCriteria.Value.PortalCode.NodeId = elemNodeId;
    			}
    		}
        }
        
        /// <summary>
        /// Initializes the element <see cref="PortalCode"/> that represents a text area named txtPortalCodeText in
        /// controller CompanyRegistryConfigManagementBulkActionController
        /// </summary>
        public virtual void InitializePortalCodeTextElement()
        {
    		// Same lazy pattern: nothing is rebuilt once _txtPortalCodeText is set.
    		if (_txtPortalCodeText == null)
    		{
    			// One empty wrapper instance serves as both help text and title.
    			StringValueWrapper tooltipText = new StringValueWrapper("");
    	        this._txtPortalCodeText = new MVCViewTextBox("Community.Companies.CompanyRegistryConfigManagementBulkAction.txtPortalCodeText")
    			{
    				Controller = this,
    				Id = "txtPortalCodeText",
    				Name = "txtPortalCodeText",
    				ValueNode = () => Model.PortalCodeText,
    				ParentElement = _lkpPortalCode,
    				HelpText = tooltipText,
    				Title = tooltipText,
    				Value = Model.PortalCodeText,
    			};
    			// Guards against a missing or disabled PortalCodeText node before assigning its
    			// identifier.
    			if (Model.PortalCodeText != null && Model.PortalCodeText.IsEnabled)
    			{
    				MVCViewElementNodeIdentifier elemNodeId = new MVCViewElementNodeIdentifier(Model.PortalCodeText);
    				elemNodeId.Name = "txtPortalCodeText";
    				Model.PortalCodeText.NodeId = elemNodeId;
    			}
    		}
        }
        
        /// <summary>
        /// Initializes the element <see cref="PortalCode"/> that represents a button named btnPortalCodeButton in
        /// controller CompanyRegistryConfigManagementBulkActionController
        /// </summary>
        public virtual void InitializePortalCodeButtonElement()
        {
    		// Built once; the popup trigger and service configuration are attached only on that
    		// first call.
    		if (_btnPortalCodeButton == null)
    		{
    	        // Clicking opens the Single action of the PortalLookup controller in the
    	        // Administration area as a scrollable, resizable popup. The callback URL is built
    	        // from the model key, this controller's area and name, and the "PortalSelected"
    	        // action, so that action receives the selected portal.
    	        this._btnPortalCodeButton = new MVCViewButton()
    			{
    				Controller = this,
    				Id = "btnPortalCodeButton",
    				ParentElement = _lkpPortalCode,
    			}
    	        .AddTextTransformation()
    	        .AddOpenPopupViewTriggerOnClick(
    	        areaName: "Administration",
    	        controllerName: "PortalLookup",
    	        actionName: "Single",
    	        showScrollBars: true,
    	        popupResizable: true,
    	        callBackUrl: MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, this.ControllerName, "PortalSelected"));
            	// The key "PortalLookup.Single" matches the controller and action the popup opens.
            	this.GetServiceActionConfiguration(new string[] {"PortalLookup.Single"}, _btnPortalCodeButton);
            }
        }
        
        /// <summary>
        /// Renders the element <see cref="PortalLookupSpan"/> that is defined by tag span
        /// <para>The renderer method is automatically generated.</para>
        /// </summary>
        /// <param name="parent">The element this element belongs to</param>
        /// <param name="item">The item. All values in the template may access it by referece 'item'.</param>
        /// <param name="rowIdxPortalAutoComplete">The value node index</param>
        public virtual MVCViewSpan InitializePortalLookupSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode item, int rowIdxPortalAutoComplete)
        {
            // Unlike the other elements, this span is not cached: each call returns a new span.
            // The row index keeps Ids unique, e.g. row 3 gives "spnPortalLookupSpan_3".
            MVCViewSpan retValue = new MVCViewSpan()
    		{
                Controller = this,
                Id = string.Format("spnPortalLookupSpan_{0}", rowIdxPortalAutoComplete),
                ParentElement = parent
            };
            // Text stays null when either the item or its inner value has no value.
            retValue.Text = item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null;
    		// Only format-string texts get the extra attribute; plain texts are returned as they
    		// are.
    		if (retValue.Text is StringFormatValueWrapper)
    		{
    			var attrValues = new List<dynamic>();
    			var sfText = retValue.Text as StringFormatValueWrapper;
    			foreach (var val in sfText.Values)
    			{
    				// Each format value becomes an entry with an empty tooltipField. For values
    				// "a" and a missing one, the result is [{tooltipField:"", field:"a"},
    				// {tooltipField:"", field:""}].
    				attrValues.Add(new { tooltipField = string.Empty, field = val.HasValue ? val.Value : string.Empty });
    			}
    			retValue.Attributes["data-sentencevalues"] = attrValues.SerializeToHtmlAttribute();
    		}
            return retValue;
        }
        
        /// <summary>
        /// Initializes the element <see cref="model_searchCriteria_State"/> that represents a select named selState in
        /// controller CompanyRegistryConfigManagementBulkActionController
        /// </summary>
        public virtual void InitializeStateElement()
        {
    		// Built once per controller instance, like the other cached elements.
    		if (_selState == null)
    		{
    			StringValueWrapper tooltipText = new StringValueWrapper("");
            	// Options come from Model.BaseStates. Each option shows the state's name, submits
            	// its integer value, and is selected when the search criteria state equals it. Its
            	// resource key is prefixed with "CommonLibrary.Common.BaseState".
            	this._selState = new MVCViewSelect("Community.Companies.CompanyRegistryConfigManagementBulkAction.selState")
    			{
    				Controller = this,
    				Id = "selState",
    				Name = "selState",
    				ValueNode = () => Model.SearchCriteria.Value.State,
    				HelpText = tooltipText,
    				Title = tooltipText,
    				LoadMSDropdownScript = false,
    				DropDownOrientation = MVCViewEnumDropDownOrientation.Auto,
    				ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<global::Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode, global::Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?>(Model.BaseStates, (itemState) => new MVCViewOption($"CommonLibrary.Common.BaseState.{itemState.Value.ToString()}")
    				{
    					Text = new StringValueWrapper(itemState.Value.ToString()),
    					Value = new StringValueWrapper(((int)itemState.Value.Value).ToString()),
    					Selected = Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals(itemState.Value),
    				})
    			};
                // Registers the screen code used by the option resource keys; AddIfNew avoids a
                // duplicate entry when the code is already listed.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");

    										// Unlike the portal code elements, this block has no
    										// HasValue, null or IsEnabled check. It relies on
    										// SearchCriteria having a value and State being
    										// non-null.
    										MVCViewElementNodeIdentifier elemNodeId = null;
    										elemNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State);
    										elemNodeId.Name = "selState";
    										Model.SearchCriteria.Value.State.NodeId = elemNodeId;
    										// The label wrapper is stored on the node identifier
    										// and reused as the text of the MVCViewLabel, so both
    										// refer to the same wrapper.
    										elemNodeId.Label = new StringValueWrapper("Activation State");
    				var label = new MVCViewLabel("Community.Companies.CompanyRegistryConfigManagementBulkAction.selState")
    				{
    					Id = "StateLabel",
    					Controller = this,
    					Text = elemNodeId.Label
    				};
    				_selState.AssociatedLabel = label;
                    // Publishes the select to the view under its element name.
                    this.ViewData["selState"] = _selState;
                }
        }
        
        /// <summary>
        /// Initializes the element <see cref="model_searchCriteria_CreateDateFrom"/> that represents a dateTimeBox
        /// named dtmbCreateDateFrom in controller CompanyRegistryConfigManagementBulkActionController
        /// </summary>
        public virtual void InitializeCreateDateFromElement()
        {
    		if (_dtmbCreateDateFrom == null)
    		{
    			// Tooltip and title use the same text as the label set below.
    			StringValueWrapper tooltipText = new StringValueWrapper("Creation Date From");
    	        this._dtmbCreateDateFrom = new MVCViewDateTimeBox("Community.Companies.CompanyRegistryConfigManagementBulkAction.dtmbCreateDateFrom")
    			{
    				Controller = this,
    				Id = "dtmbCreateDateFrom",
    				Name = "dtmbCreateDateFrom",
    				ValueNode = () => Model.SearchCriteria.Value.CreateDateFrom,
    				HelpText = tooltipText,
    				Title = tooltipText,
    				Value = Model.SearchCriteria.Value.CreateDateFrom,
    			};
                // The controller's working-hours decision for this box, looked up with the key
                // "Model_SearchCriteria_CreateDateFrom", is wrapped and stored on the element.
                _dtmbCreateDateFrom.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbCreateDateFrom, "Model_SearchCriteria_CreateDateFrom"));

    										// As with the state select, the identifier is assigned
    										// without checks, so SearchCriteria and CreateDateFrom
    										// must already be present.
    										MVCViewElementNodeIdentifier elemNodeId = null;
    										elemNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreateDateFrom);
    										elemNodeId.Name = "dtmbCreateDateFrom";
    										Model.SearchCriteria.Value.CreateDateFrom.NodeId = elemNodeId;
    										elemNodeId.Label = new StringValueWrapper("Creation Date From");
    				var label = new MVCViewLabel("Community.Companies.CompanyRegistryConfigManagementBulkAction.dtmbCreateDateFrom")
    				{
    					Id = "CreateDateFromLabel",
    					Controller = this,
    					Text = elemNodeId.Label
    				};
    				_dtmbCreateDateFrom.AssociatedLabel = label;
                    // Publishes the date box to the view under its element name.
                    this.ViewData["dtmbCreateDateFrom"] = _dtmbCreateDateFrom;
                }
        }
    }
}
