/*
 * Builds, on demand, part of the view element tree for the disabilities table of the user display
 * page: rows four to six, their label, field and validation cells, and the label and yes/no radio
 * groups inside them. Each Initialize method creates its element only while its backing field is
 * null, sets its Id, CSS class and parent, then calls its children's initializers and adds the
 * fields they fill to its own collection. Row methods assign their own field before calling cell
 * initializers, so each cell's ParentElement points at a built row. Radio groups also attach an
 * identifier to the bound model node when that node exists and is enabled.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DAL;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Mvc.ViewElements;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.CommonLibrary.MvcLib.Security.Authorization;



namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase<UserDisplayModel>
	{
		/// <summary>
		/// Builds the field cell of row four; once the field is set, later calls do nothing.
		/// ParentElement is read from the row-four field at the moment of the call, so that row
		/// should be assigned first or the cell gets a null parent.
		/// </summary>
		public virtual void InitializeDisabilitiesTableDisabilitiesRow4Cell2Element()
		{
			if (_divDisabilitiesTblTableDisabilitiesTrRow4TdCell2 == null)
			{
				_divDisabilitiesTblTableDisabilitiesTrRow4TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,Id = @"divDisabilities_tblTableDisabilities_trRow4_tdCell2"
					,CssClass = @"Field"
					,ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow4
				};
				// The collection is created before the child initializer runs so the Add below has
				// a target; the initializer must run before Add because Add reads the field it
				// fills.
				_divDisabilitiesTblTableDisabilitiesTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				//Create the child elements
				InitializeMultipleFieldElement();
				_divDisabilitiesTblTableDisabilitiesTrRow4TdCell2.ChildElements.Add(_rdbgMultipleField);
			}			
		}
		
		/// <summary>
		/// Builds the yes/no radio group bound to the Multiple node of the displayed user's
		/// disabilities.
		/// </summary>
		public virtual void InitializeMultipleFieldElement()
		{
			if (_rdbgMultipleField == null)
			{
				// One wrapper instance serves as both help text and title.
				StringValueWrapper multipleFieldSubtext = new StringValueWrapper(@"");
				_rdbgMultipleField = new MVCViewRadioButtonGroup(@"Community.Users.UserDisplay.rdbgMultipleFieldFalseText")
				{
					Controller = this,Id = @"rdbgMultipleField"
					,Name = @"rdbgMultipleField"
					,ValueNode = () => Model.UserToDisplay.Value.Disabilities.Value.Multiple
					,CssClass = @"Width50"
					,ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow4TdCell2
					,HelpText = multipleFieldSubtext
					,Title = multipleFieldSubtext
				};				
				// Unlike ValueNode, the node passed here is read once, now. The creator gets the
				// literal Yes and No texts together with the resource keys for the true and false
				// captions.
				_rdbgMultipleField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgMultipleField, Model.UserToDisplay.Value.Disabilities.Value.Multiple, new StringValueWrapper(@"Yes"), new StringValueWrapper(@"No"), @"Community.Users.UserDisplay.rdbgMultipleFieldTrueText", @"Community.Users.UserDisplay.rdbgMultipleFieldFalseText");
				//Let the multipleField parent enable itself
				if (Model.UserToDisplay.HasValue && Model.UserToDisplay.Value.Disabilities.HasValue && Model.UserToDisplay.Value.Disabilities.Value.Multiple != null && Model.UserToDisplay.Value.Disabilities.Value.Multiple.IsEnabled)
				{
					MVCViewElementNodeIdentifier multipleFieldNodeId = new MVCViewElementNodeIdentifier(Model.UserToDisplay.Value.Disabilities.Value.Multiple);
					// The identifier's Name matches the group's Name, which ties the model node to
					// this element.
					multipleFieldNodeId.Name = "rdbgMultipleField";
					((NodeBase)Model.UserToDisplay.Value.Disabilities.Value.Multiple).NodeId = multipleFieldNodeId;
				}
			}			
		}
		
		/// <summary>
		/// Validation cell of row four; no child collection is created, so it holds no children.
		/// </summary>
		public virtual void InitializeDisabilitiesTableDisabilitiesRow4Cell3Element()
		{
			if (_divDisabilitiesTblTableDisabilitiesTrRow4TdCell3 == null)
			{
				_divDisabilitiesTblTableDisabilitiesTrRow4TdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,Id = @"divDisabilities_tblTableDisabilities_trRow4_tdCell3"
					,CssClass = @"Validation"
					,ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow4
				};
			}			
		}
		
		/// <summary>
		/// Row five is assigned to its field before any cell is built, so the cells' ParentElement
		/// reads a non-null row. Cells are added in the order label, field, validation.
		/// </summary>
		public virtual void InitializeDisabilitiesTableDisabilitiesRow5Element()
		{
			if (_divDisabilitiesTblTableDisabilitiesTrRow5 == null)
			{
				_divDisabilitiesTblTableDisabilitiesTrRow5 = new MVCViewTableRow(null)
				{
					Controller = this,Id = @"divDisabilities_tblTableDisabilities_trRow5"
					,ParentElement = _divDisabilitiesTblTableDisabilities
				};
				_divDisabilitiesTblTableDisabilitiesTrRow5.Cells = new MVCViewTableCellCollection();
				//Create the child elements
				InitializeDisabilitiesTableDisabilitiesRow5Cell1Element();
				_divDisabilitiesTblTableDisabilitiesTrRow5.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow5TdCell1);
				InitializeDisabilitiesTableDisabilitiesRow5Cell2Element();
				_divDisabilitiesTblTableDisabilitiesTrRow5.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow5TdCell2);
				InitializeDisabilitiesTableDisabilitiesRow5Cell3Element();
				_divDisabilitiesTblTableDisabilitiesTrRow5.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow5TdCell3);
			}			
		}
		
		/// <summary>
		/// Label cell of row five, holding the Psychosocial label.
		/// </summary>
		public virtual void InitializeDisabilitiesTableDisabilitiesRow5Cell1Element()
		{
			if (_divDisabilitiesTblTableDisabilitiesTrRow5TdCell1 == null)
			{
				_divDisabilitiesTblTableDisabilitiesTrRow5TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,Id = @"divDisabilities_tblTableDisabilities_trRow5_tdCell1"
					,CssClass = @"Label"
					,ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow5
				};
				// The label initializer must run before Add, since Add reads the label field it
				// fills.
				_divDisabilitiesTblTableDisabilitiesTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				//Create the child elements
				InitializePsychosocialElement();
				_divDisabilitiesTblTableDisabilitiesTrRow5TdCell1.ChildElements.Add(_lblPsychosocial);
			}			
		}
		
		/// <summary>
		/// Builds the Psychosocial label; one wrapper supplies its help text, title and text.
		/// </summary>
		public virtual void InitializePsychosocialElement()
		{
			if (_lblPsychosocial == null)
			{
				StringValueWrapper expressionPsychosocualMessageValueWrapper = new StringValueWrapper(@"Psychosocial");
				_lblPsychosocial = new MVCViewLabel(@"Community.Users.UserDisplay.lblPsychosocial")
				{
					Controller = this, Id = "lblPsychosocial"
					, ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow5TdCell1
					,HelpText = expressionPsychosocualMessageValueWrapper
					,Title = expressionPsychosocualMessageValueWrapper
					,Text = expressionPsychosocualMessageValueWrapper					
				};
				// Only a format wrapper produces the data-sentencevalues attribute; any other Text
				// type leaves Attributes unchanged.
				if(_lblPsychosocial.Text is StringFormatValueWrapper)
				{					
					//We have the string formatting, we should build our attribute wtih the formatVauesList
					List<object> formatArgumentsObject = new List<object>();
					StringFormatValueWrapper expressionTextAsFormat = (_lblPsychosocial.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<String> formattedValue in expressionTextAsFormat.Values)
					{
						// Each format value becomes an object with an empty Name; a value whose
						// HasValue is false contributes String.Empty. For example, two values "A"
						// and "B" yield two entries, in that order, with Values "A" and "B".
						formatArgumentsObject.Add(new {Name = String.Empty, Value = formattedValue.HasValue? formattedValue.Value : String.Empty});
					}
					// The list is serialized through the library's helper for HTML attributes and
					// stored on the label.
					_lblPsychosocial.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatArgumentsObject);
				}			
			}			
		}
		
		/// <summary>
		/// Field cell of row five; its parent is read from the row-five field, which the row method
		/// sets before calling here.
		/// </summary>
		public virtual void InitializeDisabilitiesTableDisabilitiesRow5Cell2Element()
		{
			if (_divDisabilitiesTblTableDisabilitiesTrRow5TdCell2 == null)
			{
				_divDisabilitiesTblTableDisabilitiesTrRow5TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,Id = @"divDisabilities_tblTableDisabilities_trRow5_tdCell2"
					,CssClass = @"Field"
					,ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow5
				};
				_divDisabilitiesTblTableDisabilitiesTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				//Create the child elements
				InitializePsychosocialFieldElement();
				_divDisabilitiesTblTableDisabilitiesTrRow5TdCell2.ChildElements.Add(_rdbgPsychosocialField);
			}			
		}
		
		/// <summary>
		/// Builds the yes/no radio group bound to the Psychosocial node, following the same steps
		/// as the Multiple group.
		/// </summary>
		public virtual void InitializePsychosocialFieldElement()
		{
			if (_rdbgPsychosocialField == null)
			{
				StringValueWrapper psychosocialFieldSubtext = new StringValueWrapper(@"");
				_rdbgPsychosocialField = new MVCViewRadioButtonGroup(@"Community.Users.UserDisplay.rdbgPsychosocialFieldFalseText")
				{
					Controller = this,Id = @"rdbgPsychosocialField"
					,Name = @"rdbgPsychosocialField"
					,ValueNode = () => Model.UserToDisplay.Value.Disabilities.Value.Psychosocial
					,CssClass = @"Width50"
					,ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow5TdCell2
					,HelpText = psychosocialFieldSubtext
					,Title = psychosocialFieldSubtext
				};				
				// The node is read once here, not through the lambda, and the creator gets the Yes
				// and No texts and the true and false resource keys.
				_rdbgPsychosocialField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgPsychosocialField, Model.UserToDisplay.Value.Disabilities.Value.Psychosocial, new StringValueWrapper(@"Yes"), new StringValueWrapper(@"No"), @"Community.Users.UserDisplay.rdbgPsychosocialFieldTrueText", @"Community.Users.UserDisplay.rdbgPsychosocialFieldFalseText");
				//Let the psychosocialField parent enable itself
				if (Model.UserToDisplay.HasValue && Model.UserToDisplay.Value.Disabilities.HasValue && Model.UserToDisplay.Value.Disabilities.Value.Psychosocial != null && Model.UserToDisplay.Value.Disabilities.Value.Psychosocial.IsEnabled)
				{
					MVCViewElementNodeIdentifier psychosocialFieldNodeId = new MVCViewElementNodeIdentifier(Model.UserToDisplay.Value.Disabilities.Value.Psychosocial);
					// The Name equals the group's Name, which links the model node to this
					// element.
					psychosocialFieldNodeId.Name = "rdbgPsychosocialField";
					((NodeBase)Model.UserToDisplay.Value.Disabilities.Value.Psychosocial).NodeId = psychosocialFieldNodeId;
				}
			}			
		}
		
		/// <summary>
		/// Validation cell of row five; it has no children.
		/// </summary>
		public virtual void InitializeDisabilitiesTableDisabilitiesRow5Cell3Element()
		{
			if (_divDisabilitiesTblTableDisabilitiesTrRow5TdCell3 == null)
			{
				_divDisabilitiesTblTableDisabilitiesTrRow5TdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,Id = @"divDisabilities_tblTableDisabilities_trRow5_tdCell3"
					,CssClass = @"Validation"
					,ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow5
				};
			}			
		}
		
		/// <summary>
		/// Row six, built the same way as row five: the field is assigned first, then the three
		/// cells are created and added in order.
		/// </summary>
		public virtual void InitializeDisabilitiesTableDisabilitiesRow6Element()
		{
			if (_divDisabilitiesTblTableDisabilitiesTrRow6 == null)
			{
				_divDisabilitiesTblTableDisabilitiesTrRow6 = new MVCViewTableRow(null)
				{
					Controller = this,Id = @"divDisabilities_tblTableDisabilities_trRow6"
					,ParentElement = _divDisabilitiesTblTableDisabilities
				};
				_divDisabilitiesTblTableDisabilitiesTrRow6.Cells = new MVCViewTableCellCollection();
				//Create the child elements
				InitializeDisabilitiesTableDisabilitiesRow6Cell1Element();
				_divDisabilitiesTblTableDisabilitiesTrRow6.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow6TdCell1);
				InitializeDisabilitiesTableDisabilitiesRow6Cell2Element();
				_divDisabilitiesTblTableDisabilitiesTrRow6.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow6TdCell2);
				InitializeDisabilitiesTableDisabilitiesRow6Cell3Element();
				_divDisabilitiesTblTableDisabilitiesTrRow6.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow6TdCell3);
			}			
		}
		
		/// <summary>
		/// Label cell of row six. InitializeDeafblindnessElement must fill _lblDeafblindness before
		/// the Add below reads it.
		/// </summary>
		public virtual void InitializeDisabilitiesTableDisabilitiesRow6Cell1Element()
		{
			if (_divDisabilitiesTblTableDisabilitiesTrRow6TdCell1 == null)
			{
				_divDisabilitiesTblTableDisabilitiesTrRow6TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,Id = @"divDisabilities_tblTableDisabilities_trRow6_tdCell1"
					,CssClass = @"Label"
					,ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow6
				};
				_divDisabilitiesTblTableDisabilitiesTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				//Create the child elements
				InitializeDeafblindnessElement();
				_divDisabilitiesTblTableDisabilitiesTrRow6TdCell1.ChildElements.Add(_lblDeafblindness);
			}			
		}
		
	}
}
