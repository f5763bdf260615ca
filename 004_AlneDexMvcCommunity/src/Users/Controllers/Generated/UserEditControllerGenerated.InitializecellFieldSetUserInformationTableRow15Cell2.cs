/*
 * Builds rows 15 to 17 of the user information table in the user edit view, together with the ID
 * card number and issue date inputs bound to the model. Each initializer creates its element only
 * while its backing field is null, so repeated calls reuse the first instance. Parent initializers
 * call child initializers before adding each child, so cells and children keep the order of those
 * calls. Inputs read CurrentUser and IDCard straight from the model, and when the model node is
 * enabled they attach an identifier that ties the node to the input's name, label and sentence
 * code. Rows 16 and 17 get a visibility delegate that returns false on every evaluation.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Users.Controllers;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Input;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated 
{
	public abstract partial class UserEditControllerGenerated : CommunityControllerBase<UserEditModel>	{
		/// <summary>
		/// Creates the field cell of row 15, which holds the ID card number text box. ParentElement
		/// takes whatever the row 15 field holds at this moment, so that row is expected to exist
		/// before this runs.
		/// </summary>
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow15Cell2Element()
		{
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow15TdCell2 == null)
			{
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow15TdCell2 = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow15_tdCell2", 
					CssClass = "Field", 
					ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow15
				};
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow15TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Running the initializer before Add makes sure the text box field is non-null
				// when it is added, and an existing box is reused rather than rebuilt.
				this.InitializeIdentificationCardIdElement();
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow15TdCell2.ChildElements.Add(this._txtIdentificationCardId);
			}
		}


		public virtual void InitializeIdentificationCardIdElement()
		{
			if (this._txtIdentificationCardId == null)
			{
				// One empty wrapper instance is shared by HelpText and Title.
				StringValueWrapper title_wrapper;
				title_wrapper = new StringValueWrapper("");
				// ValueNode is a lambda that is evaluated whenever it is invoked, while Value is
				// read once here. Both go through CurrentUser.Value and IDCard.Value without the
				// HasValue checks made below, so both must hold values when this runs.
				this._txtIdentificationCardId = new MVCViewTextBox("Community.Users.UserEdit.txtIdentificationCardId")
				{
					Controller = this, 
					Id = "txtIdentificationCardId", 
					Name = "txtIdentificationCardId", 
					ValueNode = () => this.Model.CurrentUser.Value.IDCard.Value.Number, 
					ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow15TdCell2, 
					HelpText = title_wrapper, 
					Title = title_wrapper, 
					Value = this.Model.CurrentUser.Value.IDCard.Value.Number, 
					MaxLength = 20
				};
				// Stores the label field's current value. That label is built by another
				// initializer, so this link is set only if that one has run first.
				this._txtIdentificationCardId.AssociatedLabel = this._lblIdentificationCardIdLabel;
				// The && chain short-circuits: HasValue is tested before Value is read, and the
				// null test comes before IsEnabled, so a missing user, card or number skips the
				// identifier step instead of dereferencing it.
				if ((this.Model.CurrentUser.HasValue && this.Model.CurrentUser.Value.IDCard.HasValue) && (this.Model.CurrentUser.Value.IDCard.Value.Number != null) && this.Model.CurrentUser.Value.IDCard.Value.Number.IsEnabled)
				{
					// The identifier's Name matches the text box Name, which ties the model node
					// back to this input under the label text and sentence code.
					var nodeId_MVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentUser.Value.IDCard.Value.Number);
					nodeId_MVCViewElementNodeIdentifier.Name = "txtIdentificationCardId";
					nodeId_MVCViewElementNodeIdentifier.Label = new StringValueWrapper("ID Number");
					nodeId_MVCViewElementNodeIdentifier.SentenceCode = new StringValueWrapper("Community.Users.UserEdit.txtIdentificationCardId");
					this.Model.CurrentUser.Value.IDCard.Value.Number.NodeId = nodeId_MVCViewElementNodeIdentifier;
				}
			}
		}


		/// <summary>
		/// The validation cell of row 15 gets no child elements here, only its CssClass and parent.
		/// </summary>
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow15Cell3Element()
		{
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow15TdCell3 == null)
			{
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow15TdCell3 = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow15_tdCell3", 
					CssClass = "Validation", 
					ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow15
				};
			}
		}


		/// <summary>
		/// Row 16 is created with IsVisible bound to a delegate that returns false, so it is built
		/// but flagged hidden. Its three cells are added label, field, validation, each initialized
		/// just before its Add.
		/// </summary>
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow16Element()
		{
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow16 == null)
			{
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow16 = new MVCViewTableRow()
				{
					Controller = this, 
					Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow16", 
					IsVisible = new DelegateValueWrapper<bool?>(() => false), 
					ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTable
				};
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow16.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.Initializecell1234UserInformationFieldSetUserInformationTableRow16Cell1Element();
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow16.Cells.Add(this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow16TdCell1);
				this.Initializecell1234UserInformationFieldSetUserInformationTableRow16Cell2Element();
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow16.Cells.Add(this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow16TdCell2);
				this.Initializecell1234UserInformationFieldSetUserInformationTableRow16Cell3Element();
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow16.Cells.Add(this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow16TdCell3);
			}
		}


		/// <summary>
		/// The label cell of row 16 holds the issue date label. It is built before the field cell
		/// when the row is initialized.
		/// </summary>
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow16Cell1Element()
		{
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow16TdCell1 == null)
			{
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow16TdCell1 = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow16_tdCell1", 
					CssClass = "Label", 
					ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow16
				};
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow16TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeIssueDateLabelElement();
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow16TdCell1.ChildElements.Add(this._lblIssueDateLabel);
			}
		}


		public virtual void InitializeIssueDateLabelElement()
		{
			if (this._lblIssueDateLabel == null)
			{
				// Registers the screen code only if it is not already listed, and only when the
				// label is first created.
				this.IncludedScreenCodes.AddIfNew("Community.Users.UserEdit");
				this._lblIssueDateLabel = new MVCViewLabel("Community.Users.UserEdit.dtbIssueDate")
				{
					Controller = this, 
					Id = "lblIssueDateLabel", 
					ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow16TdCell1, 
					AssociatedElementId = "dtbIssueDate", 
					Text = new StringValueWrapper("Issue Date")
				};
				// Text was just set to a StringValueWrapper, so this branch runs only if that
				// object is a StringFormatValueWrapper. Each format value then becomes an entry
				// with an empty key, and the list is serialized into the data-sentencevalues
				// attribute.
				if (this._lblIssueDateLabel.Text is StringFormatValueWrapper)
				{
					var valList_List = new List<object>();
					var formatWrapper = this._lblIssueDateLabel.Text as StringFormatValueWrapper;
					foreach (var val in formatWrapper.Values)
					{
						// A value without HasValue becomes an empty string. For example, the
						// values "A" and a missing value produce two entries with empty keys,
						// whose vals are "A" and "".
						valList_List.Add(new {key = String.Empty, val = val.HasValue ? val.Value : String.Empty});
					}
					this._lblIssueDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valList_List);
				}
			}
		}


		/// <summary>
		/// The field cell of row 16 holds the issue date box, and its parent is the row 16 field as
		/// it stands now.
		/// </summary>
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow16Cell2Element()
		{
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow16TdCell2 == null)
			{
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow16TdCell2 = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow16_tdCell2", 
					CssClass = "Field", 
					ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow16
				};
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow16TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeIssueDateElement();
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow16TdCell2.ChildElements.Add(this._dtbIssueDate);
			}
		}


		/// <summary>
		/// Builds the issue date box the same way as the ID card text box. It reads IssueDate
		/// through CurrentUser.Value and IDCard.Value, with no length limit.
		/// </summary>
		public virtual void InitializeIssueDateElement()
		{
			if (this._dtbIssueDate == null)
			{
				StringValueWrapper title_wrapper;
				title_wrapper = new StringValueWrapper("");
				this._dtbIssueDate = new MVCViewDateBox("Community.Users.UserEdit.dtbIssueDate")
				{
					Controller = this, 
					Id = "dtbIssueDate", 
					Name = "dtbIssueDate", 
					ValueNode = () => this.Model.CurrentUser.Value.IDCard.Value.IssueDate, 
					ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow16TdCell2, 
					HelpText = title_wrapper, 
					Title = title_wrapper, 
					Value = this.Model.CurrentUser.Value.IDCard.Value.IssueDate
				};
				// When built through the row 16 initializer, the label cell runs first, so
				// _lblIssueDateLabel is already set here. If this method is called on its own
				// first, the link takes whatever that field holds.
				this._dtbIssueDate.AssociatedLabel = this._lblIssueDateLabel;
				// This is the same short-circuit guard as for the card number, applied to
				// IssueDate, so the identifier is attached only to an existing, enabled node.
				if ((this.Model.CurrentUser.HasValue && this.Model.CurrentUser.Value.IDCard.HasValue) && (this.Model.CurrentUser.Value.IDCard.Value.IssueDate != null) && this.Model.CurrentUser.Value.IDCard.Value.IssueDate.IsEnabled)
				{
					var nodeId_MVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentUser.Value.IDCard.Value.IssueDate);
					// Unlike the card number identifier, this Name carries a "_txt" suffix and so
					// differs from the box's Id and Name "dtbIssueDate".
					nodeId_MVCViewElementNodeIdentifier.Name = "dtbIssueDate_txt";
					nodeId_MVCViewElementNodeIdentifier.Label = new StringValueWrapper("Issue Date");
					nodeId_MVCViewElementNodeIdentifier.SentenceCode = new StringValueWrapper("Community.Users.UserEdit.dtbIssueDate");
					this.Model.CurrentUser.Value.IDCard.Value.IssueDate.NodeId = nodeId_MVCViewElementNodeIdentifier;
				}
			}
		}


		/// <summary>
		/// The validation cell of row 16 has no children and only carries the Validation CSS class.
		/// </summary>
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow16Cell3Element()
		{
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow16TdCell3 == null)
			{
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow16TdCell3 = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow16_tdCell3", 
					CssClass = "Validation", 
					ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow16
				};
			}
		}


		/// <summary>
		/// Row 17 follows the row 16 pattern. It is hidden by a delegate that returns false and
		/// gets three cells added in initializer order, whose initializers are called right before
		/// each Add.
		/// </summary>
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow17Element()
		{
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17 == null)
			{
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17 = new MVCViewTableRow()
				{
					Controller = this, 
					Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow17", 
					IsVisible = new DelegateValueWrapper<bool?>(() => false), 
					ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTable
				};
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.Initializecell1234UserInformationFieldSetUserInformationTableRow17Cell1Element();
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17.Cells.Add(this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17TdCell1);
				this.Initializecell1234UserInformationFieldSetUserInformationTableRow17Cell2Element();
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17.Cells.Add(this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17TdCell2);
				this.Initializecell1234UserInformationFieldSetUserInformationTableRow17Cell3Element();
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17.Cells.Add(this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17TdCell3);
			}
		}
	}
}
