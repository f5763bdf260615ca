/*
 * Lazily builds the search-form input elements of a partial controller class: three text boxes,
 * one hidden field and one select, each bound to a node of Model.SearchCriteria.Value. Every
 * Initialize method follows the same path: it builds the element, stores it in its backing field,
 * links the model node to a named node identifier, attaches a label where one exists, and
 * publishes the element in ViewData under its id. Because each method returns early once its field
 * is set, calling it again returns without changing the field, the node link or the ViewData
 * entry.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Json;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class SmartyTipManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementModel>
    {
    
        
        
        
        
        

        /// <summary>
        /// Reads Model.SearchCriteria.Value and its AllWords2Search node directly, with no HasValue
        /// or null check, so both must be present before this runs.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
		{
		    
			// The null test makes this a build-once step; if a caller sets the field beforehand,
			// the whole block, including the ViewData entry, is skipped.
			if(_txtAllWords2SearchAdvanced == null)
			{
				// A single empty wrapper instance is shared by both HelpText and Title, so the two
				// properties refer to the same object.
				var defaultWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				var ctrl = this;
				
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier;

                // ValueNode is a lambda that reads Model again each time it is invoked, while
                // Value takes the node reference held at this moment. If Model is replaced later,
                // the two can point at different nodes.
                MVCViewTextBox lobrireToble= new MVCViewTextBox("Community.Advertising.SmartyTipManagement.txtAllWords2SearchAdvanced"){
         Controller = this,
         Id = "txtAllWords2SearchAdvanced",
         Name = "txtAllWords2SearchAdvanced",
         ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
         HelpText = defaultWrapper,
         Title = defaultWrapper,
         Value = Model.SearchCriteria.Value.AllWords2Search,
         MaxLength = 80
         
         };
            
            // The field is set before the node identifier and label are built, so it is already
            // non-null while the rest of this block runs.
            ctrl._txtAllWords2SearchAdvanced= lobrireToble;
            nodeIdentifier = null;
             nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                
                nodeIdentifier.Name = "txtAllWords2SearchAdvanced";
                // Writing the identifier back onto the model node ties the node to the control
                // name "txtAllWords2SearchAdvanced", matching the text box's Id and Name.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeIdentifier;
                
                // The label text is held on the identifier, and the label below takes the same
                // wrapper object as its Text.
                nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"...all these words");
                
                // The label gets its own Id ("AllWords2SearchAdvancedLabel") so it does not clash
                // with the text box's Id in the rendered page.
                MVCViewLabel label = new MVCViewLabel("Community.Advertising.SmartyTipManagement.txtAllWords2SearchAdvanced"){Id="AllWords2SearchAdvancedLabel", Controller = this, Text=nodeIdentifier.Label};
                _txtAllWords2SearchAdvanced.AssociatedLabel=label;
                
    
                
    

    		    // The element is stored in ViewData under the same key as its Id.
    		    ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
			}

		}
		
        
        

        /// <summary>
        /// Same build-once pattern, bound to the Title node, with a 100-character limit instead of
        /// 80.
        /// </summary>
        public virtual void InitializeTitleElement()
		{
		    
			if(_txtTitle == null)
			{
				var defaultWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				var ctrl = this;
				
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier;

                MVCViewTextBox lobrireToble= new MVCViewTextBox("Community.Advertising.SmartyTipManagement.txtTitle"){
         Controller = this,
         Id = "txtTitle",
         Name = "txtTitle",
         ValueNode = () => Model.SearchCriteria.Value.Title,
         HelpText = defaultWrapper,
         Title = defaultWrapper,
         Value = Model.SearchCriteria.Value.Title,
         MaxLength = 100
         
         };
            
            ctrl._txtTitle= lobrireToble;
            nodeIdentifier = null;
             nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Title);
                
                nodeIdentifier.Name = "txtTitle";
                Model.SearchCriteria.Value.Title.NodeId = nodeIdentifier;
                
                nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Title");
                
                // The label's screen code differs from the one given to the text box above.
                MVCViewLabel label = new MVCViewLabel("Community.Advertising.SmartyTipManagementBulkAction.txtTitle"){Id="TitleLabel", Controller = this, Text=nodeIdentifier.Label};
                _txtTitle.AssociatedLabel=label;
                
    
                
    

    		    ViewData["txtTitle"] = _txtTitle;
			}

		}
		
        
        

        /// <summary>
        /// The hidden field has no label, help text, title or max length.
        /// </summary>
        public virtual void InitializeTipDescriptionElement()
		{
		    
			if(_hdnTipDescription == null)
			{
				
				var ctrl = this;
				
				

                // The hidden field's ValueNode and Value bind to TipDescription in the same way as
                // the text boxes.
                MVCViewHidden lobrireToble= new MVCViewHidden(){
         Controller = this,
         Id = "hdnTipDescription",
         Name = "hdnTipDescription",
         ValueNode = () => Model.SearchCriteria.Value.TipDescription,
         Value = Model.SearchCriteria.Value.TipDescription
         
         };
            
            ctrl._hdnTipDescription= lobrireToble;
            
             
             // Unlike the other methods, the node link here happens only when SearchCriteria has a
             // value and TipDescription is non-null and enabled. Otherwise the hidden field is
             // still created and stored, but the node keeps whatever NodeId it had.
             if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.TipDescription != null && Model.SearchCriteria.Value.TipDescription.IsEnabled){
                
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.TipDescription);
                
                nodeIdentifier.Name = "hdnTipDescription";
                Model.SearchCriteria.Value.TipDescription.NodeId = nodeIdentifier;
                
                
                }
    

    		    // The hidden field reaches ViewData whether or not the node was linked above.
    		    ViewData["hdnTipDescription"] = _hdnTipDescription;
			}

		}
		
        
        

        /// <summary>
        /// Same pattern as the Title text box, bound to the LanguageCode node and labelled "Tip
        /// Language".
        /// </summary>
        public virtual void InitializeLanguageCodeElement()
		{
		    
			if(_txtLanguageCode == null)
			{
				var defaultWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				var ctrl = this;
				
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier;

                MVCViewTextBox lobrireToble= new MVCViewTextBox("Community.Advertising.SmartyTipManagement.txtLanguageCode"){
         Controller = this,
         Id = "txtLanguageCode",
         Name = "txtLanguageCode",
         ValueNode = () => Model.SearchCriteria.Value.LanguageCode,
         HelpText = defaultWrapper,
         Title = defaultWrapper,
         Value = Model.SearchCriteria.Value.LanguageCode,
         MaxLength = 100
         
         };
            
            ctrl._txtLanguageCode= lobrireToble;
            nodeIdentifier = null;
             nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.LanguageCode);
                
                nodeIdentifier.Name = "txtLanguageCode";
                Model.SearchCriteria.Value.LanguageCode.NodeId = nodeIdentifier;
                
                nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Tip Language");
                
                MVCViewLabel label = new MVCViewLabel("Community.Advertising.SmartyTipManagementBulkAction.txtLanguageCode"){Id="LanguageCodeLabel", Controller = this, Text=nodeIdentifier.Label};
                _txtLanguageCode.AssociatedLabel=label;
                
    
                
    

    		    ViewData["txtLanguageCode"] = _txtLanguageCode;
			}

		}
		
        
        

        /// <summary>
        /// Builds a drop-down whose options come from Model.BaseStates rather than from a free-text
        /// value.
        /// </summary>
        public virtual void InitializeStateElement()
		{
		    
			if(_selState == null)
			{
				var defaultWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				var ctrl = this;
				
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier;

                // For each entry in Model.BaseStates, the option's screen key is
                // "CommonLibrary.Common.BaseState." plus the enum name, its Text is the enum name
                // and its Value is the integer cast. For example, an entry whose integer value is
                // 2 posts "2". Selected is true only when State has a value equal to that entry's
                // value, so a null State leaves every option unselected.
                MVCViewSelect lobrireToble= new MVCViewSelect("Community.Advertising.SmartyTipManagement.selState"){
         Controller = this,
         Id = "selState",
         Name = "selState",
         ValueNode = () => Model.SearchCriteria.Value.State,
         HelpText = defaultWrapper,
         Title = defaultWrapper,
         LoadMSDropdownScript =false,
         DropDownOrientation =MVCViewEnumDropDownOrientation.Default,
         ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>>(Model.BaseStates,
	    itemState => new MVCViewOption("CommonLibrary.Common.BaseState." + itemState.Value.ToString()){Text=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemState.Value.ToString()),Value=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)itemState.Value).ToString()),Selected=Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals(itemState.Value)})   
         };
            
            ctrl._selState= lobrireToble;
            
             // Registers the screen code that prefixes every option key built above.
             ctrl.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
             
             nodeIdentifier = null;
             nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State);
                
                nodeIdentifier.Name = "selState";
                // The State node gets the identifier named "selState", the same name the select
                // uses for Id and Name.
                Model.SearchCriteria.Value.State.NodeId = nodeIdentifier;
                
                nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Status");
                
                MVCViewLabel label = new MVCViewLabel("Community.Advertising.SmartyTipManagementBulkAction.selState"){Id="StateLabel", Controller = this, Text=nodeIdentifier.Label};
                _selState.AssociatedLabel=label;
                
    
                
    

    		    // The select, with its option creator and "Status" label attached, is stored in
    		    // ViewData under "selState".
    		    ViewData["selState"] = _selState;
			}

		}
		
        
    }
}
