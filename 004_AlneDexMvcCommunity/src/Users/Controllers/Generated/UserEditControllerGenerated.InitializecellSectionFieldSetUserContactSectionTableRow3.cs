/*
 * Builds the user-edit controller's view tree lazily for rows 3 and 4 of the user contact table:
 * row 3 holds the zip-code label, text box and a validation cell, and row 4 begins the e-mail row.
 * Each initializer creates its element only when its backing field is still null, so repeated
 * calls return without rebuilding or re-adding anything. Rows call their cell initializers, and
 * cells call their element initializers, then each adds the finished child to its own collection.
 * Each child reads its parent's field when it is created, so this top-down order is what fills
 * each ParentElement.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class UserEditControllerGenerated: CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserEditModel>
	{
		/// <summary>
		/// Builds row 3 and fills its Cells in a fixed order: label cell, field cell, validation
		/// cell. The label cell is built before the field cell so that the text box can link to the
		/// zip-code label.
		/// </summary>
		public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow3Element()
		{
			if(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3 == null)
			{
				// IsVisible wraps a lambda, so the row's visibility comes from the model's
				// CurrentPerspective each time the lambda runs, not from its value now; it is true
				// only for the Update perspective.
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3 = new MVCViewTableRow() { Controller = this, Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow3", IsVisible = new DelegateValueWrapper<bool?>(() => Object.Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Users.Models.UserEditPerspectiveEnum.Update)), ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTable };
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3.Cells = new MVCViewTableCellCollection();
				// Each cell is initialized before it is added because the add reads the backing
				// field; on an earlier null field the add would receive null.
				this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow3Cell1Element();
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3.Cells.Add(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell1);
				this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow3Cell2Element();
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3.Cells.Add(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell2);
				this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow3Cell3Element();
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3.Cells.Add(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell3);
			}
		}
		
		
		public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow3Cell1Element()
		{
			if(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell1 == null)
			{
				// Creates the label cell with the "Label" CSS class and an empty child collection
				// that then receives the zip-code label.
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell1 = new MVCViewTableCell() { Controller = this, Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow3_tdCell1", CssClass = "Label", ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3 };
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeZipCodeLabelElement();
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell1.ChildElements.Add(this._lblZipCodeLabel);
			}
		}
		
		
		/// <summary>
		/// Creates the zip-code label, whose sentence code is looked up under the screen code
		/// registered just before it.
		/// </summary>
		public virtual void InitializeZipCodeLabelElement()
		{
			if(this._lblZipCodeLabel == null)
			{
				// Registers the screen code that prefixes the label's sentence code; the e-mail
				// label registers the same code.
				this.IncludedScreenCodes.AddIfNew("Community.Users.UserEdit");
				this._lblZipCodeLabel = new MVCViewLabel(sentenceCode: "Community.Users.UserEdit.txtZipCode") { Controller = this, Id = "lblZipCodeLabel", ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell1, AssociatedElementId = "txtZipCode" };
				// The literal is the label's text; the sentence code passed to the constructor is
				// kept alongside it.
				this._lblZipCodeLabel.Text = new StringValueWrapper("Zip-Code");
				// The data-sentencevalues attribute is written only when Text is a format wrapper;
				// for any other wrapper type the label gets no such attribute.
				if (this._lblZipCodeLabel.Text is StringFormatValueWrapper)
				{
					List<Object> sentencevaluesValues131 = new List<Object>();
					StringFormatValueWrapper sentencevaluesWrapper131 = this._lblZipCodeLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<String> sentencevaluesWrapperValue131 in sentencevaluesWrapper131.Values)
					{
						// Each format value becomes an object with an empty name; a value that has
						// none is written as an empty string, so for values "a" and one without a
						// value the list holds two entries, ("", "a") and ("", "").
						sentencevaluesValues131.Add(new {name = String.Empty, value = sentencevaluesWrapperValue131.HasValue ? sentencevaluesWrapperValue131.Value : String.Empty});
					}
					// The list is serialized by JsonHelper into a form meant for an HTML attribute
					// value and stored under data-sentencevalues.
					this._lblZipCodeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesValues131);
				}
			}
		}
		
		
		public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow3Cell2Element()
		{
			if(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell2 == null)
			{
				// The field cell uses the "Field" CSS class and holds the zip-code text box as its
				// only child.
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell2 = new MVCViewTableCell() { Controller = this, Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow3_tdCell2", CssClass = "Field", ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3 };
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeZipCodeElement();
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell2.ChildElements.Add(this._txtZipCode);
			}
		}
		
		
		/// <summary>
		/// Creates the zip-code text box and, when the model node allows it, tags that node with an
		/// identifier for this element.
		/// </summary>
		public virtual void InitializeZipCodeElement()
		{
			if(this._txtZipCode == null)
			{
				// One empty wrapper instance serves as both HelpText and Title.
				var txtZipCodehelpText = new StringValueWrapper("");
				// Value is read from the model once, here, so building the box needs CurrentUser
				// and Contact to be present. ValueNode is a lambda that reads the same path again
				// each time it runs. MaxLength caps input at 50 characters.
				this._txtZipCode = new MVCViewTextBox("Community.Users.UserEdit.txtZipCode") { Controller = this, Id = "txtZipCode", Name = "txtZipCode", ValueNode = () => this.Model.CurrentUser.Value.Contact.Value.ZipCode, ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell2, HelpText = txtZipCodehelpText, Title = txtZipCodehelpText, Value = this.Model.CurrentUser.Value.Contact.Value.ZipCode, MaxLength = 50 };
				// The label is only linked if InitializeZipCodeLabelElement ran first; the row 3
				// initializer guarantees that by building cell 1 before cell 2.
				this._txtZipCode.AssociatedLabel = this._lblZipCodeLabel;
				// The checks go from outer to inner, so evaluation stops at the first missing
				// user, missing contact or null zip-code node. A disabled node is left without an
				// identifier.
				if (this.Model.CurrentUser.HasValue && this.Model.CurrentUser.Value.Contact.HasValue && this.Model.CurrentUser.Value.Contact.Value.ZipCode != null && this.Model.CurrentUser.Value.Contact.Value.ZipCode.IsEnabled)
				{
					// The identifier copies the text box's name, label text and sentence code onto
					// the model node, so code that works from the node can find the matching view
					// element.
					var nodeIdTXTZIPCODENodeId = new MVCViewElementNodeIdentifier(node: this.Model.CurrentUser.Value.Contact.Value.ZipCode);
					nodeIdTXTZIPCODENodeId.Name = "txtZipCode";
					nodeIdTXTZIPCODENodeId.Label = new StringValueWrapper("Zip-Code");
					nodeIdTXTZIPCODENodeId.SentenceCode = new StringValueWrapper("Community.Users.UserEdit.txtZipCode");
					this.Model.CurrentUser.Value.Contact.Value.ZipCode.NodeId = nodeIdTXTZIPCODENodeId;
				}
			}
		}
		
		
		public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow3Cell3Element()
		{
			if(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell3 == null)
			{
				// The validation cell only gets its "Validation" CSS class and parent here; no
				// child collection is assigned to it in this method.
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell3 = new MVCViewTableCell() { Controller = this, Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow3_tdCell3", CssClass = "Validation", ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3 };
			}
		}
		
		
		/// <summary>
		/// Builds row 4 the same way as row 3. Because it sets no IsVisible, unlike row 3, this row
		/// is not tied to the Update perspective.
		/// </summary>
		public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow4Element()
		{
			if(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4 == null)
			{
				// The row's parent is the same contact table field that row 3 uses, so both rows
				// hang under one table.
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4 = new MVCViewTableRow() { Controller = this, Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow4", ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTable };
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4.Cells = new MVCViewTableCellCollection();
				this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow4Cell1Element();
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4.Cells.Add(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell1);
				this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow4Cell2Element();
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4.Cells.Add(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell2);
				this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow4Cell3Element();
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4.Cells.Add(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell3);
			}
		}
		
		
		/// <summary>
		/// Creates the label cell for row 4 and adds the e-mail label to it.
		/// </summary>
		public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow4Cell1Element()
		{
			if(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell1 == null)
			{
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell1 = new MVCViewTableCell() { Controller = this, Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow4_tdCell1", CssClass = "Label", ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4 };
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeUserEmailLabelElement();
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell1.ChildElements.Add(this._lblUserEmailLabel);
			}
		}
		
		
		/// <summary>
		/// Creates the e-mail label and links it to the element id "txtUserEmail". It follows the
		/// same steps as the zip-code label, with its own sentence code and text.
		/// </summary>
		public virtual void InitializeUserEmailLabelElement()
		{
			if(this._lblUserEmailLabel == null)
			{
				this.IncludedScreenCodes.AddIfNew("Community.Users.UserEdit");
				this._lblUserEmailLabel = new MVCViewLabel(sentenceCode: "Community.Users.UserEdit.txtUserEmail") { Controller = this, Id = "lblUserEmailLabel", ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell1, AssociatedElementId = "txtUserEmail" };
				this._lblUserEmailLabel.Text = new StringValueWrapper("E-mail");
				// As with the zip-code label, sentence values are serialized into the attribute
				// only when Text is a format wrapper.
				if (this._lblUserEmailLabel.Text is StringFormatValueWrapper)
				{
					List<Object> sentencevaluesValues203 = new List<Object>();
					StringFormatValueWrapper sentencevaluesWrapper203 = this._lblUserEmailLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<String> sentencevaluesWrapperValue203 in sentencevaluesWrapper203.Values)
					{
						// Values without a value are written as empty strings, and every name is
						// empty.
						sentencevaluesValues203.Add(new {name = String.Empty, value = sentencevaluesWrapperValue203.HasValue ? sentencevaluesWrapperValue203.Value : String.Empty});
					}
					this._lblUserEmailLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesValues203);
				}
			}
		}
		
		
		/// <summary>
		/// Creates the field cell for row 4, which holds the e-mail text box.
		/// </summary>
		public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow4Cell2Element()
		{
			if(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell2 == null)
			{
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell2 = new MVCViewTableCell() { Controller = this, Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow4_tdCell2", CssClass = "Field", ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4 };
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeUserEmailElement();
				// The add uses _txtUserEmail as InitializeUserEmailElement left it; the cell was
				// created just before, so the text box can read it as its parent when it is built.
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell2.ChildElements.Add(this._txtUserEmail);
			}
		}
	}
}
