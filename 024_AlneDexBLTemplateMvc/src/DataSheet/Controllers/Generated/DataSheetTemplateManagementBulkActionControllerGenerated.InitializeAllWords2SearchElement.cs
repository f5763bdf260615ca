/*
 * Builds the search-form text boxes for the bulk-action view, each bound to one value of
 * Model.SearchCriteria.Value. Each initializer runs once per controller instance: it creates the
 * text box, makes a node identifier that carries the display label and attaches it to the bound
 * model value, wraps that label in a label element, and publishes the text box in ViewData under
 * its Id. Model.SearchCriteria.Value must be populated before any initializer is called. Both
 * AllWords2Search initializers bind the same model value, so whichever runs second replaces the
 * NodeId set by the first.
 */
namespace AlneDex.BLTemplate.Mvc.DataSheet.Controllers.Generated
{
	using Fenlalio.CommonLibrary.Core;
	using Fenlalio.CommonLibrary.Core.Filters;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Core;
	using Fenlalio.CommonLibrary.MvcBase.Core.Services;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonBusiness.App.FTIFilters;
	using AlneDex.Services.Marketplace.Contracts;
	using AlneDex.CommonBusiness;
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.Core;
	using Fenlalio.CommonLibrary.Core.Filters;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.MvcBase.MetaModel.ViewElementModel;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models.FilterBase;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Pagers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	public abstract partial class DataSheetTemplateManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<Models.DataSheetTemplateManagementBulkActionModel>
	{

		/// <summary>
		/// Initializes the txtAllWords2Search element of the view.
		/// </summary>
		public virtual void InitializeAllWords2SearchElement()
		{
			// The null check makes repeated calls no-ops, so the element, label and ViewData entry
			// are built only on the first call.
			if ((_txtAllWords2Search == null))
			{
								var controller = this;
				// ValueNode is a lambda, so the model value is read whenever the element asks for
				// it, while Value captures the node as it is now; MaxLength 80 limits the input
				// length.
				var _allWords2SearchElement = new MVCViewTextBox("BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.txtAllWords2Search") { Controller = controller, Id="txtAllWords2Search", Name="txtAllWords2Search", ValueNode = () => Model.SearchCriteria.Value.AllWords2Search, HelpText = new StringValueWrapper(""), Title = new StringValueWrapper(""), Value = Model.SearchCriteria.Value.AllWords2Search, MaxLength = 80};
				this._txtAllWords2Search = _allWords2SearchElement;


				// The identifier wraps the same model value the text box is bound to, and
				// assigning it to NodeId lets the model value find its view element by name.
				var elementLabel = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
				elementLabel.Name = "txtAllWords2Search";
				Model.SearchCriteria.Value.AllWords2Search.NodeId = elementLabel;
				elementLabel.Label = new StringValueWrapper("...all these words");

                // The label's Text is the same wrapper object set on the identifier, not a copy of
                // its string, so both show one label text.
                var label = new MVCViewLabel("BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.txtAllWords2Search") { Id = "AllWords2SearchLabel", Controller = controller,  Text = elementLabel.Label };


				this._txtAllWords2Search.AssociatedLabel = label;

				// The ViewData key equals the element Id, which is how the view finds this
				// control.
				ViewData["txtAllWords2Search"] = _txtAllWords2Search;

                // Pressing Enter in this box fires the trigger aimed at the element id returned
                // for btnGoButton. Only this search box registers such a trigger.
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
			}
		}
		/// <summary>
		/// Initializes the txtAllWords2SearchAdvanced element of the view.
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement()
		{
			// Advanced variant of the all-words box with its own backing field, so it can coexist
			// with the simple box on one page.
			if ((_txtAllWords2SearchAdvanced == null))
			{
								var controller = this;
				// Binds to the same AllWords2Search value as the simple box, so both controls read
				// and post one criterion.
				var _allWords2SearchElement = new MVCViewTextBox("BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.txtAllWords2SearchAdvanced") { Controller = controller, Id="txtAllWords2SearchAdvanced", Name="txtAllWords2SearchAdvanced", ValueNode = () => Model.SearchCriteria.Value.AllWords2Search, HelpText = new StringValueWrapper(""), Title = new StringValueWrapper(""), Value = Model.SearchCriteria.Value.AllWords2Search, MaxLength = 80};
				this._txtAllWords2SearchAdvanced = _allWords2SearchElement;


				var elementLabel = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
				elementLabel.Name = "txtAllWords2SearchAdvanced";
				// Overwrites any NodeId set by InitializeAllWords2SearchElement; if this runs
				// second, the model value points at the advanced box's identifier.
				Model.SearchCriteria.Value.AllWords2Search.NodeId = elementLabel;
				elementLabel.Label = new StringValueWrapper("...all these words");

                var label = new MVCViewLabel("BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.txtAllWords2SearchAdvanced") { Id = "AllWords2SearchAdvancedLabel", Controller = controller,  Text = elementLabel.Label };


				this._txtAllWords2SearchAdvanced.AssociatedLabel = label;

				ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;

			}
		}
		/// <summary>
		/// Initializes the txtName element of the view.
		/// </summary>
		public virtual void InitializeNameElement()
		{
			// Same lazy pattern for the Name criterion; MaxLength is 100 here, against 80 for the
			// all-words boxes.
			if ((_txtName == null))
			{
								var controller = this;
				var _nameElement = new MVCViewTextBox("BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.txtName") { Controller = controller, Id="txtName", Name="txtName", ValueNode = () => Model.SearchCriteria.Value.Name, HelpText = new StringValueWrapper(""), Title = new StringValueWrapper(""), Value = Model.SearchCriteria.Value.Name, MaxLength = 100};
				this._txtName = _nameElement;


				var elementLabel = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name);
				elementLabel.Name = "txtName";
				Model.SearchCriteria.Value.Name.NodeId = elementLabel;
				elementLabel.Label = new StringValueWrapper("Name");

                // The label resource key uses the DataSheetTemplateManagement prefix, while the
                // text box key uses the BulkAction prefix.
                var label = new MVCViewLabel("BusinessLine.DataSheet.DataSheetTemplateManagement.txtName") { Id = "NameLabel", Controller = controller,  Text = elementLabel.Label };


				this._txtName.AssociatedLabel = label;

				ViewData["txtName"] = _txtName;

			}
		}
		/// <summary>
		/// Initializes the txtDescription element of the view.
		/// </summary>
		public virtual void InitializeDescriptionElement()
		{
			if ((_txtDescription == null))
			{
								var controller = this;
				// Binds the Description criterion both lazily through ValueNode and directly
				// through Value, with a 100-character input limit.
				var _descriptionElement = new MVCViewTextBox("BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.txtDescription") { Controller = controller, Id="txtDescription", Name="txtDescription", ValueNode = () => Model.SearchCriteria.Value.Description, HelpText = new StringValueWrapper(""), Title = new StringValueWrapper(""), Value = Model.SearchCriteria.Value.Description, MaxLength = 100};
				this._txtDescription = _descriptionElement;


				var elementLabel = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Description);
				elementLabel.Name = "txtDescription";
				Model.SearchCriteria.Value.Description.NodeId = elementLabel;
				elementLabel.Label = new StringValueWrapper("Description");

                var label = new MVCViewLabel("BusinessLine.DataSheet.DataSheetTemplateManagement.txtDescription") { Id = "DescriptionLabel", Controller = controller,  Text = elementLabel.Label };


				this._txtDescription.AssociatedLabel = label;

				// Published under txtDescription so the view can render the box together with its
				// associated label.
				ViewData["txtDescription"] = _txtDescription;

			}
		}
}
}
