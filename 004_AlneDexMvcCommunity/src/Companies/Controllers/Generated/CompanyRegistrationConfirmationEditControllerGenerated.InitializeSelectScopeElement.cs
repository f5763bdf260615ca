/*
 * Lazily builds part of the company registration confirmation edit screen's view tree: two
 * add/remove list boxes bound to the model's scope id and want-to-do id collections, the table
 * rows and cells that hold the want-to-do label and list, and a field set that holds an HTML code
 * table. Each Initialize method creates its element only while its backing field is null, so
 * repeated calls reuse the first instance. A container method stores its own field before calling
 * its child's initializer, which lets the child read that field as its ParentElement; it then adds
 * the child to its Cells or ChildElements. Each list's ValueNode is a lambda, so the bound model
 * node is read when the element uses it rather than when it is built.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	using System;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Binders;
	using Fenlalio.CommonLibrary.MvcBase.Models;
	using Fenlalio.CommonLibrary.MvcLib.Events;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.TreeModelVisitors;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlneDex.Mvc.Community.Companies.Models;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MetaModels.Contracts;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.Interfaces;
	using AlneDex.Mvc.Community.Companies.Models.Generated;
	using AlneDex.CommonBusiness.Mvc.Controllers;
	
	public abstract partial class CompanyRegistrationConfirmationEditControllerGenerated : CommunityControllerBase<CompanyRegistrationConfirmationEditModel>
	{
		
		
		
		
		
		
		
		
		
		
		
		
		/// <summary>
		/// Builds the scope list box once, with one option per entry in Model.Scopes; its parent is
		/// read from the select-cell field as it stands at this moment, so that cell must be
		/// assigned first to be linked.
		/// </summary>
		public virtual void InitializeSelectScopeElement()
		{
			if ((this._arlSelectScope == null))
			{
				StringValueWrapper altAndTooltipText = new StringValueWrapper("");
				this._arlSelectScope = new MVCViewAddRemoveList("Community.Companies.CompanyRegistrationConfirmationEdit.arlSelectScope") {
						Controller = this,
						Id = "arlSelectScope",
						Name = "arlSelectScope",
						ValueNode = () => this.Model.CompRegConf.Value.ScopesIds,
						CssClass = "MVCViewListBox",
						ParentElement = this._trCompanyScopeRowSelectTdCell1,
						HelpText = altAndTooltipText,
						Title = altAndTooltipText,
						ItemCreator = new MVCViewOptionValueNodeCollectionCreator<CompanyTypeScopeModelValueNode, CompanyTypeScopeModel>(this.Model.Scopes, new MVCViewOptionValueNodeCreator<CompanyTypeScopeModelValueNode, CompanyTypeScopeModel>(((item) => 
						{
							// Selected is true only when ScopesIds has a value and some id in it
							// equals this scope's Id; the HasValue check short-circuits, so Exists
							// never runs on an empty node. Example: ids {3, 7} and an item with Id
							// 7 give Selected true, and an item with Id 5 gives false.
							return new MVCViewOption() {
									Text = item.Value.Scope,
									Value = item.Value.Id,
									Selected = (this.Model.CompRegConf.Value.ScopesIds.HasValue && this.Model.CompRegConf.Value.ScopesIds.Value.Exists(((inNode) => 
									{
										// Each stored id node is unwrapped twice and compared with
										// Equals against the item's unwrapped Id.
										return inNode.Value.Value.Equals(item.Value.Id.Value);
									})))};
						})))
						};
				MVCViewElementNodeIdentifier scopesNodeIdentifierName;
				scopesNodeIdentifierName = null;
				// The identifier wraps the ScopesIds node and gets the same name as the list's
				// Name, then is stored back on the node as its NodeId, so the model node and the
				// form field share one name.
				scopesNodeIdentifierName = new MVCViewElementNodeIdentifier(this.Model.CompRegConf.Value.ScopesIds);
				scopesNodeIdentifierName.Name = "arlSelectScope";
				this.Model.CompRegConf.Value.ScopesIds.NodeId = scopesNodeIdentifierName;
				// The label reuses the list's sentence code, and its text comes from the
				// identifier's Label instead of a literal.
				MVCViewLabel labelElement = new MVCViewLabel("Community.Companies.CompanyRegistrationConfirmationEdit.arlSelectScope") {
						Id = "SelectScopeLabel",
						Controller = this,
						Text = scopesNodeIdentifierName.Label
					};
				this._arlSelectScope.AssociatedLabel = labelElement;
			}
		}
		
		/// <summary>
		/// The row field is set before the cell initializer runs so that the new cell's
		/// ParentElement points at this row.
		/// </summary>
		public virtual void InitializeWantToDORowLabelElement()
		{
			if ((this._trWantToDORowLabel == null))
			{
				this._trWantToDORowLabel = new MVCViewTableRow() {
						Controller = this,
						Id = "trWantToDORowLabel",
						ParentElement = this._fdsCompRegConfContentItemConfigurationP2GenTblHeaderTableConfiguration,
						Cells = new MVCViewTableCellCollection()};
				// If the cell field was already set, this call creates nothing and the existing
				// cell is added to the fresh row.
				this.InitializeWantToDORowLabelCell1Element();
				this._trWantToDORowLabel.Cells.Add(this._trWantToDORowLabelTdCell1);
			}
		}
		
		public virtual void InitializeWantToDORowLabelCell1Element()
		{
			if ((this._trWantToDORowLabelTdCell1 == null))
			{
				this._trWantToDORowLabelTdCell1 = new MVCViewTableCell() {
						Controller = this,
						Id = "trWantToDORowLabel_tdCell1",
						ParentElement = this._trWantToDORowLabel,
						ChildElements = new MVCViewElementCollection<MVCViewElement>()};
				this.InitializeCompRegConfContentItemWantToDOGenElement();
				this._trWantToDORowLabelTdCell1.ChildElements.Add(this._lblCompRegConfContentItemWantToDOGen);
			}
		}
		
		public virtual void InitializeCompRegConfContentItemWantToDOGenElement()
		{
			if ((this._lblCompRegConfContentItemWantToDOGen == null))
			{
				// One wrapper serves as help text, title and visible text; AssociatedElementId
				// ties the label to the want-to-do list's Id.
				StringValueWrapper altAndTooltipText = new StringValueWrapper("What they want to do? Selection:");
				this._lblCompRegConfContentItemWantToDOGen = new MVCViewLabel("Community.Companies.CompanyRegistrationConfirmationEdit.lblCompRegConfContentItemWantToDOGen") {
						Controller = this,
						Id = "lblCompRegConfContentItemWantToDOGen",
						CssClass = "pull-left UpperCase Bold",
						ParentElement = this._trWantToDORowLabelTdCell1,
						HelpText = altAndTooltipText,
						Title = altAndTooltipText,
						Text = altAndTooltipText,
						AssociatedElementId = "arlWhatTheyWantToDo"};
				// This branch runs only when Text is a format wrapper; each of its values becomes
				// an entry with an empty Key and the value's text, or an empty string when it has
				// none, and the list is serialized into the data-sentencevalues attribute.
				// Example: values "A" and one without a value give
				// [{Key:"",Value:"A"},{Key:"",Value:""}].
				if ((this._lblCompRegConfContentItemWantToDOGen.Text is StringFormatValueWrapper))
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper textValue = (this._lblCompRegConfContentItemWantToDOGen.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> item in textValue.Values)
					{
						sentenceValues.Add(new {
								Key = string.Empty,
								Value = (item.HasValue ? item.Value : string.Empty)});
					}
					this._lblCompRegConfContentItemWantToDOGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		
		/// <summary>
		/// Builds the row for the want-to-do list in the same configuration table as the label row,
		/// storing the field before building its cell.
		/// </summary>
		public virtual void InitializeWantToDORowSelectElement()
		{
			if ((this._trWantToDORowSelect == null))
			{
				this._trWantToDORowSelect = new MVCViewTableRow() {
						Controller = this,
						Id = "trWantToDORowSelect",
						ParentElement = this._fdsCompRegConfContentItemConfigurationP2GenTblHeaderTableConfiguration,
						Cells = new MVCViewTableCellCollection()};
				this.InitializeWantToDORowSelectCell1Element();
				this._trWantToDORowSelect.Cells.Add(this._trWantToDORowSelectTdCell1);
			}
		}
		
		/// <summary>
		/// The cell is stored before the list is initialized, so the list's ParentElement reads
		/// this cell.
		/// </summary>
		public virtual void InitializeWantToDORowSelectCell1Element()
		{
			if ((this._trWantToDORowSelectTdCell1 == null))
			{
				this._trWantToDORowSelectTdCell1 = new MVCViewTableCell() {
						Controller = this,
						Id = "trWantToDORowSelect_tdCell1",
						ParentElement = this._trWantToDORowSelect,
						ChildElements = new MVCViewElementCollection<MVCViewElement>()};
				this.InitializeWhatTheyWantToDoElement();
				this._trWantToDORowSelectTdCell1.ChildElements.Add(this._arlWhatTheyWantToDo);
			}
		}
		
		/// <summary>
		/// Same pattern as the scope list, but the options come from Model.WantToDOType and
		/// selection is checked against WantToDOsIds.
		/// </summary>
		public virtual void InitializeWhatTheyWantToDoElement()
		{
			if ((this._arlWhatTheyWantToDo == null))
			{
				StringValueWrapper altAndTooltipText = new StringValueWrapper("");
				this._arlWhatTheyWantToDo = new MVCViewAddRemoveList("Community.Companies.CompanyRegistrationConfirmationEdit.arlWhatTheyWantToDo") {
						Controller = this,
						Id = "arlWhatTheyWantToDo",
						Name = "arlWhatTheyWantToDo",
						ValueNode = () => this.Model.CompRegConf.Value.WantToDOsIds,
						CssClass = "MVCViewListBox",
						ParentElement = this._trWantToDORowSelectTdCell1,
						HelpText = altAndTooltipText,
						Title = altAndTooltipText,
						ItemCreator = new MVCViewOptionValueNodeCollectionCreator<CompanyTypeWantToDOModelValueNode, CompanyTypeWantToDOModel>(this.Model.WantToDOType, new MVCViewOptionValueNodeCreator<CompanyTypeWantToDOModelValueNode, CompanyTypeWantToDOModel>(((item) => 
						{
							return new MVCViewOption() {
									Text = item.Value.WantToDO,
									Value = item.Value.Id,
									Selected = (this.Model.CompRegConf.Value.WantToDOsIds.HasValue && this.Model.CompRegConf.Value.WantToDOsIds.Value.Exists(((inNode) => 
									{
										return inNode.Value.Value.Equals(item.Value.Id.Value);
									})))};
						})))
						};
				MVCViewElementNodeIdentifier wantToDOsNodeIdentifierName;
				wantToDOsNodeIdentifierName = null;
				// The identifier is named after the list's Name so the WantToDOsIds node carries
				// the form field's name as its NodeId.
				wantToDOsNodeIdentifierName = new MVCViewElementNodeIdentifier(this.Model.CompRegConf.Value.WantToDOsIds);
				wantToDOsNodeIdentifierName.Name = "arlWhatTheyWantToDo";
				this.Model.CompRegConf.Value.WantToDOsIds.NodeId = wantToDOsNodeIdentifierName;
				// The label's text is taken from the identifier's Label and attached to the list
				// as its AssociatedLabel.
				MVCViewLabel labelElement = new MVCViewLabel("Community.Companies.CompanyRegistrationConfirmationEdit.arlWhatTheyWantToDo") {
						Id = "WhatTheyWantToDoLabel",
						Controller = this,
						Text = wantToDOsNodeIdentifierName.Label
					};
				this._arlWhatTheyWantToDo.AssociatedLabel = labelElement;
			}
		}
		
		/// <summary>
		/// Builds the definition field set once, using the same text for help, title and legend,
		/// plus a sentence code for its help text; it then initializes the HTML code table and adds
		/// it as a child.
		/// </summary>
		public virtual void InitializeCompRegConfContentItemDefinitionP2GenElement()
		{
			if ((this._fdsCompRegConfContentItemDefinitionP2Gen == null))
			{
				StringValueWrapper altAndTooltipText = new StringValueWrapper("Company Registration Confirmation Definition");
				this._fdsCompRegConfContentItemDefinitionP2Gen = new MVCViewFieldSet("Community.Companies.CompanyRegistrationConfirmationEdit.fdsCompRegConfContentItemDefinitionP2Gen") {
						Controller = this,
						Id = "fdsCompRegConfContentItemDefinitionP2Gen",
						ParentElement = this._trCompRegConfContentItemRowTdCell1,
						HelpText = altAndTooltipText,
						Title = altAndTooltipText,
						Legend = altAndTooltipText,
						SentenceCode = "Community.Companies.CompanyRegistrationConfirmationEdit.fdsCompRegConfContentItemDefinitionP2Gen.ScreenElementHelpText",
						ChildElements = new MVCViewElementCollection<MVCViewElement>()};
				this.InitializeCompRegConfHTMLCodeTableElement();
				this._fdsCompRegConfContentItemDefinitionP2Gen.ChildElements.Add(this._tblCompRegConfHTMLCodeTable);
			}
		}
	}
}
