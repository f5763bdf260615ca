/*
 * Lazily builds the search-criteria text boxes for the opportunities widget bulk-action screen,
 * each bound to a node of Model.SearchCriteria.Value, given a label and published in ViewData
 * under its own id. Each Initialize method checks its backing field and only builds when that
 * field is null, so repeat calls leave the first box, label and ViewData entry as they were. When
 * it builds, it creates the box, wraps the model node in an identifier that it writes back as the
 * node's NodeId, attaches a label that shares the identifier's text, and stores the box in
 * ViewData. Model and Model.SearchCriteria.Value must be set before any of these methods runs,
 * because every one of them reads both during construction.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using StarterSTSLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Patterns;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using System.Web;
using System.Web.Routing;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;



namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
	/// /{Community.Tendering.OpportunitiesWidgetManagementBulkActionControllerGenerated}/
    /// </summary>
	public abstract partial class OpportunitiesWidgetManagementBulkActionControllerGenerated : CommunityManagementControllerBase<OpportunitiesWidgetManagementBulkActionModel>
	{
		
        /// <summary>
        /// Builds the basic "all these words" box. Of the methods here, only this one also adds an
        /// Enter-key trigger.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
             // This null guard is what makes the method safe to call more than once per controller
             // instance.
             if (_txtAllWords2Search == null)
             {
            // A single empty wrapper is used for both HelpText and Title, so the two show the same
            // text and change together if that wrapper is later updated.
            StringValueWrapper txtAllWords2SearchValueWrapper = new StringValueWrapper("");
                
                    // ValueNode is a delegate that reads Model each time it is invoked, whereas
                    // Value holds the node fetched at this moment. The two can diverge if
                    // SearchCriteria.Value is later replaced. MaxLength caps input at 80
                    // characters.
                    _txtAllWords2Search = new MVCViewTextBox("Community.Tendering.OpportunitiesWidgetManagementBulkAction.txtAllWords2Search") {
                        Controller = this,
                        Id = "txtAllWords2Search",
                        Name = "txtAllWords2Search",
                        ValueNode = delegate{ return Model.SearchCriteria.Value.AllWords2Search;},


                        HelpText   = txtAllWords2SearchValueWrapper,
                        Title      = txtAllWords2SearchValueWrapper,
                        Value      = Model.SearchCriteria.Value.AllWords2Search,
                        MaxLength  = 80

                        
                    };
                
                    // The identifier wraps the same model node it is then stored on, which links
                    // that node back to the element name txtAllWords2Search.
                    var txtAllWords2SearchIdentifier    = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                    txtAllWords2SearchIdentifier.Name   = "txtAllWords2Search";
                    Model.SearchCriteria.Value.AllWords2Search.NodeId = txtAllWords2SearchIdentifier;
                    
                    // The label text is kept on the identifier, and the MVCViewLabel below
                    // receives that same wrapper as its Text rather than a separate string.
                    txtAllWords2SearchIdentifier.Label = new StringValueWrapper("...all these words");
                    MVCViewLabel txtAllWords2SearchLabel = new MVCViewLabel("Community.Tendering.OpportunitiesWidgetManagementBulkAction.txtAllWords2Search") { Id = "AllWords2SearchLabel", Controller = this, Text = txtAllWords2SearchIdentifier.Label };
                    _txtAllWords2Search.AssociatedLabel = txtAllWords2SearchLabel;
                    
                
                    // Views find the box by this key, which equals its Id and Name. If
                    // InitializeAllWords2SearchAdvancedElement also runs, the other key holds the
                    // second box.
                    ViewData["txtAllWords2Search"] = _txtAllWords2Search;
                
                    // Adds a trigger for the Enter key that refers to the id GetId returns for
                    // btnGoButton.
                    _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));

             }
        }
        
        /// <summary>
        /// Advanced variant bound to the same AllWords2Search model node as the basic box, with its
        /// own id, name, label id and ViewData key, and no key-press trigger.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
             if (_txtAllWords2SearchAdvanced == null)
             {
            StringValueWrapper txtAllWords2SearchAdvancedValueWrapper = new StringValueWrapper("");
                
                    _txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Tendering.OpportunitiesWidgetManagementBulkAction.txtAllWords2SearchAdvanced") {
                        Controller = this,
                        Id = "txtAllWords2SearchAdvanced",
                        Name = "txtAllWords2SearchAdvanced",
                        ValueNode = delegate{ return Model.SearchCriteria.Value.AllWords2Search;},


                        HelpText   = txtAllWords2SearchAdvancedValueWrapper,
                        Title      = txtAllWords2SearchAdvancedValueWrapper,
                        Value      = Model.SearchCriteria.Value.AllWords2Search,
                        MaxLength  = 80

                        
                    };
                
                    var txtAllWords2SearchAdvancedIdentifier    = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                    txtAllWords2SearchAdvancedIdentifier.Name   = "txtAllWords2SearchAdvanced";
                    // This assignment replaces any NodeId the basic method set earlier. The node
                    // keeps only the identifier from whichever of the two methods ran last, for
                    // example txtAllWords2SearchAdvanced if this method runs second.
                    Model.SearchCriteria.Value.AllWords2Search.NodeId = txtAllWords2SearchAdvancedIdentifier;
                    
                    txtAllWords2SearchAdvancedIdentifier.Label = new StringValueWrapper("...all these words");
                    MVCViewLabel txtAllWords2SearchAdvancedLabel = new MVCViewLabel("Community.Tendering.OpportunitiesWidgetManagementBulkAction.txtAllWords2SearchAdvanced") { Id = "AllWords2SearchAdvancedLabel", Controller = this, Text = txtAllWords2SearchAdvancedIdentifier.Label };
                    _txtAllWords2SearchAdvanced.AssociatedLabel = txtAllWords2SearchAdvancedLabel;
                    
                
                    // Stored under its own key, so the basic box's ViewData entry is not
                    // overwritten even though both share a model node.
                    ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;

             }
        }
        
        /// <summary>
        /// Builds the Title criterion box, allowing up to 100 characters, following the same guard,
        /// bind, label and publish steps.
        /// </summary>
        public virtual void InitializeTitleElement()
        {
             if (_txtTitle == null)
             {
            StringValueWrapper txtTitleValueWrapper = new StringValueWrapper("");
                
                    _txtTitle = new MVCViewTextBox("Community.Tendering.OpportunitiesWidgetManagementBulkAction.txtTitle") {
                        Controller = this,
                        Id = "txtTitle",
                        Name = "txtTitle",
                        ValueNode = delegate{ return Model.SearchCriteria.Value.Title;},


                        HelpText   = txtTitleValueWrapper,
                        Title      = txtTitleValueWrapper,
                        Value      = Model.SearchCriteria.Value.Title,
                        MaxLength  = 100

                        
                    };
                
                    var txtTitleIdentifier    = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Title);
                    txtTitleIdentifier.Name   = "txtTitle";
                    // Ties the Title model node to the element name txtTitle through its NodeId.
                    Model.SearchCriteria.Value.Title.NodeId = txtTitleIdentifier;
                    
                    txtTitleIdentifier.Label = new StringValueWrapper("Title");
                    // This label's resource key uses the OpportunitiesWidgetManagement prefix
                    // rather than the BulkAction prefix of its text box. The Description and
                    // WidgetCode labels use the same prefix.
                    MVCViewLabel txtTitleLabel = new MVCViewLabel("Community.Tendering.OpportunitiesWidgetManagement.txtTitle") { Id = "TitleLabel", Controller = this, Text = txtTitleIdentifier.Label };
                    _txtTitle.AssociatedLabel = txtTitleLabel;

                    // Published under txtTitle, matching the box's Id and Name.
                    ViewData["txtTitle"] = _txtTitle;

             }
        }
        
        /// <summary>
        /// Builds the Description criterion box with a 100-character limit, bound to
        /// SearchCriteria.Value.Description.
        /// </summary>
        public virtual void InitializeDescriptionElement()
        {
             if (_txtDescription == null)
             {
            StringValueWrapper txtDescriptionValueWrapper = new StringValueWrapper("");
                
                    _txtDescription = new MVCViewTextBox("Community.Tendering.OpportunitiesWidgetManagementBulkAction.txtDescription") {
                        Controller = this,
                        Id = "txtDescription",
                        Name = "txtDescription",
                        ValueNode = delegate{ return Model.SearchCriteria.Value.Description;},


                        HelpText   = txtDescriptionValueWrapper,
                        Title      = txtDescriptionValueWrapper,
                        Value      = Model.SearchCriteria.Value.Description,
                        MaxLength  = 100

                        
                    };
                
                    var txtDescriptionIdentifier    = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Description);
                    txtDescriptionIdentifier.Name   = "txtDescription";
                    // After this the Description node carries the identifier named txtDescription,
                    // with the label text Description set just below.
                    Model.SearchCriteria.Value.Description.NodeId = txtDescriptionIdentifier;
                    
                    txtDescriptionIdentifier.Label = new StringValueWrapper("Description");
                    MVCViewLabel txtDescriptionLabel = new MVCViewLabel("Community.Tendering.OpportunitiesWidgetManagement.txtDescription") { Id = "DescriptionLabel", Controller = this, Text = txtDescriptionIdentifier.Label };
                    _txtDescription.AssociatedLabel = txtDescriptionLabel;

                    // Views read this box from ViewData under txtDescription.
                    ViewData["txtDescription"] = _txtDescription;

             }
        }
        
        /// <summary>
        /// Builds the WidgetCode criterion box with a 100-character limit, bound to
        /// SearchCriteria.Value.WidgetCode.
        /// </summary>
        public virtual void InitializeWidgetCodeElement()
        {
             if (_txtWidgetCode == null)
             {
            StringValueWrapper txtWidgetCodeValueWrapper = new StringValueWrapper("");
                
                    _txtWidgetCode = new MVCViewTextBox("Community.Tendering.OpportunitiesWidgetManagementBulkAction.txtWidgetCode") {
                        Controller = this,
                        Id = "txtWidgetCode",
                        Name = "txtWidgetCode",
                        ValueNode = delegate{ return Model.SearchCriteria.Value.WidgetCode;},


                        HelpText   = txtWidgetCodeValueWrapper,
                        Title      = txtWidgetCodeValueWrapper,
                        Value      = Model.SearchCriteria.Value.WidgetCode,
                        MaxLength  = 100

                        
                    };
                
                    var txtWidgetCodeIdentifier    = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.WidgetCode);
                    txtWidgetCodeIdentifier.Name   = "txtWidgetCode";
                    // Links the WidgetCode node to the element name txtWidgetCode. A later call
                    // cannot replace this link, because the null guard skips the whole block.
                    Model.SearchCriteria.Value.WidgetCode.NodeId = txtWidgetCodeIdentifier;
                    
                    txtWidgetCodeIdentifier.Label = new StringValueWrapper("Widget Code");
                    MVCViewLabel txtWidgetCodeLabel = new MVCViewLabel("Community.Tendering.OpportunitiesWidgetManagement.txtWidgetCode") { Id = "WidgetCodeLabel", Controller = this, Text = txtWidgetCodeIdentifier.Label };
                    _txtWidgetCode.AssociatedLabel = txtWidgetCodeLabel;

                    // Published under txtWidgetCode. Like the other boxes except the basic
                    // all-words one, it has no key-press trigger.
                    ViewData["txtWidgetCode"] = _txtWidgetCode;

             }
        }
        
		
	}
}
