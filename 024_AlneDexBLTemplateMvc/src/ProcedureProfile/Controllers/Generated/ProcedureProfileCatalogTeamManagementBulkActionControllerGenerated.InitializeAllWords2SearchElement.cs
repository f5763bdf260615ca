/*
 * Lazily builds four search text boxes, each with a label, and binds them to fields of
 * Model.SearchCriteria for the bulk action screen. Each method checks its backing field first, so
 * only the first call builds anything and later calls reuse that element. When a box is built, the
 * method binds it to a model node, stores it in the field, and creates a node identifier that it
 * assigns back to the node's NodeId. It then attaches a label that shares the identifier's Label
 * wrapper and publishes the box in ViewData under its name. Both AllWords2Search boxes bind the
 * same model node.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementBulkActionModel>
    {
		/// <summary>
		/// Does nothing once _txtAllWords2Search is set, so the box and its ViewData entry are
		/// created at most once per controller instance.
		/// </summary>
		public virtual void InitializeAllWords2SearchElement()
		{
			if (_txtAllWords2Search == null)
			{
					// One empty wrapper is shared by HelpText and Title, so both start blank and
					// refer to the same object.
					IValueWrapper<String> defaultValue = new StringValueWrapper("");
					MVCViewTextBox txtAllWords2Search;
					MVCViewLabel lbltxtAllWords2Search;
			
					
					txtAllWords2Search = new MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.txtAllWords2Search")
					{
						Controller = this,
						Id = "txtAllWords2Search",
						Name = "txtAllWords2Search",
						ValueNode = () =>  Model.SearchCriteria.Value.AllWords2Search,
						HelpText = defaultValue,
						Title = defaultValue,
						Value = Model.SearchCriteria.Value.AllWords2Search,
						MaxLength = 80,
					};
					_txtAllWords2Search = txtAllWords2Search;
					MVCViewElementNodeIdentifier txtAllWords2SearchLabel = null;
					txtAllWords2SearchLabel = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
					txtAllWords2SearchLabel.Name = "txtAllWords2Search";
					
					// Links the model node back to this identifier;
					// InitializeAllWords2SearchAdvancedElement assigns NodeId on the same node, so
					// whichever of the two runs later leaves its identifier here.
					Model.SearchCriteria.Value.AllWords2Search.NodeId = txtAllWords2SearchLabel;
					txtAllWords2SearchLabel.Label = new StringValueWrapper("...all these words");
					
					// Text receives the identifier's Label wrapper itself rather than a new
					// wrapper, so the label shows "...all these words".
					lbltxtAllWords2Search = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.txtAllWords2Search") { Id = "AllWords2SearchLabel", Controller = this, Text = txtAllWords2SearchLabel.Label };
					txtAllWords2Search.AssociatedLabel = lbltxtAllWords2Search;
					// The ViewData key equals the box's Id and Name, which is how the view can
					// look the element up.
					ViewData["txtAllWords2Search"] = _txtAllWords2Search;
					
					// Pressing Enter in this box fires a form trigger aimed at the element id that
					// GetId returns for "btnGoButton". Among the shown boxes, only this one gets
					// that trigger.
					txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger((GetId("btnGoButton"))));
			}
		}
		/// <summary>
		/// Builds a second box, with its own Id, field and ViewData key, over the same
		/// AllWords2Search criterion, limited to 80 characters like the first.
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement()
		{
			if (_txtAllWords2SearchAdvanced == null)
			{
					IValueWrapper<String> defaultValue = new StringValueWrapper("");
					MVCViewTextBox txtAllWords2SearchAdvanced;
					MVCViewLabel lbltxtAllWords2SearchAdvanced;
			
					
					txtAllWords2SearchAdvanced = new MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.txtAllWords2SearchAdvanced")
					{
						Controller = this,
						Id = "txtAllWords2SearchAdvanced",
						Name = "txtAllWords2SearchAdvanced",
						ValueNode = () =>  Model.SearchCriteria.Value.AllWords2Search,
						HelpText = defaultValue,
						Title = defaultValue,
						Value = Model.SearchCriteria.Value.AllWords2Search,
						MaxLength = 80,
					};
					_txtAllWords2SearchAdvanced = txtAllWords2SearchAdvanced;
					MVCViewElementNodeIdentifier txtAllWords2SearchAdvancedLabel = null;
					txtAllWords2SearchAdvancedLabel = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
					txtAllWords2SearchAdvancedLabel.Name = "txtAllWords2SearchAdvanced";
					
					// Overwrites any NodeId that InitializeAllWords2SearchElement set earlier on
					// this shared node, and the reverse happens if that method runs after this
					// one.
					Model.SearchCriteria.Value.AllWords2Search.NodeId = txtAllWords2SearchAdvancedLabel;
					txtAllWords2SearchAdvancedLabel.Label = new StringValueWrapper("...all these words");
					
					lbltxtAllWords2SearchAdvanced = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.txtAllWords2SearchAdvanced") { Id = "AllWords2SearchAdvancedLabel", Controller = this, Text = txtAllWords2SearchAdvancedLabel.Label };
					txtAllWords2SearchAdvanced.AssociatedLabel = lbltxtAllWords2SearchAdvanced;
					ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
					
			}
		}
		/// <summary>
		/// Builds the Name criterion box with the same pattern and a 100 character limit; it adds
		/// no key trigger.
		/// </summary>
		public virtual void InitializeNameElement()
		{
			if (_txtName == null)
			{
					IValueWrapper<String> defaultValue = new StringValueWrapper("");
					MVCViewTextBox txtName;
					MVCViewLabel lbltxtName;
			
					
					txtName = new MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.txtName")
					{
						Controller = this,
						Id = "txtName",
						Name = "txtName",
						ValueNode = () =>  Model.SearchCriteria.Value.Name,
						HelpText = defaultValue,
						Title = defaultValue,
						Value = Model.SearchCriteria.Value.Name,
						MaxLength = 100,
					};
					_txtName = txtName;
					MVCViewElementNodeIdentifier txtNameLabel = null;
					txtNameLabel = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name);
					txtNameLabel.Name = "txtName";
					
					Model.SearchCriteria.Value.Name.NodeId = txtNameLabel;
					txtNameLabel.Label = new StringValueWrapper("Name");
					
					// This label's key uses the ProcedureProfileCatalogTeamManagement prefix,
					// while the text box key uses the
					// ProcedureProfileCatalogTeamManagementBulkAction prefix.
					lbltxtName = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.txtName") { Id = "NameLabel", Controller = this, Text = txtNameLabel.Label };
					txtName.AssociatedLabel = lbltxtName;
					ViewData["txtName"] = _txtName;
					
			}
		}
		/// <summary>
		/// Builds the Description criterion box in the same way as the Name box, also limited to
		/// 100 characters and without a key trigger.
		/// </summary>
		public virtual void InitializeDescriptionElement()
		{
			if (_txtDescription == null)
			{
					IValueWrapper<String> defaultValue = new StringValueWrapper("");
					MVCViewTextBox txtDescription;
					MVCViewLabel lbltxtDescription;
			
					
					txtDescription = new MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.txtDescription")
					{
						Controller = this,
						Id = "txtDescription",
						Name = "txtDescription",
						ValueNode = () =>  Model.SearchCriteria.Value.Description,
						HelpText = defaultValue,
						Title = defaultValue,
						Value = Model.SearchCriteria.Value.Description,
						MaxLength = 100,
					};
					_txtDescription = txtDescription;
					MVCViewElementNodeIdentifier txtDescriptionLabel = null;
					txtDescriptionLabel = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Description);
					txtDescriptionLabel.Name = "txtDescription";
					
					Model.SearchCriteria.Value.Description.NodeId = txtDescriptionLabel;
					txtDescriptionLabel.Label = new StringValueWrapper("Description");
					
					// Like the Name label, this key uses the ProcedureProfileCatalogTeamManagement
					// prefix rather than the text box's BulkAction prefix.
					lbltxtDescription = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.txtDescription") { Id = "DescriptionLabel", Controller = this, Text = txtDescriptionLabel.Label };
					txtDescription.AssociatedLabel = lbltxtDescription;
					ViewData["txtDescription"] = _txtDescription;
					
			}
		}
	}
}
