/*
 * Builds, on first use, part of the user display page's element tree: rows 5 to 7 of the user
 * information table, their cells, and the surname, birth date and young group controls inside
 * them. Each Initialize method returns at once if its backing field is already set; otherwise it
 * creates the element with this controller, an Id, a CSS class and a ParentElement read from the
 * parent's field. It then calls the child initializers and adds the resulting fields to its own
 * collection. Parents must exist before their children are created, since each child copies the
 * parent field's value when it is built. The surname and birth date controls read their values
 * from Model.UserToDisplay, and row 7 is shown or hidden by Model.DisplayYoungGroupInfo.
 */
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Controllers.Generated;
using AlneDex.Services.Community.Contracts.Messaging;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.ReferenceData.Services.Contracts;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserDisplayModel>
	{	
		#region TdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5Cell2Element Initialization		
		/// <summary>
		/// Creates the Field-styled second cell of row 5, which holds the surname text box.
		/// ParentElement copies the current value of the row 5 field, so if row 5 has not been
		/// created yet the cell's parent stays null; the row 5 initializer avoids this by creating
		/// itself before calling its cell initializers.
		/// </summary>
		public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow5Cell2Element()
		{
			// The null guard makes repeat calls do nothing, so the cell is created once and
			// _txtSurname is never added to its ChildElements a second time.
			if ((_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5TdCell2) == null)
			{
				#region ViewElements initialization (without assigning parents and child collections yet)
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow5_tdCell2",
					CssClass = @"Field",
					ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5
				};
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				#endregion
				
				#region Child elements declarations
				// Runs after the cell is assigned, so the text box's ParentElement initializer
				// reads this new cell rather than null.
				InitializeSurnameElement();
				#endregion
				
				#region Child elements assignment
				// Adds whatever _txtSurname holds; if the text box was already built by an earlier
				// call, the existing instance is added and its ParentElement is whatever the cell
				// field held when it was created.
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5TdCell2.ChildElements.Add(_txtSurname);
				#endregion
			}
		}
		#endregion

		#region SurnameElement Initialization
		/// <summary>
		/// Creates the surname text box, bound to Model.UserToDisplay.Value.Surname and limited to
		/// 200 characters, and links it to its label and to the text-editing node data.
		/// </summary>
		public virtual void InitializeSurnameElement()
		{
			if ((_txtSurname) == null)
			{
				StringValueWrapper textValue;
				MVCViewElementNodeIdentifier nodeId;
				#region Text initialization
				// A single empty wrapper is shared as both HelpText and Title, so both start out
				// as the same object with no text.
				textValue = new StringValueWrapper("");
				#endregion
				#region ViewElements initialization (without assigning parents and child collections yet)
				// Value reads the surname object once, now, while ValueNode is a lambda that reads
				// Model.UserToDisplay again each time it is invoked and so follows later changes
				// to the model. The constructor argument is the same sentence code later given to
				// the node identifier.
				_txtSurname = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox(@"Community.Users.UserDisplay.txtSurname")
				{
					Controller = this,
					Id = @"txtSurname",
					Name = "txtSurname",
					ValueNode = () => Model.UserToDisplay.Value.Surname,
					ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5TdCell2,
					HelpText = textValue,
					Title = textValue,
					Value = Model.UserToDisplay.Value.Surname,
					MaxLength = 200
				};
				#endregion
				// Copies the label field as it is now; if InitializeSurnameElement runs before the
				// surname label is built, AssociatedLabel stays null.
				_txtSurname.AssociatedLabel = _lblSurnameLabel;
				#region Text node identification for multilanguage editing
				// The node identifier is attached only when a user is present, the surname object
				// is not null, and that object reports IsEnabled true. ReferenceEquals tests for
				// null without going through any overloaded == operator on the model type.
				if (Model.UserToDisplay.HasValue && object.ReferenceEquals(Model.UserToDisplay.Value.Surname, null) == false && Model.UserToDisplay.Value.Surname.IsEnabled == true)
				{
					nodeId = new MVCViewElementNodeIdentifier(Model.UserToDisplay.Value.Surname);
					nodeId.Name = "txtSurname";
					nodeId.Label = new StringValueWrapper("Surname");
					nodeId.SentenceCode = new StringValueWrapper("Community.Users.UserDisplay.txtSurname");
					Model.UserToDisplay.Value.Surname.NodeId = nodeId;
				}
				#endregion
			}
		}
		#endregion

		#region TdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5Cell3Element Initialization		
		/// <summary>
		/// Creates row 5's third cell with the Validation class. It has no child collection and no
		/// children, and serves only as the third column of the row.
		/// </summary>
		public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow5Cell3Element()
		{
			if ((_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5TdCell3) == null)
			{
				#region ViewElements initialization (without assigning parents and child collections yet)
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow5_tdCell3",
					CssClass = @"Validation",
					ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5
				};
				#endregion
				
				#region Child elements declarations
				#endregion
				
				#region Child elements assignment
				#endregion
			}
		}
		#endregion

		#region TdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow6Element Initialization		
		/// <summary>
		/// Creates table row 6 under the user information table and fills it with its label, field
		/// and validation cells, which carry the birth date.
		/// </summary>
		public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow6Element()
		{
			if ((_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow6) == null)
			{
				#region ViewElements initialization (without assigning parents and child collections yet)
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow6",
					ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable
				};
				// The Cells collection is created before the cell initializers run and before the
				// Add calls below, which would otherwise have no collection to add to.
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow6.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				#endregion
				
				#region Child elements declarations
				// Cells are built after the row field is set so each one's ParentElement copies
				// this row; they are then added in the order 1, 2, 3, which is the order they are
				// held in Cells.
				InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow6Cell1Element();
				InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow6Cell2Element();
				InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow6Cell3Element();
				#endregion
				
				#region Child elements assignment
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow6.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow6TdCell1);
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow6.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow6TdCell2);
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow6.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow6TdCell3);
				#endregion
			}
		}
		#endregion
		
		#region TdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow6Cell1Element Initialization		
		/// <summary>
		/// Creates row 6's Label-styled first cell and places the birth date label inside it.
		/// </summary>
		public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow6Cell1Element()
		{
			if ((_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow6TdCell1) == null)
			{
				#region ViewElements initialization (without assigning parents and child collections yet)
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow6TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow6_tdCell1",
					CssClass = @"Label",
					ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow6
				};
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow6TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				#endregion
				
				#region Child elements declarations
				// The label is created after the cell exists so that the label's ParentElement
				// points at this cell.
				InitializeBirthDateLabelElement();
				#endregion
				
				#region Child elements assignment
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow6TdCell1.ChildElements.Add(_lblBirthDateLabel);
				#endregion
			}
		}
		#endregion

		#region BirthDateLabelElement Initialization
		/// <summary>
		/// Creates the birth date label once, with text "Birth Date", and makes sure the page's
		/// screen code is listed among the included screen codes.
		/// </summary>
		public virtual void InitializeBirthDateLabelElement()
		{
			if ((_lblBirthDateLabel) == null)
			{
				#region Screen code registration
				// AddIfNew keeps the screen code from being listed twice when several label
				// initializers register the same code.
				IncludedScreenCodes.AddIfNew("Community.Users.UserDisplay");
				#endregion
				#region ViewElements initialization (without assigning parents and child collections yet)
				// AssociatedElementId links the label to the date box by the Id string
				// "dtbBirthDate", which matches the Id set in InitializeBirthDateElement. The date
				// box, in turn, holds a direct reference back to this label.
				_lblBirthDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(@"Community.Users.UserDisplay.dtbBirthDate")
				{
					Controller = this,
					Id = @"lblBirthDateLabel",
					AssociatedElementId = "dtbBirthDate",
					ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow6TdCell1
				};
				// If the label text is a format wrapper, each of its format values is turned into
				// an entry with an empty Key. A value that has nothing becomes an empty string, so
				// values "3" and none give two entries whose Values are "3" and "". The list is
				// then serialized into the data-sentencevalues HTML attribute.
				_lblBirthDateLabel.Text = new StringValueWrapper("Birth Date");if(_lblBirthDateLabel.Text is StringFormatValueWrapper)
					{
						var sentenceValues = new List<object>();
						foreach(var sentenceValue in ((StringFormatValueWrapper)this._lblBirthDateLabel.Text).Values)
						{
							sentenceValues.Add(new {
								Key = string.Empty,
								Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
							});
						}
						_lblBirthDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
					}
				#endregion
			}
		}
		#endregion
		
		#region TdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow6Cell2Element Initialization		
		/// <summary>
		/// Creates row 6's Field-styled second cell and places the birth date box inside it.
		/// </summary>
		public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow6Cell2Element()
		{
			if ((_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow6TdCell2) == null)
			{
				#region ViewElements initialization (without assigning parents and child collections yet)
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow6TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow6_tdCell2",
					CssClass = @"Field",
					ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow6
				};
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow6TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				#endregion
				
				#region Child elements declarations
				// Runs after the cell field is assigned, so the date box's ParentElement
				// initializer reads this cell.
				InitializeBirthDateElement();
				#endregion
				
				#region Child elements assignment
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow6TdCell2.ChildElements.Add(_dtbBirthDate);
				#endregion
			}
		}
		#endregion

		#region BirthDateElement Initialization
		/// <summary>
		/// Creates the birth date box, bound to Model.UserToDisplay.Value.BirthDate and created
		/// with IsEnabled false, and links it to its label and to the text-editing node data.
		/// </summary>
		public virtual void InitializeBirthDateElement()
		{
			if ((_dtbBirthDate) == null)
			{
				StringValueWrapper textValue;
				MVCViewElementNodeIdentifier nodeId;
				#region Text initialization
				textValue = new StringValueWrapper("");
				#endregion
				#region ViewElements initialization (without assigning parents and child collections yet)
				// As with the surname, Value captures the birth date object once, while the
				// ValueNode lambda re-reads the model whenever it is called.
				_dtbBirthDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox(@"Community.Users.UserDisplay.dtbBirthDate")
				{
					Controller = this,
					Id = @"dtbBirthDate",
					Name = "dtbBirthDate",
					ValueNode = () => Model.UserToDisplay.Value.BirthDate,
					IsEnabled = false,
					ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow6TdCell2,
					HelpText = textValue,
					Title = textValue,
					Value = Model.UserToDisplay.Value.BirthDate
				};
				#endregion
				// Relies on _lblBirthDateLabel having been created already. The row 6 initializer
				// ensures this by building cell 1, with the label, before cell 2.
				_dtbBirthDate.AssociatedLabel = _lblBirthDateLabel;
				#region Text node identification for multilanguage editing
				// This tests IsEnabled on the model's birth date value, not on the date box. The
				// date box was just created with IsEnabled false, and that setting does not stop
				// the node identifier from being attached here.
				if (Model.UserToDisplay.HasValue && object.ReferenceEquals(Model.UserToDisplay.Value.BirthDate, null) == false && Model.UserToDisplay.Value.BirthDate.IsEnabled == true)
				{
					nodeId = new MVCViewElementNodeIdentifier(Model.UserToDisplay.Value.BirthDate);
					// The node name "dtbBirthDate_txt" differs from the box's own Name
					// "dtbBirthDate"; both strings stand as written.
					nodeId.Name = "dtbBirthDate_txt";
					nodeId.Label = new StringValueWrapper("Birth Date");
					nodeId.SentenceCode = new StringValueWrapper("Community.Users.UserDisplay.dtbBirthDate");
					Model.UserToDisplay.Value.BirthDate.NodeId = nodeId;
				}
				#endregion
			}
		}
		#endregion

		#region TdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow6Cell3Element Initialization		
		/// <summary>
		/// Creates row 6's third cell with the Validation class, holding no children and no child
		/// collection.
		/// </summary>
		public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow6Cell3Element()
		{
			if ((_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow6TdCell3) == null)
			{
				#region ViewElements initialization (without assigning parents and child collections yet)
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow6TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow6_tdCell3",
					CssClass = @"Validation",
					ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow6
				};
				#endregion
				
				#region Child elements declarations
				#endregion
				
				#region Child elements assignment
				#endregion
			}
		}
		#endregion

		#region TdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow7Element Initialization		
		/// <summary>
		/// Creates table row 7 under the user information table, with its three cells. Its
		/// visibility is supplied by a delegate rather than a fixed value.
		/// </summary>
		public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow7Element()
		{
			if ((_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow7) == null)
			{
				#region ViewElements initialization (without assigning parents and child collections yet)
				// IsVisible wraps a lambda, so Model.DisplayYoungGroupInfo.Value is read each time
				// the wrapper is evaluated, not when the row is built, and the row follows that
				// flag's current value.
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow7",
					IsVisible = new DelegateValueWrapper<bool?>( () => Model.DisplayYoungGroupInfo.Value),
					ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable
				};
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow7.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				#endregion
				
				#region Child elements declarations
				// The three cells are created after the row field is set so their ParentElement is
				// this row, then added in column order 1, 2, 3.
				InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow7Cell1Element();
				InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow7Cell2Element();
				InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow7Cell3Element();
				#endregion
				
				#region Child elements assignment
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow7.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow7TdCell1);
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow7.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow7TdCell2);
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow7.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow7TdCell3);
				#endregion
			}
		}
		#endregion
		
		#region TdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow7Cell1Element Initialization		
		/// <summary>
		/// Creates row 7's Label-styled first cell. It is given no child collection and no
		/// children, so this row's label column stays empty.
		/// </summary>
		public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow7Cell1Element()
		{
			if ((_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow7TdCell1) == null)
			{
				#region ViewElements initialization (without assigning parents and child collections yet)
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow7TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow7_tdCell1",
					CssClass = @"Label",
					ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow7
				};
				#endregion
				
				#region Child elements declarations
				#endregion
				
				#region Child elements assignment
				#endregion
			}
		}
		#endregion

		#region TdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow7Cell2Element Initialization		
		/// <summary>
		/// Creates row 7's Field-styled second cell and places the young group text element inside
		/// it.
		/// </summary>
		public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow7Cell2Element()
		{
			if ((_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow7TdCell2) == null)
			{
				#region ViewElements initialization (without assigning parents and child collections yet)
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow7TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow7_tdCell2",
					CssClass = @"Field",
					ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow7
				};
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow7TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				#endregion
				
				#region Child elements declarations
				// Called only after the cell field is assigned, so the child's initializer can
				// read this cell when it sets a parent.
				InitializeYoungGroupTextElement();
				#endregion
				
				#region Child elements assignment
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow7TdCell2.ChildElements.Add(_spnYoungGroupText);
				#endregion
			}
		}
		#endregion
	}
}
