/*
 * Builds, on first demand, the text boxes and labels of a search form for bulk actions on ad
 * instances, each bound to one field of Model.SearchCriteria.Value. Every Initialize…Element
 * method takes the same path: while its backing field is still null it creates an MVCViewTextBox
 * over its field, makes a node identifier and attaches it to that field, adds a label that shows
 * the identifier's label text, and publishes the box in ViewData under its id. Model and its
 * SearchCriteria value must be set before any call. The basic and advanced all-words boxes both
 * bind to the same AllWords2Search field.
 */
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{

    /// <summary>
    /// Auto-generated skeleton.
    /// </summary>
    public abstract partial class AdInstanceManagementBulkActionControllerGenerated
        : CommunityManagementControllerBase<AdInstanceManagementBulkActionModel>
    {

        #region Elements

	    /// <summary>
	    /// Initializes the AllWords2Search element.
	    /// </summary>
	    public virtual void InitializeAllWords2SearchElement()
	    {
	        // The null check makes repeated calls harmless: a second call keeps the existing box,
	        // ViewData entry and key-press trigger, so no trigger is added twice.
	        bool b_should_initialize = (_txtAllWords2Search == null);
	    
		    if(b_should_initialize)
		    {
		        StringValueWrapper help_text = new StringValueWrapper("");
		        // Title and help text point to one wrapper object, not two wrappers that happen to
		        // be equal.
		        StringValueWrapper title = help_text;
		    
			    // ValueNode is a lambda, so it reads Model.SearchCriteria.Value.AllWords2Search
			    // each time it is invoked, while Value holds the field as it was at this moment;
			    // if either Model or SearchCriteria is null, this line throws
			    // NullReferenceException.
			    _txtAllWords2Search = new MVCViewTextBox("Community.Advertising.AdInstanceManagementBulkAction.txtAllWords2Search")
			    {
			         Controller = this,
                     Id = "txtAllWords2Search",
                     Name = "txtAllWords2Search",
                     ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                     HelpText = help_text,
                     Title = title,
                     Value = Model.SearchCriteria.Value.AllWords2Search,
			         MaxLength = 80
			    };
			    
			    // NodeFor
			    MVCViewElementNodeIdentifier txtAllWords2SearchNodeId = null;
			    // The identifier wraps the model field itself, and Name ties it to the box's id
			    // and name.
			    txtAllWords2SearchNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
    		    txtAllWords2SearchNodeId.Name = "txtAllWords2Search";
                // Setting NodeId on the field lets code that starts from the model node find this
                // element's identifier.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = txtAllWords2SearchNodeId;
                // The label text sits on the identifier, and the label below reuses this same
                // wrapper rather than a copy of the text.
                txtAllWords2SearchNodeId.Label = new StringValueWrapper("...all these words");
		    
				//Label
				MVCViewLabel txtAllWords2SearchLabel = new MVCViewLabel("Community.Advertising.AdInstanceManagementBulkAction.txtAllWords2Search")
				{
					Id = "AllWords2SearchLabel",
					Controller = this,
					Text = txtAllWords2SearchNodeId.Label
				};
				// Linking the label to the box lets the box and its caption be handled as a pair.
				_txtAllWords2Search.AssociatedLabel = txtAllWords2SearchLabel;
			    
			    
			    //Script
			    ViewData["txtAllWords2Search"] = _txtAllWords2Search;
			    // Pressing Enter in this box fires the trigger aimed at the id that GetId returns
			    // for btnGoButton, so typing terms and pressing Enter works like clicking that
			    // button.
			    _txtAllWords2Search.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
		    }
	    }

	    /// <summary>
	    /// Initializes the AllWords2SearchAdvanced element.
	    /// </summary>
	    public virtual void InitializeAllWords2SearchAdvancedElement()
	    {
	        // As above, the box is built once and later calls do nothing.
	        bool b_should_initialize = (_txtAllWords2SearchAdvanced == null);
	    
		    if(b_should_initialize)
		    {
		        StringValueWrapper help_text = new StringValueWrapper("");
		        StringValueWrapper title = help_text;
		    
			    // This box binds to the same AllWords2Search field as txtAllWords2Search, so both
			    // boxes show and edit one value.
			    _txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Advertising.AdInstanceManagementBulkAction.txtAllWords2SearchAdvanced")
			    {
			         Controller = this,
                     Id = "txtAllWords2SearchAdvanced",
                     Name = "txtAllWords2SearchAdvanced",
                     ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                     HelpText = help_text,
                     Title = title,
                     Value = Model.SearchCriteria.Value.AllWords2Search,
			         MaxLength = 80
			    };
			    
			    // NodeFor
			    MVCViewElementNodeIdentifier txtAllWords2SearchNodeId = null;
			    // The identifier is named after the advanced box but wraps the same field as the
			    // basic box.
			    txtAllWords2SearchNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
    		    txtAllWords2SearchNodeId.Name = "txtAllWords2SearchAdvanced";
                // Both all-words initializers assign NodeId on this shared field, so the field
                // keeps the identifier from whichever of the two ran last, and only that one is
                // reachable from the model.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = txtAllWords2SearchNodeId;
                txtAllWords2SearchNodeId.Label = new StringValueWrapper("...all these words");
		    
				//Label
				MVCViewLabel txtAllWords2SearchAdvancedLabel = new MVCViewLabel("Community.Advertising.AdInstanceManagementBulkAction.txtAllWords2SearchAdvanced")
				{
					Id = "AllWords2SearchAdvancedLabel",
					Controller = this,
					Text = txtAllWords2SearchNodeId.Label
				};
				// This box gets no Enter-key trigger; only the basic all-words box submits through
				// btnGoButton.
				_txtAllWords2SearchAdvanced.AssociatedLabel = txtAllWords2SearchAdvancedLabel;
			    
			    
			    //Script
			    ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
		    }
	    }

	    /// <summary>
	    /// Initializes the Name element.
	    /// </summary>
	    public virtual void InitializeNameElement()
	    {
	        // A non-null _txtName means the box, its label and its ViewData entry already exist.
	        bool b_should_initialize = (_txtName == null);
	    
		    if(b_should_initialize)
		    {
		        StringValueWrapper help_text = new StringValueWrapper("");
		        StringValueWrapper title = help_text;
		    
			    // MaxLength caps input at 100 characters here, compared with 80 for the all-words
			    // boxes.
			    _txtName = new MVCViewTextBox("Community.Advertising.AdInstanceManagementBulkAction.txtName")
			    {
			         Controller = this,
                     Id = "txtName",
                     Name = "txtName",
                     ValueNode = () => Model.SearchCriteria.Value.Name,
                     HelpText = help_text,
                     Title = title,
                     Value = Model.SearchCriteria.Value.Name,
			         MaxLength = 100
			    };
			    
			    // NodeFor
			    MVCViewElementNodeIdentifier txtNameNodeId = null;
			    txtNameNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name);
    		    txtNameNodeId.Name = "txtName";
                // Attaching the identifier to the Name field links that field to this box.
                Model.SearchCriteria.Value.Name.NodeId = txtNameNodeId;
                txtNameNodeId.Label = new StringValueWrapper("Ad Instance Name");
		    
				//Label
				MVCViewLabel txtNameLabel = new MVCViewLabel("Community.Advertising.AdInstanceManagement.txtName")
				{
					Id = "NameLabel",
					Controller = this,
					Text = txtNameNodeId.Label
				};
				// The label's text wrapper is the identifier's Label, so both show the same
				// caption.
				_txtName.AssociatedLabel = txtNameLabel;
			    
			    
			    //Script
			    ViewData["txtName"] = _txtName;
		    }
	    }

	    /// <summary>
	    /// Initializes the Content element.
	    /// </summary>
	    public virtual void InitializeContentElement()
	    {
	        // The box is built only on the first call while _txtContent is still null.
	        bool b_should_initialize = (_txtContent == null);
	    
		    if(b_should_initialize)
		    {
		        StringValueWrapper help_text = new StringValueWrapper("");
		        StringValueWrapper title = help_text;
		    
			    // Reads and writes go to Model.SearchCriteria.Value.Content through the ValueNode
			    // lambda.
			    _txtContent = new MVCViewTextBox("Community.Advertising.AdInstanceManagementBulkAction.txtContent")
			    {
			         Controller = this,
                     Id = "txtContent",
                     Name = "txtContent",
                     ValueNode = () => Model.SearchCriteria.Value.Content,
                     HelpText = help_text,
                     Title = title,
                     Value = Model.SearchCriteria.Value.Content,
			         MaxLength = 100
			    };
			    
			    // NodeFor
			    MVCViewElementNodeIdentifier txtContentNodeId = null;
			    txtContentNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Content);
    		    txtContentNodeId.Name = "txtContent";
                // Attaching the identifier to the Content field links that field to this box.
                Model.SearchCriteria.Value.Content.NodeId = txtContentNodeId;
                txtContentNodeId.Label = new StringValueWrapper("Content");
		    
				//Label
				MVCViewLabel txtContentLabel = new MVCViewLabel("Community.Advertising.AdInstanceManagement.txtContent")
				{
					Id = "ContentLabel",
					Controller = this,
					Text = txtContentNodeId.Label
				};
				// The label reuses the identifier's Label wrapper as its text.
				_txtContent.AssociatedLabel = txtContentLabel;
			    
			    
			    //Script
			    ViewData["txtContent"] = _txtContent;
		    }
	    }

	    /// <summary>
	    /// Initializes the TargetURL element.
	    /// </summary>
	    public virtual void InitializeTargetURLElement()
	    {
	        // The box is built only on the first call while _txtTargetURL is still null.
	        bool b_should_initialize = (_txtTargetURL == null);
	    
		    if(b_should_initialize)
		    {
		        StringValueWrapper help_text = new StringValueWrapper("");
		        StringValueWrapper title = help_text;
		    
			    // TargetURL is treated as plain text: it gets a 100-character limit like the other
			    // fields.
			    _txtTargetURL = new MVCViewTextBox("Community.Advertising.AdInstanceManagementBulkAction.txtTargetURL")
			    {
			         Controller = this,
                     Id = "txtTargetURL",
                     Name = "txtTargetURL",
                     ValueNode = () => Model.SearchCriteria.Value.TargetURL,
                     HelpText = help_text,
                     Title = title,
                     Value = Model.SearchCriteria.Value.TargetURL,
			         MaxLength = 100
			    };
			    
			    // NodeFor
			    MVCViewElementNodeIdentifier txtTargetURLNodeId = null;
			    txtTargetURLNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.TargetURL);
    		    txtTargetURLNodeId.Name = "txtTargetURL";
                // Attaching the identifier to the TargetURL field links that field to this box.
                Model.SearchCriteria.Value.TargetURL.NodeId = txtTargetURLNodeId;
                txtTargetURLNodeId.Label = new StringValueWrapper("Target URL");
		    
				//Label
				MVCViewLabel txtTargetURLLabel = new MVCViewLabel("Community.Advertising.AdInstanceManagement.txtTargetURL")
				{
					Id = "TargetURLLabel",
					Controller = this,
					Text = txtTargetURLNodeId.Label
				};
				// The label's text is the identifier's Label wrapper.
				_txtTargetURL.AssociatedLabel = txtTargetURLLabel;
			    
			    
			    //Script
			    ViewData["txtTargetURL"] = _txtTargetURL;
		    }
	    }

	    /// <summary>
	    /// Initializes the OwnerCompany element.
	    /// </summary>
	    public virtual void InitializeOwnerCompanyElement()
	    {
	        // The box is built only on the first call while _txtOwnerCompany is still null.
	        bool b_should_initialize = (_txtOwnerCompany == null);
	    
		    if(b_should_initialize)
		    {
		        StringValueWrapper help_text = new StringValueWrapper("");
		        StringValueWrapper title = help_text;
		    
			    // The box binds to Model.SearchCriteria.Value.OwnerCompany and accepts up to 100
			    // characters.
			    _txtOwnerCompany = new MVCViewTextBox("Community.Advertising.AdInstanceManagementBulkAction.txtOwnerCompany")
			    {
			         Controller = this,
                     Id = "txtOwnerCompany",
                     Name = "txtOwnerCompany",
                     ValueNode = () => Model.SearchCriteria.Value.OwnerCompany,
                     HelpText = help_text,
                     Title = title,
                     Value = Model.SearchCriteria.Value.OwnerCompany,
			         MaxLength = 100
			    };
			    
			    // NodeFor
			    MVCViewElementNodeIdentifier txtOwnerCompanyNodeId = null;
			    txtOwnerCompanyNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.OwnerCompany);
    		    txtOwnerCompanyNodeId.Name = "txtOwnerCompany";
                // Attaching the identifier to the OwnerCompany field links that field to this box.
                Model.SearchCriteria.Value.OwnerCompany.NodeId = txtOwnerCompanyNodeId;
                txtOwnerCompanyNodeId.Label = new StringValueWrapper("Owner Company");
		    
				//Label
				MVCViewLabel txtOwnerCompanyLabel = new MVCViewLabel("Community.Advertising.AdInstanceManagement.txtOwnerCompany")
				{
					Id = "OwnerCompanyLabel",
					Controller = this,
					Text = txtOwnerCompanyNodeId.Label
				};
				// The label's text is the identifier's Label wrapper, and the label is linked to
				// the box.
				_txtOwnerCompany.AssociatedLabel = txtOwnerCompanyLabel;
			    
			    
			    //Script
			    ViewData["txtOwnerCompany"] = _txtOwnerCompany;
		    }
	    }

        #endregion

    }

}
