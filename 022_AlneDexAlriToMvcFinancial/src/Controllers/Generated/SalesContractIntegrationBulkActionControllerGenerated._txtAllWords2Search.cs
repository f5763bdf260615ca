/*
 * Builds the search-criteria inputs of the sales contract integration bulk action screen: text
 * boxes and a date box, one initializer per element. Each initializer binds its element to a
 * property of Model.SearchCriteria.Value through a ValueNode lambda. It then tags that model node
 * with a named identifier that carries the label text, attaches a label element sharing that text
 * wrapper, and publishes the element in ViewData under its Id. Both all-words boxes bind the same
 * model node, so the NodeId left on it depends on which of their initializers runs last.
 */
namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
	using System.Web;
	using System.Web.UI;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Translations.Translator;
	using Fenlalio.CommonLibrary.MvcLib.ViewData;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewResultHandler;
	using Fenlalio.Translator.Contracts;
	using Fenlalio.Translator.Services.Contracts;

    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

	public abstract partial class SalesContractIntegrationBulkActionControllerGenerated : AlriToManagementControllerBase<AlneDex.AlriTo.Mvc.Financial.Models.SalesContractIntegrationBulkActionModel>
	{
		#region Element _txtAllWords2Search

		/// <summary>
		/// Stays null until InitializeAllWords2SearchElement runs; the null check there makes the
		/// build happen once, so setting this back to null forces a rebuild on the next call.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2Search;

		/// <summary>
		/// Reads Model.SearchCriteria.Value, so Model must be populated before the first call;
		/// later calls do nothing because of the null guard.
		/// </summary>
		public virtual void InitializeAllWords2SearchElement()
		{
           if(_txtAllWords2Search == null)
           {

			// One wrapper instance serves as both HelpText and Title, so changing its value
			// changes both.
			var stringValueWrapper = new StringValueWrapper("");
			
				// ValueNode is a lambda that re-reads the model property whenever it is invoked,
				// while Value is assigned the node read at construction; MaxLength caps input at
				// 80 characters.
				_txtAllWords2Search = new MVCViewTextBox("AlriTo.Financial.SalesContractIntegrationBulkAction.txtAllWords2Search")
				{
					ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
					Controller = this,
					Id = "txtAllWords2Search",
					Name = "txtAllWords2Search",
					HelpText = stringValueWrapper,
					Title = stringValueWrapper,
					Value = Model.SearchCriteria.Value.AllWords2Search,
					MaxLength = (int?)80
				};
			
			var identifier_txtAllWords2Search = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
			identifier_txtAllWords2Search.Name = "txtAllWords2Search";					
			// Tagging the model node with this identifier links the node back to the element by
			// name; the advanced initializer later assigns its own identifier to this same node.
			Model.SearchCriteria.Value.AllWords2Search.NodeId = identifier_txtAllWords2Search;
			// This wrapper instance is handed to the label below as its Text, so the identifier's
			// label and the label element's text are one object.
			identifier_txtAllWords2Search.Label = new StringValueWrapper("...all these words");

					var AllWords2SearchLabel = new MVCViewLabel("AlriTo.Financial.SalesContractIntegrationBulkAction.txtAllWords2Search")
					{
							Id="AllWords2SearchLabel", 
							Controller = this, 
							Text = identifier_txtAllWords2Search.Label
					};
			// The label is built with the same string key as the text box and linked only after
			// both exist.
			_txtAllWords2Search.AssociatedLabel = AllWords2SearchLabel;

			// The ViewData key matches the element's Id and Name.
			ViewData["txtAllWords2Search"] = _txtAllWords2Search;

			// Enter key presses in this box target the id that GetId returns for btnGoButton; only
			// the basic all-words box gets this trigger.
			_txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));

           }

		}
		#endregion Element _txtAllWords2Search

		#region Element _txtAllWords2SearchAdvanced


		/// <summary>
		/// Follows the same steps as the basic all-words box with its own Id, Name and ViewData key
		/// and no Enter trigger; both boxes edit Model.SearchCriteria.Value.AllWords2Search, so
		/// input from either ends up in that one property.
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement()
		{
           if(_txtAllWords2SearchAdvanced == null)
           {

			var stringValueWrapper = new StringValueWrapper("");
			
				_txtAllWords2SearchAdvanced = new MVCViewTextBox("AlriTo.Financial.SalesContractIntegrationBulkAction.txtAllWords2SearchAdvanced")
				{
					ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
					Controller = this,
					Id = "txtAllWords2SearchAdvanced",
					Name = "txtAllWords2SearchAdvanced",
					HelpText = stringValueWrapper,
					Title = stringValueWrapper,
					Value = Model.SearchCriteria.Value.AllWords2Search,
					MaxLength = (int?)80
				};
			
			var identifier_txtAllWords2SearchAdvanced = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
			identifier_txtAllWords2SearchAdvanced.Name = "txtAllWords2SearchAdvanced";					
			// Replaces any NodeId the basic box's initializer set on this shared node; whichever
			// of the two initializers runs last owns the node's identifier.
			Model.SearchCriteria.Value.AllWords2Search.NodeId = identifier_txtAllWords2SearchAdvanced;
			identifier_txtAllWords2SearchAdvanced.Label = new StringValueWrapper("...all these words");

					var AllWords2SearchAdvancedLabel = new MVCViewLabel("AlriTo.Financial.SalesContractIntegrationBulkAction.txtAllWords2SearchAdvanced")
					{
							Id="AllWords2SearchAdvancedLabel", 
							Controller = this, 
							Text = identifier_txtAllWords2SearchAdvanced.Label
					};
			_txtAllWords2SearchAdvanced.AssociatedLabel = AllWords2SearchAdvancedLabel;

			ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;

           }

		}
		#endregion Element _txtAllWords2SearchAdvanced

		#region Element _txtReference


		public virtual void InitializeReferenceElement()
		{
           if(_txtReference == null)
           {

			var stringValueWrapper = new StringValueWrapper("");

			
				// Reference accepts up to 100 characters, compared with 80 for the all-words
				// boxes.
				_txtReference = new MVCViewTextBox("AlriTo.Financial.SalesContractIntegrationBulkAction.txtReference")
				{
					ValueNode = () => Model.SearchCriteria.Value.Reference,
					Controller = this,
					Id = "txtReference",
					Name = "txtReference",
					HelpText = stringValueWrapper,
					Title = stringValueWrapper,
					Value = Model.SearchCriteria.Value.Reference,
					MaxLength = (int?)100
				};
			
			var identifier_txtReference = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Reference);
			identifier_txtReference.Name = "txtReference";					
			Model.SearchCriteria.Value.Reference.NodeId = identifier_txtReference;
			identifier_txtReference.Label = new StringValueWrapper("Contract Ref.");

					var ReferenceLabel = new MVCViewLabel("AlriTo.Financial.SalesContractIntegrationBulkAction.txtReference")
					{
							Id="ReferenceLabel", 
							Controller = this, 
							Text = identifier_txtReference.Label
					};
			_txtReference.AssociatedLabel = ReferenceLabel;

			ViewData["txtReference"] = _txtReference;

           }

		}
		#endregion Element _txtReference

		#region Element _txtState


		public virtual void InitializeStateElement()
		{
           if(_txtState == null)
           {

			var stringValueWrapper = new StringValueWrapper("");

			
				// State is also a free-text box capped at 100 characters, bound to
				// Model.SearchCriteria.Value.State.
				_txtState = new MVCViewTextBox("AlriTo.Financial.SalesContractIntegrationBulkAction.txtState")
				{
					ValueNode = () => Model.SearchCriteria.Value.State,
					Controller = this,
					Id = "txtState",
					Name = "txtState",
					HelpText = stringValueWrapper,
					Title = stringValueWrapper,
					Value = Model.SearchCriteria.Value.State,
					MaxLength = (int?)100
				};
			
			var identifier_txtState = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State);
			identifier_txtState.Name = "txtState";					
			Model.SearchCriteria.Value.State.NodeId = identifier_txtState;
			identifier_txtState.Label = new StringValueWrapper("Contract State");

					var StateLabel = new MVCViewLabel("AlriTo.Financial.SalesContractIntegrationBulkAction.txtState")
					{
							Id="StateLabel", 
							Controller = this, 
							Text = identifier_txtState.Label
					};
			_txtState.AssociatedLabel = StateLabel;

			ViewData["txtState"] = _txtState;

           }

		}
		#endregion Element _txtState

		#region Element _dtmbCreatedFrom


		public virtual void InitializeCreatedFromElement()
		{
           if(_dtmbCreatedFrom == null)
           {

			// Unlike the text boxes, this wrapper carries the caption, so HelpText and Title both
			// show "Created From"; the label gets a separate wrapper with the same words.
			var stringValueWrapper = new StringValueWrapper("Created From");
			
			
				// No MaxLength is set on the date box.
				_dtmbCreatedFrom = new MVCViewDateTimeBox("AlriTo.Financial.SalesContractIntegrationBulkAction.dtmbCreatedFrom")
				{
					ValueNode = () => Model.SearchCriteria.Value.CreatedFrom,
					Controller = this,
					Id = "dtmbCreatedFrom",
					Name = "dtmbCreatedFrom",
					HelpText = stringValueWrapper,
					Title = stringValueWrapper,
					Value = Model.SearchCriteria.Value.CreatedFrom
				};
			// ValidateWorkingHours is called once here with the element and the key
			// "Model_SearchCriteria_CreatedFrom", before the NodeId below is assigned; the result
			// at this moment is what gets wrapped.
			_dtmbCreatedFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbCreatedFrom, "Model_SearchCriteria_CreatedFrom"));			
			var identifier_dtmbCreatedFrom = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreatedFrom);
			identifier_dtmbCreatedFrom.Name = "dtmbCreatedFrom";					
			Model.SearchCriteria.Value.CreatedFrom.NodeId = identifier_dtmbCreatedFrom;
			identifier_dtmbCreatedFrom.Label = new StringValueWrapper("Created From");

					var CreatedFromLabel = new MVCViewLabel("AlriTo.Financial.SalesContractIntegrationBulkAction.dtmbCreatedFrom")
					{
							Id="CreatedFromLabel", 
							Controller = this, 
							Text = identifier_dtmbCreatedFrom.Label
					};
			_dtmbCreatedFrom.AssociatedLabel = CreatedFromLabel;

			// Published under the key "dtmbCreatedFrom", matching the element's Id and Name like
			// the other elements.
			ViewData["dtmbCreatedFrom"] = _dtmbCreatedFrom;

           }

		}
		#endregion Element _dtmbCreatedFrom
	}
}
