/*
 * Builds, on first use, the search-form inputs of the comparative evaluation management screen:
 * two text boxes for "all these words", one for the evaluation unique identifier, one for the
 * evaluation name, and a date box for the lower create-date bound. Each Initialize method follows
 * the same path: construct the element bound to a property of Model.SearchCriteria.Value, attach
 * an MVCViewElementNodeIdentifier to that model node, attach a label whose text is that
 * identifier's label, and store the element in ViewData under its Id. Model and SearchCriteria
 * must be set before any of these methods runs, or the first property read throws
 * NullReferenceException. The element fields serve as a per-controller cache, so later calls do
 * nothing.
 */
using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase.Models.Generated;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.StandardActions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers.Main;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.ReferenceData.Services.Contracts.Dto.Base;
using Fenlalio.ReferenceData.Services.Contracts.DomainDto.Geography;
using StiCommonService.ServiceModel.Dtos;
using Fenlalio.Translator.Services.Contracts.Dto.Logical;
using Fenlalio.Translator.Services.Contracts.DomainDto.Basic;
using Fenlalio.CommonLibrary.MvcLib.DataVisualization.Charts;
using Fenlalio.ReferenceData.Mvc.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tile;
using Fenlalio.CommonLibrary.Collections;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Dto;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	#region Base Class
	public abstract partial class ComparativeEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementModel>
	{
	        
	    /// <summary>
	    /// Sets up the basic "all these words" text box, including its label and the trigger built
	    /// from the "btnGoButton" id; overridable so a derived controller can replace the setup.
	    /// </summary>
	    public virtual void InitializeAllWords2SearchElement()
	    {
	        // Everything below, including the ViewData entry and the key-press trigger, runs only
	        // on the first call; a second call keeps the existing box and does not re-read the
	        // model value.
	        if(this._txtAllWords2Search == null)
	        {
	            // One wrapper instance is shared by HelpText and Title, so both read the same
	            // empty text.
	            StringValueWrapper wrapper = new StringValueWrapper(String.Empty);
	            
	            // The constructor key is the shared screen prefix plus the element name. The
	            // ValueNode lambda reads the model property each time it is invoked, while Value
	            // is read once here, so later model changes reach the box only through ValueNode.
	            this._txtAllWords2Search = new MVCViewTextBox("BusinessLine.Tendering.ComparativeEvaluationManagement." + "txtAllWords2Search")
	            {
	                
	                    Controller = this,
	                
	                
	    
	        
	        
		        
	                Id = "txtAllWords2Search",
	                Name = "txtAllWords2Search",
	            
	                
	                    ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search
	                ,
	            
	                HelpText = wrapper,
	                Title = wrapper,
	                        
	                
	                    Value = this.Model.SearchCriteria.Value.AllWords2Search
	                ,
	        
	        
	                MaxLength = 80
	            };
	            
	            
	            // Declared null and then assigned right away, so identifier is never null by the
	            // time the label reads identifier.Label.
	            MVCViewElementNodeIdentifier identifier = null;
	            
	                identifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
	                identifier.Name = this._txtAllWords2Search.Name;
	                
	                identifier.Label = new StringValueWrapper("...all these words");
	                // The model node records which element and label it belongs to. This
	                // overwrites any identifier set earlier on the same node.
	                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = identifier;
	            
	        
	        
	            {
	                // The label uses the same key as the text box, and its Text is the
	                // identifier's wrapper instance rather than a copy of its string.
	                MVCViewLabel label = new MVCViewLabel("BusinessLine.Tendering.ComparativeEvaluationManagement." + "txtAllWords2Search")
	                {
	                    Id = "AllWords2SearchLabel",
	                    Controller = this,
	                    Text = identifier.Label
	                };
	                this._txtAllWords2Search.AssociatedLabel = label;
    	    
    	            // The ViewData key equals the element Id, so a view can look the box up by the
    	            // same name it renders.
    	            this.ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
    	        }
    	        
    	        
	            
	            
	            // Added inside the null guard, so the trigger is attached once per box even if
	            // this method is called repeatedly.
	            this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
	            
	            
	            
	        }
	    }
	        
	    /// <summary>
	    /// Sets up the advanced-search variant of the "all these words" box. It has its own Id,
	    /// Name and label Id, but it is bound to the same AllWords2Search model node as the basic
	    /// box, and it gets no key-press trigger.
	    /// </summary>
	    public virtual void InitializeAllWords2SearchAdvancedElement()
	    {
	        // Caches separately from the basic box, so both boxes can exist at once over the one
	        // model property.
	        if(this._txtAllWords2SearchAdvanced == null)
	        {
	            StringValueWrapper wrapper = new StringValueWrapper(String.Empty);
	            
	            // Same binding and MaxLength of 80 as the basic box, so both show and edit one
	            // value.
	            this._txtAllWords2SearchAdvanced = new MVCViewTextBox("BusinessLine.Tendering.ComparativeEvaluationManagement." + "txtAllWords2SearchAdvanced")
	            {
	                
	                    Controller = this,
	                
	                
	    
	        
	        
		        
	                Id = "txtAllWords2SearchAdvanced",
	                Name = "txtAllWords2SearchAdvanced",
	            
	                
	                    ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search
	                ,
	            
	                HelpText = wrapper,
	                Title = wrapper,
	                        
	                
	                    Value = this.Model.SearchCriteria.Value.AllWords2Search
	                ,
	        
	        
	                MaxLength = 80
	            };
	            
	            
	            MVCViewElementNodeIdentifier identifier = null;
	            
	                identifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
	                identifier.Name = this._txtAllWords2SearchAdvanced.Name;
	                
	                identifier.Label = new StringValueWrapper("...all these words");
	                // Both this method and InitializeAllWords2SearchElement replace NodeId on the
	                // shared node, so whichever runs last decides the identifier Name. For
	                // example, basic then advanced leaves Name as "txtAllWords2SearchAdvanced".
	                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = identifier;
	            
	        
	        
	            {
	                MVCViewLabel label = new MVCViewLabel("BusinessLine.Tendering.ComparativeEvaluationManagement." + "txtAllWords2SearchAdvanced")
	                {
	                    Id = "AllWords2SearchAdvancedLabel",
	                    Controller = this,
	                    Text = identifier.Label
	                };
	                this._txtAllWords2SearchAdvanced.AssociatedLabel = label;
    	    
    	            // Registered under its own key, so the basic and advanced boxes do not
    	            // overwrite each other in ViewData even though they share a model node.
    	            this.ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
    	        }
    	        
    	        
	            
	            
    	        
	            
	        }
	    }
	        
	    /// <summary>
	    /// Sets up the text box for the evaluation's unique identifier, bound to
	    /// SearchCriteria.Value.UniqueIdentifier, with a MaxLength of 100 instead of the 80 used by
	    /// the word boxes.
	    /// </summary>
	    public virtual void InitializeUniqueIdentifierElement()
	    {
	        if(this._txtUniqueIdentifier == null)
	        {
	            StringValueWrapper wrapper = new StringValueWrapper(String.Empty);
	            
	            this._txtUniqueIdentifier = new MVCViewTextBox("BusinessLine.Tendering.ComparativeEvaluationManagement." + "txtUniqueIdentifier")
	            {
	                
	                    Controller = this,
	                
	                
	    
	        
	        
		        
	                Id = "txtUniqueIdentifier",
	                Name = "txtUniqueIdentifier",
	            
	                
	                    ValueNode = () => this.Model.SearchCriteria.Value.UniqueIdentifier
	                ,
	            
	                HelpText = wrapper,
	                Title = wrapper,
	                        
	                
	                    Value = this.Model.SearchCriteria.Value.UniqueIdentifier
	                ,
	        
	        
	                MaxLength = 100
	            };
	            
	            
	            MVCViewElementNodeIdentifier identifier = null;
	            
	                identifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.UniqueIdentifier);
	                identifier.Name = this._txtUniqueIdentifier.Name;
	                
	                identifier.Label = new StringValueWrapper("Evaluation Unique Identifier");
	                // The label text "Evaluation Unique Identifier" lives only in this identifier,
	                // and the label below reuses it.
	                this.Model.SearchCriteria.Value.UniqueIdentifier.NodeId = identifier;
	            
	        
	        
	            {
	                MVCViewLabel label = new MVCViewLabel("BusinessLine.Tendering.ComparativeEvaluationManagement." + "txtUniqueIdentifier")
	                {
	                    Id = "UniqueIdentifierLabel",
	                    Controller = this,
	                    Text = identifier.Label
	                };
	                this._txtUniqueIdentifier.AssociatedLabel = label;
    	    
    	            // Stored only on the first call, inside the null guard.
    	            this.ViewData["txtUniqueIdentifier"] = this._txtUniqueIdentifier;
    	        }
    	        
    	        
	            
	            
    	        
	            
	        }
	    }
	        
	    /// <summary>
	    /// Sets up the evaluation name text box, bound to SearchCriteria.Value.Name, with a
	    /// MaxLength of 100. It has no key-press trigger.
	    /// </summary>
	    public virtual void InitializeNameElement()
	    {
	        if(this._txtName == null)
	        {
	            StringValueWrapper wrapper = new StringValueWrapper(String.Empty);
	            
	            this._txtName = new MVCViewTextBox("BusinessLine.Tendering.ComparativeEvaluationManagement." + "txtName")
	            {
	                
	                    Controller = this,
	                
	                
	    
	        
	        
		        
	                Id = "txtName",
	                Name = "txtName",
	            
	                
	                    ValueNode = () => this.Model.SearchCriteria.Value.Name
	                ,
	            
	                HelpText = wrapper,
	                Title = wrapper,
	                        
	                
	                    Value = this.Model.SearchCriteria.Value.Name
	                ,
	        
	        
	                MaxLength = 100
	            };
	            
	            
	            MVCViewElementNodeIdentifier identifier = null;
	            
	                identifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Name);
	                identifier.Name = this._txtName.Name;
	                
	                identifier.Label = new StringValueWrapper("Evaluation Name");
	                // The identifier's Name is taken from the box just built, so the node and the
	                // element report the same name, "txtName".
	                this.Model.SearchCriteria.Value.Name.NodeId = identifier;
	            
	        
	        
	            {
	                MVCViewLabel label = new MVCViewLabel("BusinessLine.Tendering.ComparativeEvaluationManagement." + "txtName")
	                {
	                    Id = "NameLabel",
	                    Controller = this,
	                    Text = identifier.Label
	                };
	                this._txtName.AssociatedLabel = label;
    	    
    	            // Stored under "txtName", which is also the Id and Name of the element.
    	            this.ViewData["txtName"] = this._txtName;
    	        }
    	        
    	        
	            
	            
    	        
	            
	        }
	    }
	        
	    /// <summary>
	    /// Sets up the date-time box for the lower create-date bound, bound to
	    /// SearchCriteria.Value.CreateDateFrom, and additionally sets its working-hours validation
	    /// flag.
	    /// </summary>
	    public virtual void InitializeCreateDateFromElement()
	    {
	        if(this._dtmbCreateDateFrom == null)
	        {
	            // Unlike the text boxes, the shared HelpText and Title wrapper carries the same
	            // text as the label, "Create Date from".
	            StringValueWrapper wrapper = new StringValueWrapper("Create Date from");
	            
	            // No MaxLength is set here, so the box keeps whatever default MVCViewDateTimeBox
	            // has.
	            this._dtmbCreateDateFrom = new MVCViewDateTimeBox("BusinessLine.Tendering.ComparativeEvaluationManagement." + "dtmbCreateDateFrom")
	            {
	                
	                    Controller = this,
	                
	                
	    
	        
	        
		        
	                Id = "dtmbCreateDateFrom",
	                Name = "dtmbCreateDateFrom",
	            
	                
	                    ValueNode = () => this.Model.SearchCriteria.Value.CreateDateFrom
	                ,
	            
	                HelpText = wrapper,
	                Title = wrapper,
	                        
	                
	                    Value = this.Model.SearchCriteria.Value.CreateDateFrom
	                ,
	        
	        
	            };
	            
	            
	            // Runs after the box is built, because the box itself is passed to
	            // ValidateWorkingHours together with the model path key. The bool it returns is
	            // wrapped and stored on the box.
	            this._dtmbCreateDateFrom.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbCreateDateFrom, "Model_SearchCriteria_CreateDateFrom"));
	            
	            
	                MVCViewElementNodeIdentifier identifier = null;
	            
	                identifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CreateDateFrom);
	                identifier.Name = this._dtmbCreateDateFrom.Name;
	                
	                identifier.Label = new StringValueWrapper("Create Date from");
	                // As with the text boxes, this replaces any earlier identifier on the
	                // CreateDateFrom node.
	                this.Model.SearchCriteria.Value.CreateDateFrom.NodeId = identifier;
	            
	        
	        
	            {
	                MVCViewLabel label = new MVCViewLabel("BusinessLine.Tendering.ComparativeEvaluationManagement." + "dtmbCreateDateFrom")
	                {
	                    Id = "CreateDateFromLabel",
	                    Controller = this,
	                    Text = identifier.Label
	                };
	                this._dtmbCreateDateFrom.AssociatedLabel = label;
    	    
    	            // Stored under "dtmbCreateDateFrom", matching its Id, only on the first call.
    	            this.ViewData["dtmbCreateDateFrom"] = this._dtmbCreateDateFrom;
    	        }
    	        
    	        
	            
	            
    	        
	            
	        }
	    }
		
		
	}
	#endregion
}
