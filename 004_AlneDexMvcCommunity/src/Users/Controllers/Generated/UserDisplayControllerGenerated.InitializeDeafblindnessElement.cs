/*
 * Builds, on demand, view elements for part of the UserDisplay page: rows six and seven of the
 * disabilities table, each with a label cell, a yes/no radio group cell and a validation cell,
 * plus row twelve of the user information section table. Every initializer first checks its
 * backing field for null, so each element is created once and later calls do nothing. A row
 * initializer creates its cells in order and adds them to its Cells collection, and a cell
 * initializer creates its child and adds it to ChildElements. Parents must exist before children
 * are built, because each child reads its parent field into ParentElement when it is constructed.
 * The radio group initializers also tag the matching model node with an identifier named after the
 * group.
 */
using System;
using System.Collections.Generic;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Common.Resources;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// Represents the UserDisplay controller 
	/// </summary>
	public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase<UserDisplayModel>
	{
		#region Elements.Deafblindness Components

		/// <summary>
		/// Single initialize method for Lbl Deafblindness
		/// </summary>
		public virtual void InitializeDeafblindnessElement()
		{
			// The null guard makes the method idempotent; a second call keeps the first label and
			// its ParentElement, even if that parent was still null on the first call.
			if (_lblDeafblindness == null)
			{
				// One wrapper instance serves as help text, title and visible text, so all three
				// show the same string.
				var labelText = new StringValueWrapper("Deafblindness");
				// The string passed to the constructor is a resource-style key, separate from the
				// Id, which is the short element id.
				_lblDeafblindness = new MVCViewLabel("Community.Users.UserDisplay.lblDeafblindness")
				{
					Controller = this,
					Id = "lblDeafblindness",
					ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow6TdCell1,
					HelpText = labelText,
					Title = labelText,
					Text = labelText,
				};
				// The sentence-values attribute is written only when the label text is a format
				// wrapper; for any other wrapper type the label gets no data-sentencevalues
				// attribute.
				if (_lblDeafblindness.Text is StringFormatValueWrapper)
				{
					var _sentenceValues = new List<object>();
					StringFormatValueWrapper _text = _lblDeafblindness.Text as StringFormatValueWrapper;
					// Each word becomes one entry with an empty Source; a word without a value is
					// stored as an empty string, so the list always has one entry per word. For
					// example, two words where only the first has the value "A" give entries with
					// Values "A" and "".
					foreach (var _wordWrapper in _text.Values)
					{
						_sentenceValues.Add(new 
                        {
                            Source = string.Empty,
                            Value = _wordWrapper.HasValue ? _wordWrapper.Value : string.Empty,
                        });
					}
					// An empty Values list still yields an attribute, holding the serialized empty
					// list.
					_lblDeafblindness.Attributes["data-sentencevalues"] = _sentenceValues.SerializeToHtmlAttribute();
				}
			}
		
		}
		
		#endregion
		

        #region Elements.DisabilitiesTable.DisabilitiesRow6.Cell2 Components

        /// <summary>
        /// Single initialize method for Div Disabilities Tbl Table Disabilities Tr Row6 Td Cell2
        /// </summary>
        public virtual void InitializeDisabilitiesTableDisabilitiesRow6Cell2Element()
        {
           if (_divDisabilitiesTblTableDisabilitiesTrRow6TdCell2 == null)
            {
                // The cell must be assigned before the child initializer below runs, since the
                // radio group copies this field into its ParentElement.
                _divDisabilitiesTblTableDisabilitiesTrRow6TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "divDisabilities_tblTableDisabilities_trRow6_tdCell2",
                    CssClass = "Field",
                    ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow6,
                };
				// The collection is created before the child exists, and the Add below runs only
				// on first creation, so the child is never added twice.
				_divDisabilitiesTblTableDisabilitiesTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDeafblindnessFieldElement();
				// If the radio group was already built by an earlier direct call, that existing
				// instance is added here, with whatever ParentElement it captured at that time.
				_divDisabilitiesTblTableDisabilitiesTrRow6TdCell2.ChildElements.Add(_rdbgDeafblindnessField);
			}
               
        }
		
		#endregion

		#region Elements.Deafblindness Field Components

		#region Elements.Deafblindness Field Initializer Components

		/// <summary>
		/// RadioButton for starting Single initialize method for Rdbg Deafblindness Field
		/// </summary>
		public virtual void InitializeDeafblindnessFieldElement()
        {
			if (_rdbgDeafblindnessField == null)
			{
				// The same empty-string wrapper is shared by HelpText and Title.
				var communityControllerBaseToCommunityLabels = new StringValueWrapper("");
				// ValueNode is a lambda, so the model path is read each time it is invoked rather
				// than here.
				this._rdbgDeafblindnessField = new MVCViewRadioButtonGroup("Community.Users.UserDisplay.rdbgDeafblindnessFieldFalseText")
						{ 
							Controller = this, 
							Id = "rdbgDeafblindnessField", 
							Name = "rdbgDeafblindnessField", 
							ValueNode = () => Model.UserToDisplay.Value.Disabilities.Value.Deafblindness, 
							CssClass = "Width50", 
							ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow6TdCell2, 
							HelpText = communityControllerBaseToCommunityLabels, 
							Title = communityControllerBaseToCommunityLabels
						};
				// Unlike ValueNode, this argument reads
				// Model.UserToDisplay.Value.Disabilities.Value.Deafblindness immediately, while
				// the group is being configured. The wrappers and keys are passed true side first:
				// "Yes" with the TrueText key, then "No" with the FalseText key.
				_rdbgDeafblindnessField.ItemCreator = new MVCViewRadioButtonBooleanCreator(
							_rdbgDeafblindnessField
							, Model.UserToDisplay.Value.Disabilities.Value.Deafblindness
							, new StringValueWrapper("Yes")
							, new StringValueWrapper("No")
							,"Community.Users.UserDisplay.rdbgDeafblindnessFieldTrueText", "Community.Users.UserDisplay.rdbgDeafblindnessFieldFalseText"
							);
				// Each step of the chain is checked in order, so the node is tagged only when the
				// user, the disabilities and the Deafblindness node all exist and the node is
				// enabled; otherwise NodeId is left untouched.
				if (Model.UserToDisplay.HasValue && Model.UserToDisplay.Value.Disabilities.HasValue && Model.UserToDisplay.Value.Disabilities.Value.Deafblindness != null && Model.UserToDisplay.Value.Disabilities.Value.Deafblindness.IsEnabled)
				{
					var nodeId120636 = new MVCViewElementNodeIdentifier(Model.UserToDisplay.Value.Disabilities.Value.Deafblindness);
					// The identifier's Name matches the group's Name and Id, which ties the model
					// node to this radio group.
					nodeId120636.Name = "rdbgDeafblindnessField";
					Model.UserToDisplay.Value.Disabilities.Value.Deafblindness.NodeId = nodeId120636;
				}
			}
			#endregion
			}
			
		#endregion
		
        #region Elements.DisabilitiesTable.DisabilitiesRow6.Cell3 Components

        /// <summary>
        /// Single initialize method for Div Disabilities Tbl Table Disabilities Tr Row6 Td Cell3
        /// </summary>
        public virtual void InitializeDisabilitiesTableDisabilitiesRow6Cell3Element()
        {
           if (_divDisabilitiesTblTableDisabilitiesTrRow6TdCell3 == null)
            {
                // This cell gets no ChildElements collection here, so it holds no children after
                // initialization.
                _divDisabilitiesTblTableDisabilitiesTrRow6TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "divDisabilities_tblTableDisabilities_trRow6_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow6,
                };
			}
               
        }
		
		#endregion

        #region Elements.DisabilitiesTable.DisabilitiesRow7 Components

        /// <summary>
        /// Single initialize method for Div Disabilities Tbl Table Disabilities Tr Row7
        /// </summary>
        public virtual void InitializeDisabilitiesTableDisabilitiesRow7Element()
        {
           if (_divDisabilitiesTblTableDisabilitiesTrRow7 == null)
            {
                // The row's ParentElement is the disabilities table field as it stands now; if
                // that table has not been built yet, the row keeps a null parent because of the
                // guard.
                _divDisabilitiesTblTableDisabilitiesTrRow7 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "divDisabilities_tblTableDisabilities_trRow7",
                    ParentElement = _divDisabilitiesTblTableDisabilities,
                };

                // The cells are initialized and added in order Cell1, Cell2, Cell3, which fixes
                // their order in the collection; each cell initializer sees this row already
                // assigned, so the cell's ParentElement is the row.
                _divDisabilitiesTblTableDisabilitiesTrRow7.Cells = new MVCViewTableCellCollection();
			    InitializeDisabilitiesTableDisabilitiesRow7Cell1Element();
		        _divDisabilitiesTblTableDisabilitiesTrRow7.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow7TdCell1);
			    InitializeDisabilitiesTableDisabilitiesRow7Cell2Element();
		        _divDisabilitiesTblTableDisabilitiesTrRow7.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow7TdCell2);
			    InitializeDisabilitiesTableDisabilitiesRow7Cell3Element();
		        _divDisabilitiesTblTableDisabilitiesTrRow7.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow7TdCell3);
			}
               
        }
		
		#endregion
		
        #region Elements.DisabilitiesTable.DisabilitiesRow7.Cell1 Components

        /// <summary>
        /// Single initialize method for Div Disabilities Tbl Table Disabilities Tr Row7 Td Cell1
        /// </summary>
        public virtual void InitializeDisabilitiesTableDisabilitiesRow7Cell1Element()
        {
           if (_divDisabilitiesTblTableDisabilitiesTrRow7TdCell1 == null)
            {
                // CssClass "Label" sets this cell apart from the "Field" and "Validation" cells in
                // the same row.
                _divDisabilitiesTblTableDisabilitiesTrRow7TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "divDisabilities_tblTableDisabilities_trRow7_tdCell1",
                    CssClass = "Label",
                    ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow7,
                };
				_divDisabilitiesTblTableDisabilitiesTrRow7TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label is built only after the cell is assigned, so its ParentElement points
				// at this cell.
				InitializeVisualElement();
				_divDisabilitiesTblTableDisabilitiesTrRow7TdCell1.ChildElements.Add(_lblVisual);
			}
               
        }
		
		#endregion
		
		#region Elements.Visual Components

		#region Elements.Visual Initializer Components

		/// <summary>
		/// Single initialize component for Lbl Visual
		/// </summary>
		public virtual void InitializeVisualElement()
		{
			// Same pattern as the Deafblindness label: one guard, one shared text wrapper, and an
			// optional sentence-values attribute.
			if (_lblVisual == null)
			{
				var labelText = new StringValueWrapper("Visual");
				_lblVisual = new MVCViewLabel("Community.Users.UserDisplay.lblVisual")
				{
					Controller = this,
					Id = "lblVisual",
					ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow7TdCell1,
					HelpText = labelText,
					Title = labelText,
					Text = labelText,
				};
				// Only a format wrapper yields data-sentencevalues; the plain StringValueWrapper
				// built above leads here only if it is itself a StringFormatValueWrapper.
				if (_lblVisual.Text is StringFormatValueWrapper)
				{
					var _sentenceValues = new List<object>();
					StringFormatValueWrapper _text = _lblVisual.Text as StringFormatValueWrapper;
					foreach (var _wordWrapper in _text.Values)
					{
						_sentenceValues.Add(new 
                        {
                            Source = string.Empty,
                            Value = _wordWrapper.HasValue ? _wordWrapper.Value : string.Empty,
                        });
					}
					_lblVisual.Attributes["data-sentencevalues"] = _sentenceValues.SerializeToHtmlAttribute();
				}
			}
		}

		#endregion

		#endregion
		

        #region Elements.DisabilitiesTable.DisabilitiesRow7.Cell2 Components

        /// <summary>
        /// Single initialize method for Div Disabilities Tbl Table Disabilities Tr Row7 Td Cell2
        /// </summary>
        public virtual void InitializeDisabilitiesTableDisabilitiesRow7Cell2Element()
        {
           if (_divDisabilitiesTblTableDisabilitiesTrRow7TdCell2 == null)
            {
                // The cell is assigned first so that the Visual radio group initialized below
                // records it as its parent.
                _divDisabilitiesTblTableDisabilitiesTrRow7TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "divDisabilities_tblTableDisabilities_trRow7_tdCell2",
                    CssClass = "Field",
                    ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow7,
                };
				_divDisabilitiesTblTableDisabilitiesTrRow7TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeVisualFieldElement();
				_divDisabilitiesTblTableDisabilitiesTrRow7TdCell2.ChildElements.Add(_rdbgVisualField);
			}
               
        }
		
		#endregion

		#region Elements.Visual Field Components

		#region Elements.Visual Field Initializer Components

		/// <summary>
		/// RadioButton for starting Single initialize method for Rdbg Visual Field
		/// </summary>
		public virtual void InitializeVisualFieldElement()
        {
			if (_rdbgVisualField == null)
			{
				var communityControllerBaseToCommunityLabels = new StringValueWrapper("");
				// The group's Id and Name are both "rdbgVisualField", and the node identifier
				// below reuses that name.
				this._rdbgVisualField = new MVCViewRadioButtonGroup("Community.Users.UserDisplay.rdbgVisualFieldFalseText")
						{ 
							Controller = this, 
							Id = "rdbgVisualField", 
							Name = "rdbgVisualField", 
							ValueNode = () => Model.UserToDisplay.Value.Disabilities.Value.Visual, 
							CssClass = "Width50", 
							ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow7TdCell2, 
							HelpText = communityControllerBaseToCommunityLabels, 
							Title = communityControllerBaseToCommunityLabels
						};
				// The Visual node is read at once here, while the HasValue checks come only
				// afterwards and cover only the NodeId step.
				_rdbgVisualField.ItemCreator = new MVCViewRadioButtonBooleanCreator(
							_rdbgVisualField
							, Model.UserToDisplay.Value.Disabilities.Value.Visual
							, new StringValueWrapper("Yes")
							, new StringValueWrapper("No")
							,"Community.Users.UserDisplay.rdbgVisualFieldTrueText", "Community.Users.UserDisplay.rdbgVisualFieldFalseText"
							);
				// Tagging is skipped when any link in the chain is missing or the Visual node is
				// disabled, leaving any earlier NodeId in place.
				if (Model.UserToDisplay.HasValue && Model.UserToDisplay.Value.Disabilities.HasValue && Model.UserToDisplay.Value.Disabilities.Value.Visual != null && Model.UserToDisplay.Value.Disabilities.Value.Visual.IsEnabled)
				{
					var nodeId120637 = new MVCViewElementNodeIdentifier(Model.UserToDisplay.Value.Disabilities.Value.Visual);
					nodeId120637.Name = "rdbgVisualField";
					Model.UserToDisplay.Value.Disabilities.Value.Visual.NodeId = nodeId120637;
				}
			}
			#endregion
			}
			
		#endregion
		
        #region Elements.DisabilitiesTable.DisabilitiesRow7.Cell3 Components

        /// <summary>
        /// Single initialize method for Div Disabilities Tbl Table Disabilities Tr Row7 Td Cell3
        /// </summary>
        public virtual void InitializeDisabilitiesTableDisabilitiesRow7Cell3Element()
        {
           if (_divDisabilitiesTblTableDisabilitiesTrRow7TdCell3 == null)
            {
                // As in row six, the third cell is a "Validation" cell with no child elements
                // created here.
                _divDisabilitiesTblTableDisabilitiesTrRow7TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "divDisabilities_tblTableDisabilities_trRow7_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow7,
                };
			}
               
        }
		
		#endregion

        #region Elements.UserInformation.UserInformationSectionFieldSet.UserInformationSectionTable.TableRow12 Components

        /// <summary>
        /// Single initialize method for Td User Information Fds User Information Section Field Set Tbl User Information Section Table Tr Row12
        /// </summary>
        public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow12Element()
        {
           if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow12 == null)
            {
                // This row belongs to the user information section table, not the disabilities
                // table, and follows the same create-then-fill pattern.
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow12 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow12",
                    ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable,
                };

                // The three cell initializers run in order, and each resulting field is added
                // right after its initializer, so Cell1 through Cell3 appear in that order in
                // Cells.
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow12.Cells = new MVCViewTableCellCollection();
			    InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow12Cell1Element();
		        _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow12.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow12TdCell1);
			    InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow12Cell2Element();
		        _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow12.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow12TdCell2);
			    InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow12Cell3Element();
		        _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow12.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow12TdCell3);
			}
               
        }
		
		#endregion

	}
}
