/*
 * Builds the text boxes for the search criteria of the ad zone bulk action view: all words, name,
 * and minimum and maximum width and height. Each Initialize method runs at most once per
 * controller instance, guarded by its backing field. On that first call it creates an
 * MVCViewTextBox bound to one SearchCriteria node and caps its length. It then gives the node an
 * identifier that carries the label text, attaches a matching MVCViewLabel, and stores the box in
 * ViewData under its Id. Model.SearchCriteria.Value must already be set before any of these
 * methods is called, because each one reads it straight away.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Advertising.Controllers;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community;



namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	/// <summary>
	/// Class that represents the generated controller class for AdZoneManagementBulkAction
	/// </summary>
	public abstract partial class AdZoneManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdZoneManagementBulkActionModel>
	{
		#region Elements
		
		///<summary>
		///Initializes the AllWords2SearchAdvancedElement element 
		///</summary>
		public virtual void InitializeAllWords2SearchAdvancedElement()
		{			
			// The null check makes repeated calls harmless: a later call keeps the existing box
			// and does not rebuild the label, reassign NodeId or rewrite ViewData.
			if (_txtAllWords2SearchAdvanced == null)
			{
				// One wrapper holding the empty string is given to both HelpText and Title, so
				// both properties point to the same instance.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _helpTextValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// ValueNode is a lambda that reads this.Model again each time it is evaluated.
				// Value, set just below, is read from the node once, at creation.
				var element = new MVCViewTextBox("Community.Advertising.AdZoneManagementBulkAction.txtAllWords2SearchAdvanced")
				{
					Controller = this,
					Id = "txtAllWords2SearchAdvanced",
					Name = "txtAllWords2SearchAdvanced",
					ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search,
					HelpText = _helpTextValueWrapper,
					Title = _helpTextValueWrapper,
				};
				element.Value = this.Model.SearchCriteria.Value.AllWords2Search;
				// The all-words box accepts at most 80 characters.
				element.MaxLength = 80;
				_txtAllWords2SearchAdvanced = element;
				
				// Create Identifier for AllWords2SearchAdvanced
				var identifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
				// The identifier's Name is the same string as the box's Id and its ViewData key,
				// so the node, the element and the view entry all share one name.
				identifier.Name = "txtAllWords2SearchAdvanced";
				// Writing the identifier back onto the model node links that node to this element.
				// Because of the null check, this link is made only on the first call.
				this.Model.SearchCriteria.Value.AllWords2Search.NodeId = identifier;
				// Create AllWords2SearchAdvanced label
				identifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words");
				// This label key uses the AdZoneManagementBulkAction prefix, as its text box does.
				// The five other labels use the AdZoneManagement prefix.
				var label = new MVCViewLabel("Community.Advertising.AdZoneManagementBulkAction.txtAllWords2SearchAdvanced")
				{
					Id = "AllWords2SearchAdvancedLabel",
					Controller = this,
					Text = identifier.Label
				};
				// The label's Text is the same wrapper object as identifier.Label, so the label
				// and the identifier share one label value.
				_txtAllWords2SearchAdvanced.AssociatedLabel = label;	
							
				// The view retrieves this box through the key "txtAllWords2SearchAdvanced", which
				// matches the element's Id.
				ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
			}
		}
		
		///<summary>
		///Initializes the NameElement element 
		///</summary>
		public virtual void InitializeNameElement()
		{			
			// Follows the same build-once pattern as the all-words box, bound to
			// SearchCriteria.Value.Name.
			if (_txtName == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _helpTextValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				var element = new MVCViewTextBox("Community.Advertising.AdZoneManagementBulkAction.txtName")
				{
					Controller = this,
					Id = "txtName",
					Name = "txtName",
					ValueNode = () => this.Model.SearchCriteria.Value.Name,
					HelpText = _helpTextValueWrapper,
					Title = _helpTextValueWrapper,
				};
				element.Value = this.Model.SearchCriteria.Value.Name;
				// The name box allows up to 100 characters, more than the other search boxes.
				element.MaxLength = 100;
				_txtName = element;
				
				// Create Identifier for Name
				var identifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Name);
				identifier.Name = "txtName";
				// The Name node gets an identifier named "txtName", which ties it to this box.
				this.Model.SearchCriteria.Value.Name.NodeId = identifier;
				// Create Name label
				identifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name");
				// The label key uses the AdZoneManagement prefix, while the text box key above
				// uses AdZoneManagementBulkAction.
				var label = new MVCViewLabel("Community.Advertising.AdZoneManagement.txtName")
				{
					Id = "NameLabel",
					Controller = this,
					Text = identifier.Label
				};
				_txtName.AssociatedLabel = label;	
							
				// Published under "txtName", the same string as the element's Id.
				ViewData["txtName"] = _txtName;
			}
		}
		
		///<summary>
		///Initializes the MinimumWidthElement element 
		///</summary>
		public virtual void InitializeMinimumWidthElement()
		{			
			// Build-once text box bound to SearchCriteria.Value.MinimumWidth.
			if (_txtMinimumWidth == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _helpTextValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				var element = new MVCViewTextBox("Community.Advertising.AdZoneManagementBulkAction.txtMinimumWidth")
				{
					Controller = this,
					Id = "txtMinimumWidth",
					Name = "txtMinimumWidth",
					ValueNode = () => this.Model.SearchCriteria.Value.MinimumWidth,
					HelpText = _helpTextValueWrapper,
					Title = _helpTextValueWrapper,
				};
				element.Value = this.Model.SearchCriteria.Value.MinimumWidth;
				// The four dimension boxes each cap input at 10 characters.
				element.MaxLength = 10;
				_txtMinimumWidth = element;
				
				// Create Identifier for MinimumWidth
				var identifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.MinimumWidth);
				identifier.Name = "txtMinimumWidth";
				// Links the MinimumWidth node to this element through the identifier.
				this.Model.SearchCriteria.Value.MinimumWidth.NodeId = identifier;
				// Create MinimumWidth label
				identifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Minimum Width");
				var label = new MVCViewLabel("Community.Advertising.AdZoneManagement.txtMinimumWidth")
				{
					Id = "MinimumWidthLabel",
					Controller = this,
					Text = identifier.Label
				};
				_txtMinimumWidth.AssociatedLabel = label;	
							
				// Published under "txtMinimumWidth" for the view.
				ViewData["txtMinimumWidth"] = _txtMinimumWidth;
			}
		}
		
		///<summary>
		///Initializes the MaximumWidthElement element 
		///</summary>
		public virtual void InitializeMaximumWidthElement()
		{			
			// Build-once text box bound to SearchCriteria.Value.MaximumWidth. It pairs with the
			// minimum width box but performs no range check against it.
			if (_txtMaximumWidth == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _helpTextValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				var element = new MVCViewTextBox("Community.Advertising.AdZoneManagementBulkAction.txtMaximumWidth")
				{
					Controller = this,
					Id = "txtMaximumWidth",
					Name = "txtMaximumWidth",
					ValueNode = () => this.Model.SearchCriteria.Value.MaximumWidth,
					HelpText = _helpTextValueWrapper,
					Title = _helpTextValueWrapper,
				};
				element.Value = this.Model.SearchCriteria.Value.MaximumWidth;
				// Like the other dimension boxes, it allows at most 10 characters.
				element.MaxLength = 10;
				_txtMaximumWidth = element;
				
				// Create Identifier for MaximumWidth
				var identifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.MaximumWidth);
				identifier.Name = "txtMaximumWidth";
				this.Model.SearchCriteria.Value.MaximumWidth.NodeId = identifier;
				// Create MaximumWidth label
				identifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Maximum Width");
				var label = new MVCViewLabel("Community.Advertising.AdZoneManagement.txtMaximumWidth")
				{
					Id = "MaximumWidthLabel",
					Controller = this,
					Text = identifier.Label
				};
				_txtMaximumWidth.AssociatedLabel = label;	
							
				// Published under "txtMaximumWidth", matching its Id.
				ViewData["txtMaximumWidth"] = _txtMaximumWidth;
			}
		}
		
		///<summary>
		///Initializes the MinimumHeightElement element 
		///</summary>
		public virtual void InitializeMinimumHeightElement()
		{			
			// Build-once text box bound to SearchCriteria.Value.MinimumHeight.
			if (_txtMinimumHeight == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _helpTextValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				var element = new MVCViewTextBox("Community.Advertising.AdZoneManagementBulkAction.txtMinimumHeight")
				{
					Controller = this,
					Id = "txtMinimumHeight",
					Name = "txtMinimumHeight",
					ValueNode = () => this.Model.SearchCriteria.Value.MinimumHeight,
					HelpText = _helpTextValueWrapper,
					Title = _helpTextValueWrapper,
				};
				element.Value = this.Model.SearchCriteria.Value.MinimumHeight;
				element.MaxLength = 10;
				_txtMinimumHeight = element;
				
				// Create Identifier for MinimumHeight
				var identifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.MinimumHeight);
				identifier.Name = "txtMinimumHeight";
				// Links the MinimumHeight node to this element so the node can be traced back to
				// the box.
				this.Model.SearchCriteria.Value.MinimumHeight.NodeId = identifier;
				// Create MinimumHeight label
				identifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Minimum Height");
				var label = new MVCViewLabel("Community.Advertising.AdZoneManagement.txtMinimumHeight")
				{
					Id = "MinimumHeightLabel",
					Controller = this,
					Text = identifier.Label
				};
				_txtMinimumHeight.AssociatedLabel = label;	
							
				// Published under "txtMinimumHeight" for the view.
				ViewData["txtMinimumHeight"] = _txtMinimumHeight;
			}
		}
		
		///<summary>
		///Initializes the MaximumHeightElement element 
		///</summary>
		public virtual void InitializeMaximumHeightElement()
		{			
			// Build-once text box bound to SearchCriteria.Value.MaximumHeight. Nothing here
			// compares it with the minimum height.
			if (_txtMaximumHeight == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _helpTextValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				var element = new MVCViewTextBox("Community.Advertising.AdZoneManagementBulkAction.txtMaximumHeight")
				{
					Controller = this,
					Id = "txtMaximumHeight",
					Name = "txtMaximumHeight",
					ValueNode = () => this.Model.SearchCriteria.Value.MaximumHeight,
					HelpText = _helpTextValueWrapper,
					Title = _helpTextValueWrapper,
				};
				element.Value = this.Model.SearchCriteria.Value.MaximumHeight;
				// It shares the 10-character cap of the other dimension boxes.
				element.MaxLength = 10;
				_txtMaximumHeight = element;
				
				// Create Identifier for MaximumHeight
				var identifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.MaximumHeight);
				identifier.Name = "txtMaximumHeight";
				// Links the MaximumHeight node to this element through the identifier.
				this.Model.SearchCriteria.Value.MaximumHeight.NodeId = identifier;
				// Create MaximumHeight label
				identifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Maximum Height");
				var label = new MVCViewLabel("Community.Advertising.AdZoneManagement.txtMaximumHeight")
				{
					Id = "MaximumHeightLabel",
					Controller = this,
					Text = identifier.Label
				};
				_txtMaximumHeight.AssociatedLabel = label;	
							
				// Published under "txtMaximumHeight". It is the last of the six entries these
				// methods can add to ViewData.
				ViewData["txtMaximumHeight"] = _txtMaximumHeight;
			}
		}
		#endregion Elements
		
	}
}
