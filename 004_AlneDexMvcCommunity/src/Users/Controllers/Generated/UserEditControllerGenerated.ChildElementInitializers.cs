/*
 * Lazily builds part of the user-edit screen's element tree: the name entry, the surname row and
 * the first cell of the sixth row of a user information table inside a field set. Each initializer
 * creates its element only while its field is null. It takes Controller from this controller and
 * ParentElement from the parent's field. Container initializers create their child collection,
 * call the child initializers and add the results in order. The two text boxes bind to the
 * CompleteName and Surname nodes of Model.CurrentUser. When such a node exists and is enabled, it
 * gets an identifier that mirrors the control's name, label and sentence code.
 */
using AlneDex.Mvc.Community.Users;
using AlneDex.Mvc.Community.Users.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.CommonBusiness;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.Services.Client;
using Fenlalio.CommonLibrary.Common.Enum;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts.DataContracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Linq.Expressions;
using System.Web;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// Represents the partial class for the UserEdit controller
	///
	/// This is generated code base. This code can be partially overriden, so any modifications you will do could be lost.
	/// It is only generated once, so it could be safe to work on it. This class will, however,
	/// serve as a base for other generated classes that will be overwritten, since they are
	/// partial.
	/// Any change that you will do to elements, models or controllers will, however, be lost.
	/// Please do not update any other file aside of these most generic ones.
	/// </summary>
	public abstract partial class UserEditControllerGenerated: CommunityControllerBase<UserEditModel>
	{
		#region Child element initializers

		/// <summary>
		/// Initializes the <seealso cref="_lblNameLabel"/> child element
		/// </summary>
		public virtual void InitializeNameLabelElement()
		{
			// The null check makes this run once per controller instance, so a later call, direct
			// or from the cell initializer, leaves the existing label untouched.
			if (_lblNameLabel == null)
			{
				// The screen code is registered through AddIfNew before the label is built; the
				// label's sentence code starts with this same screen code. AssociatedElementId
				// points the label at the text box whose Id is "txtName".
				IncludedScreenCodes.AddIfNew("Community.Users.UserEdit");
				// ParentElement is read from the cell field at this moment, so it is set only if
				// that cell was assigned before this call, as the cell initializers do before
				// calling their label initializers.
				_lblNameLabel = new MVCViewLabel("Community.Users.UserEdit.txtName") {
					Controller = this,
					Id = "lblNameLabel",
					ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4TdCell1,
					AssociatedElementId = "txtName"
				};
				// The label text "Name" is set as a plain StringValueWrapper, and it is checked
				// for the format type right after.
				_lblNameLabel.Text = new StringValueWrapper("Name");
				// For text that is a StringFormatValueWrapper, each format value becomes an entry
				// with an empty key and its value, or an empty string when it has none. For
				// example, "Ann" plus an absent value gives
				// [{key:"",value:"Ann"},{key:"",value:""}], which is stored in the
				// data-sentencevalues attribute.
				if (_lblNameLabel.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					StringFormatValueWrapper wrapper = _lblNameLabel.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in wrapper.Values)
					{
						values.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}
					_lblNameLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
			}
		}

		/// <summary>
		/// Initializes the <seealso cref="_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4TdCell2"/> child element
		/// </summary>
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow4Cell2Element()
		{
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4TdCell2 == null)
			{
				// Field cell of row 4, marked with CssClass "Field"; its Id joins the names of its
				// ancestors with underscores.
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4TdCell2 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow4_tdCell2",
					CssClass = "Field",
					ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4
				};
				// The child collection must exist before the text box is added. The cell field is
				// already assigned here, so the text box built next takes this cell as its
				// ParentElement.
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeNameElement();
				// If _txtName was already built by a direct call, that same instance is added here
				// rather than a new one.
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4TdCell2.ChildElements.Add(_txtName);
			}
		}

		/// <summary>
		/// Initializes the <seealso cref="_txtName"/> child element
		/// </summary>
		public virtual void InitializeNameElement()
		{
			if (_txtName == null)
			{
				// One empty wrapper instance is shared by HelpText and Title.
				StringValueWrapper emptyWrapper = new StringValueWrapper(string.Empty);
				// ValueNode is a lambda, so it reads Model.CurrentUser each time it is invoked and
				// follows later model changes. Value instead holds the CompleteName node read
				// once, here. MaxLength caps the input at 200 characters.
				_txtName = new MVCViewTextBox("Community.Users.UserEdit.txtName") { Controller = this, Id = "txtName", Name = "txtName", ValueNode = () => Model.CurrentUser.Value.CompleteName, ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4TdCell2, HelpText = emptyWrapper, Title = emptyWrapper, Value = Model.CurrentUser.Value.CompleteName, MaxLength = 200 };
				// This is null unless InitializeNameLabelElement ran first, which is why row
				// initializers such as the one for row 5 build the label cell before the field
				// cell.
				_txtName.AssociatedLabel = _lblNameLabel;
				// The identifier is attached only when a current user exists and its CompleteName
				// node exists and is enabled. object.ReferenceEquals tests for null without
				// calling any == overload of the node type. A node that fails the check keeps
				// whatever NodeId it already had.
				if (Model.CurrentUser.HasValue && !object.ReferenceEquals(Model.CurrentUser.Value.CompleteName, null) && Model.CurrentUser.Value.CompleteName.IsEnabled)
				{
					// The identifier wraps the model node and repeats the control's name, label
					// text and sentence code, which ties the node to txtName.
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentUser.Value.CompleteName);
					nodeId.Name = "txtName";
					nodeId.Label = new StringValueWrapper("Name");
					nodeId.SentenceCode = new StringValueWrapper("Community.Users.UserEdit.txtName");
					Model.CurrentUser.Value.CompleteName.NodeId = nodeId;
				}
			}
		}

		/// <summary>
		/// Initializes the <seealso cref="_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4TdCell3"/> child element
		/// </summary>
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow4Cell3Element()
		{
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4TdCell3 == null)
			{
				// Validation cell of row 4; unlike the label and field cells, no child collection
				// is assigned to it here.
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4TdCell3 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow4_tdCell3",
					CssClass = "Validation",
					ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4
				};
			}
		}

		/// <summary>
		/// Initializes the <seealso cref="_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5"/> child element
		/// </summary>
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow5Element()
		{
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5 == null)
			{
				// The row is stored in its field before its cells are built, because each cell
				// initializer reads this field as its ParentElement.
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5 = new MVCViewTableRow(null) {
					Controller = this,
					Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow5",
					ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTable
				};
				// Cells are initialized and added in the order 1, 2, 3. This fixes their order in
				// the row and makes the surname label exist before InitializeSurnameElement links
				// the text box to it.
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5.Cells = new MVCViewTableCellCollection();
				Initializecell1234UserInformationFieldSetUserInformationTableRow5Cell1Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5TdCell1);
				Initializecell1234UserInformationFieldSetUserInformationTableRow5Cell2Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5TdCell2);
				Initializecell1234UserInformationFieldSetUserInformationTableRow5Cell3Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5TdCell3);
			}
		}

		/// <summary>
		/// Initializes the <seealso cref="_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5TdCell1"/> child element
		/// </summary>
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow5Cell1Element()
		{
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5TdCell1 == null)
			{
				// Label cell of row 5, built the same way as the other label cells.
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5TdCell1 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow5_tdCell1",
					CssClass = "Label",
					ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5
				};
				// The cell field is assigned before InitializeSurnameLabelElement runs, so the
				// label gets this cell as its parent.
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSurnameLabelElement();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5TdCell1.ChildElements.Add(_lblSurnameLabel);
			}
		}

		/// <summary>
		/// Initializes the <seealso cref="_lblSurnameLabel"/> child element
		/// </summary>
		public virtual void InitializeSurnameLabelElement()
		{
			if (_lblSurnameLabel == null)
			{
				// This uses the same screen code as the name label, registered again through
				// AddIfNew.
				IncludedScreenCodes.AddIfNew("Community.Users.UserEdit");
				_lblSurnameLabel = new MVCViewLabel("Community.Users.UserEdit.txtSurname") {
					Controller = this,
					Id = "lblSurnameLabel",
					ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5TdCell1,
					AssociatedElementId = "txtSurname"
				};
				// The plain wrapper for "Surname" goes through the same format-value check as the
				// name label.
				_lblSurnameLabel.Text = new StringValueWrapper("Surname");
				if (_lblSurnameLabel.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					StringFormatValueWrapper wrapper = _lblSurnameLabel.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in wrapper.Values)
					{
						values.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}
					_lblSurnameLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
			}
		}

		/// <summary>
		/// Initializes the <seealso cref="_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5TdCell2"/> child element
		/// </summary>
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow5Cell2Element()
		{
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5TdCell2 == null)
			{
				// Field cell of row 5, holding the surname text box.
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5TdCell2 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow5_tdCell2",
					CssClass = "Field",
					ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5
				};
				// The collection is created before the child is added; the text box takes this
				// already assigned cell as its parent.
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSurnameElement();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5TdCell2.ChildElements.Add(_txtSurname);
			}
		}

		/// <summary>
		/// Initializes the <seealso cref="_txtSurname"/> child element
		/// </summary>
		public virtual void InitializeSurnameElement()
		{
			if (_txtSurname == null)
			{
				StringValueWrapper emptyWrapper = new StringValueWrapper(string.Empty);
				// This uses the same binding scheme as txtName, on the Surname node, with a
				// 200-character limit and a shared empty wrapper for HelpText and Title.
				_txtSurname = new MVCViewTextBox("Community.Users.UserEdit.txtSurname") { Controller = this, Id = "txtSurname", Name = "txtSurname", ValueNode = () => Model.CurrentUser.Value.Surname, ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5TdCell2, HelpText = emptyWrapper, Title = emptyWrapper, Value = Model.CurrentUser.Value.Surname, MaxLength = 200 };
				// When built through the row 5 initializer, the surname label already exists at
				// this point, because cell 1 is built before cell 2.
				_txtSurname.AssociatedLabel = _lblSurnameLabel;
				// The same three conditions as for CompleteName decide whether Surname gets a node
				// identifier.
				if (Model.CurrentUser.HasValue && !object.ReferenceEquals(Model.CurrentUser.Value.Surname, null) && Model.CurrentUser.Value.Surname.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentUser.Value.Surname);
					nodeId.Name = "txtSurname";
					nodeId.Label = new StringValueWrapper("Surname");
					nodeId.SentenceCode = new StringValueWrapper("Community.Users.UserEdit.txtSurname");
					Model.CurrentUser.Value.Surname.NodeId = nodeId;
				}
			}
		}

		/// <summary>
		/// Initializes the <seealso cref="_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5TdCell3"/> child element
		/// </summary>
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow5Cell3Element()
		{
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5TdCell3 == null)
			{
				// Validation cell of row 5, with no child collection assigned here.
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5TdCell3 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow5_tdCell3",
					CssClass = "Validation",
					ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5
				};
			}
		}

		/// <summary>
		/// Initializes the <seealso cref="_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6"/> child element
		/// </summary>
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow6Element()
		{
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6 == null)
			{
				// Row 6 is assigned before its cells so that they can read it as their parent.
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6 = new MVCViewTableRow(null) {
					Controller = this,
					Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow6",
					ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTable
				};
				// The cells are built and added in order, with the label cell first.
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6.Cells = new MVCViewTableCellCollection();
				Initializecell1234UserInformationFieldSetUserInformationTableRow6Cell1Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6TdCell1);
				Initializecell1234UserInformationFieldSetUserInformationTableRow6Cell2Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6TdCell2);
				Initializecell1234UserInformationFieldSetUserInformationTableRow6Cell3Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6TdCell3);
			}
		}

		/// <summary>
		/// Initializes the <seealso cref="_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6TdCell1"/> child element
		/// </summary>
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow6Cell1Element()
		{
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6TdCell1 == null)
			{
				// Label cell of row 6, assigned before its label is built.
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6TdCell1 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow6_tdCell1",
					CssClass = "Label",
					ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6
				};
				// The birth-date label added here is the one that InitializeBirthDateLabelElement
				// stores in _lblBirthDateLabel; it is not rebuilt if that field is already set.
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeBirthDateLabelElement();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6TdCell1.ChildElements.Add(_lblBirthDateLabel);
			}
		}
		#endregion
	}
}
