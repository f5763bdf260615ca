/*
 * Builds part of the user edit page's disabilities table as a tree of view elements, covering rows
 * 4 to 6 with a label cell, a field cell and a validation cell in each row. Each initializer
 * creates its element only while the backing field is null, so repeated calls do nothing. Control
 * goes from a row down to its cells and from a cell down to its child element. Each parent field
 * is assigned before the child initializer runs, because the child reads that field into its
 * ParentElement when it is built.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserEditControllerGenerated : CommunityControllerBase<UserEditModel>
    {
        #region Declarations
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		
        
        #endregion
		
        #region ViewElements
		
		/// <summary>
		/// Builds the field cell of row 4. It reads _divDisabilitiesTblTableDisabilitiesTrRow4 for
		/// its parent, so that row should already exist, or ParentElement is left null.
		/// </summary>
		public virtual void InitializeDisabilitiesTableDisabilitiesRow4Cell2Element()
		{
			if (_divDisabilitiesTblTableDisabilitiesTrRow4TdCell2 == null)
			{
				_divDisabilitiesTblTableDisabilitiesTrRow4TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "divDisabilities_tblTableDisabilities_trRow4_tdCell2",
					CssClass = "Field",
                    ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow4
				};
				_divDisabilitiesTblTableDisabilitiesTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The radio group is created with this cell as its parent and then added as the
				// cell's only child.
				InitializeMultipleFieldElement();
				_divDisabilitiesTblTableDisabilitiesTrRow4TdCell2.ChildElements.Add(_rdbgMultipleField);
			}
		}
		
		/// <summary>
		/// Creates the yes/no radio group for the Multiple value and binds it to the model, both
		/// for display and for linking back from the model node.
		/// </summary>
		public virtual void InitializeMultipleFieldElement()
		{
			if (_rdbgMultipleField == null)
			{
                // One wrapper is shared as both HelpText and Title, so the group gets empty help
                // and title text.
                var emptyString = new StringValueWrapper("");
				// ValueNode is a lambda, so the model path is read each time the group asks for
				// its value, not when the group is built.
				_rdbgMultipleField = new MVCViewRadioButtonGroup("Community.Users.UserEdit.rdbgMultipleFieldFalseText")
				{
					Controller = this,
					Id = "rdbgMultipleField",
					Name = "rdbgMultipleField",
					ValueNode = () => Model.CurrentUser.Value.Disabilities.Value.Multiple,
					CssClass = "Width50",
                    ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow4TdCell2,
                    HelpText = emptyString,
                    Title = emptyString
				};
				// The boolean creator gets the group, the model node, the "Yes" and "No" display
				// texts and the true and false resource keys, in that order.
				_rdbgMultipleField.ItemCreator = new MVCViewRadioButtonBooleanCreator(
										_rdbgMultipleField, Model.CurrentUser.Value.Disabilities.Value.Multiple,
										new StringValueWrapper("Yes"),
										new StringValueWrapper("No"),
										"Community.Users.UserEdit.rdbgMultipleFieldTrueText",
										"Community.Users.UserEdit.rdbgMultipleFieldFalseText"
				);
				// Each link of the chain is checked in turn: a current user, a disabilities value,
				// a non-null Multiple node that is enabled. For example, a user without
				// disabilities data skips the block, and the node keeps whatever NodeId it had.
				if (Model.CurrentUser.HasValue && Model.CurrentUser.Value.Disabilities.HasValue && Model.CurrentUser.Value.Disabilities.Value.Multiple != null && Model.CurrentUser.Value.Disabilities.Value.Multiple.IsEnabled)
				{
					// The identifier wraps the model node and takes the group's name, then is
					// stored on the node, so the node can be matched to the "rdbgMultipleField"
					// element.
					var rdbgMultipleFieldNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentUser.Value.Disabilities.Value.Multiple);
					rdbgMultipleFieldNodeIdentifier.Name = "rdbgMultipleField";
					Model.CurrentUser.Value.Disabilities.Value.Multiple.NodeId = rdbgMultipleFieldNodeIdentifier;
				}
			}
		}
		
		/// <summary>
		/// The validation cell of row 4 is created with no child elements.
		/// </summary>
		public virtual void InitializeDisabilitiesTableDisabilitiesRow4Cell3Element()
		{
			if (_divDisabilitiesTblTableDisabilitiesTrRow4TdCell3 == null)
			{
				_divDisabilitiesTblTableDisabilitiesTrRow4TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "divDisabilities_tblTableDisabilities_trRow4_tdCell3",
					CssClass = "Validation",
                    ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow4
				};
			}
		}
		
		/// <summary>
		/// Builds row 5 and its three cells. Cells are added in the order label, field, validation,
		/// which sets their order in the row.
		/// </summary>
		public virtual void InitializeDisabilitiesTableDisabilitiesRow5Element()
		{
			if (_divDisabilitiesTblTableDisabilitiesTrRow5 == null)
			{
				_divDisabilitiesTblTableDisabilitiesTrRow5 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "divDisabilities_tblTableDisabilities_trRow5",
                    ParentElement = _divDisabilitiesTblTableDisabilities
				};
				// The row's field is already set at this point, so every cell initializer below
				// can read it as its parent.
				_divDisabilitiesTblTableDisabilitiesTrRow5.Cells = new MVCViewTableCellCollection();
				InitializeDisabilitiesTableDisabilitiesRow5Cell1Element();
				_divDisabilitiesTblTableDisabilitiesTrRow5.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow5TdCell1);
				InitializeDisabilitiesTableDisabilitiesRow5Cell2Element();
				_divDisabilitiesTblTableDisabilitiesTrRow5.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow5TdCell2);
				InitializeDisabilitiesTableDisabilitiesRow5Cell3Element();
				_divDisabilitiesTblTableDisabilitiesTrRow5.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow5TdCell3);
			}
		}
		
		/// <summary>
		/// Label cell of row 5, holding only the Psychosocial label.
		/// </summary>
		public virtual void InitializeDisabilitiesTableDisabilitiesRow5Cell1Element()
		{
			if (_divDisabilitiesTblTableDisabilitiesTrRow5TdCell1 == null)
			{
				_divDisabilitiesTblTableDisabilitiesTrRow5TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "divDisabilities_tblTableDisabilities_trRow5_tdCell1",
					CssClass = "Label",
                    ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow5
				};
				_divDisabilitiesTblTableDisabilitiesTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializePsychosocialElement();
				_divDisabilitiesTblTableDisabilitiesTrRow5TdCell1.ChildElements.Add(_lblPsychosocial);
			}
		}
		
		/// <summary>
		/// Creates the Psychosocial caption label. When its text is a format wrapper, the label
		/// also gets its format values as a data attribute.
		/// </summary>
		public virtual void InitializePsychosocialElement()
		{
			if (_lblPsychosocial == null)
			{
				// Despite its name, this wrapper holds "Psychosocial" and is shared as HelpText,
				// Title and Text.
				var emptyString = new StringValueWrapper("Psychosocial");
				_lblPsychosocial = new MVCViewLabel("Community.Users.UserEdit.lblPsychosocial")
				{
					Controller = this,
					Id = "lblPsychosocial",
                    ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow5TdCell1,
                    HelpText = emptyString,
                    Title = emptyString,
                    Text = emptyString
				};
                // The attribute is written only when the text is a StringFormatValueWrapper; for
                // any other wrapper the label has no data-sentencevalues attribute.
                if (_lblPsychosocial.Text is StringFormatValueWrapper)
                {
                    List<object> psychosocialData = new List<object>();
                    var psychosocialFormatWrapper = ((_lblPsychosocial.Text) as StringFormatValueWrapper);
                    foreach (var stringValueWrapper in psychosocialFormatWrapper.Values)
                    {
                        // Each format value becomes an object with an empty key, and a value with
                        // no content becomes an empty string. For example, values "a" and none
                        // give [{key:"", val:"a"}, {key:"", val:""}].
                        psychosocialData.Add(new {key = string.Empty, val = stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty});
                    }
                    // The list is serialized for use inside an HTML attribute and stored under
                    // data-sentencevalues.
                    _lblPsychosocial.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(psychosocialData);
                }
			}
		}
		
		/// <summary>
		/// Field cell of row 5, whose only child is the Psychosocial radio group.
		/// </summary>
		public virtual void InitializeDisabilitiesTableDisabilitiesRow5Cell2Element()
		{
			if (_divDisabilitiesTblTableDisabilitiesTrRow5TdCell2 == null)
			{
				_divDisabilitiesTblTableDisabilitiesTrRow5TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "divDisabilities_tblTableDisabilities_trRow5_tdCell2",
					CssClass = "Field",
                    ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow5
				};
				_divDisabilitiesTblTableDisabilitiesTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializePsychosocialFieldElement();
				_divDisabilitiesTblTableDisabilitiesTrRow5TdCell2.ChildElements.Add(_rdbgPsychosocialField);
			}
		}
		
		/// <summary>
		/// Creates the yes/no radio group for the Psychosocial value, in the same way as the
		/// Multiple group.
		/// </summary>
		public virtual void InitializePsychosocialFieldElement()
		{
			if (_rdbgPsychosocialField == null)
			{
                var emptyString = new StringValueWrapper("");
				_rdbgPsychosocialField = new MVCViewRadioButtonGroup("Community.Users.UserEdit.rdbgPsychosocialFieldFalseText")
				{
					Controller = this,
					Id = "rdbgPsychosocialField",
					Name = "rdbgPsychosocialField",
					ValueNode = () => Model.CurrentUser.Value.Disabilities.Value.Psychosocial,
					CssClass = "Width50",
                    ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow5TdCell2,
                    HelpText = emptyString,
                    Title = emptyString
				};
				// Takes the group and its model node along with the "Yes" and "No" texts and the
				// Psychosocial true and false resource keys.
				_rdbgPsychosocialField.ItemCreator = new MVCViewRadioButtonBooleanCreator(
										_rdbgPsychosocialField, Model.CurrentUser.Value.Disabilities.Value.Psychosocial,
										new StringValueWrapper("Yes"),
										new StringValueWrapper("No"),
										"Community.Users.UserEdit.rdbgPsychosocialFieldTrueText",
										"Community.Users.UserEdit.rdbgPsychosocialFieldFalseText"
				);
				// The NodeId is set only for a current user with disabilities data, a non-null
				// Psychosocial node, and a node that is enabled.
				if (Model.CurrentUser.HasValue && Model.CurrentUser.Value.Disabilities.HasValue && Model.CurrentUser.Value.Disabilities.Value.Psychosocial != null && Model.CurrentUser.Value.Disabilities.Value.Psychosocial.IsEnabled)
				{
					var rdbgPsychosocialFieldNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentUser.Value.Disabilities.Value.Psychosocial);
					rdbgPsychosocialFieldNodeIdentifier.Name = "rdbgPsychosocialField";
					Model.CurrentUser.Value.Disabilities.Value.Psychosocial.NodeId = rdbgPsychosocialFieldNodeIdentifier;
				}
			}
		}
		
		/// <summary>
		/// The validation cell of row 5 is created with no child elements.
		/// </summary>
		public virtual void InitializeDisabilitiesTableDisabilitiesRow5Cell3Element()
		{
			if (_divDisabilitiesTblTableDisabilitiesTrRow5TdCell3 == null)
			{
				_divDisabilitiesTblTableDisabilitiesTrRow5TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "divDisabilities_tblTableDisabilities_trRow5_tdCell3",
					CssClass = "Validation",
                    ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow5
				};
			}
		}
		
		/// <summary>
		/// Builds row 6 with its label, field and validation cells, added in that order.
		/// </summary>
		public virtual void InitializeDisabilitiesTableDisabilitiesRow6Element()
		{
			if (_divDisabilitiesTblTableDisabilitiesTrRow6 == null)
			{
				_divDisabilitiesTblTableDisabilitiesTrRow6 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "divDisabilities_tblTableDisabilities_trRow6",
                    ParentElement = _divDisabilitiesTblTableDisabilities
				};
				// The collection is set before the cell initializers run, because each created
				// cell is added to it at once.
				_divDisabilitiesTblTableDisabilitiesTrRow6.Cells = new MVCViewTableCellCollection();
				InitializeDisabilitiesTableDisabilitiesRow6Cell1Element();
				_divDisabilitiesTblTableDisabilitiesTrRow6.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow6TdCell1);
				InitializeDisabilitiesTableDisabilitiesRow6Cell2Element();
				_divDisabilitiesTblTableDisabilitiesTrRow6.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow6TdCell2);
				InitializeDisabilitiesTableDisabilitiesRow6Cell3Element();
				_divDisabilitiesTblTableDisabilitiesTrRow6.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow6TdCell3);
			}
		}
		
		/// <summary>
		/// Label cell of row 6. It is assigned before its child initializer runs, so the child can
		/// read it as its parent.
		/// </summary>
		public virtual void InitializeDisabilitiesTableDisabilitiesRow6Cell1Element()
		{
			if (_divDisabilitiesTblTableDisabilitiesTrRow6TdCell1 == null)
			{
				_divDisabilitiesTblTableDisabilitiesTrRow6TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "divDisabilities_tblTableDisabilities_trRow6_tdCell1",
					CssClass = "Label",
                    ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow6
				};
				_divDisabilitiesTblTableDisabilitiesTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label is initialized first so that the field holds an element when it is
				// added to the cell.
				InitializeDeafblindnessElement();
				_divDisabilitiesTblTableDisabilitiesTrRow6TdCell1.ChildElements.Add(_lblDeafblindness);
			}
		}
        #endregion
    }
}
