/*
 * Builds, on demand, one part of the user edit screen's element tree: rows and cells of the user
 * information table, the user code label and its read-only text box, a line break, and the job
 * title label. Every Initialize method returns at once when its field is already set; otherwise it
 * creates the element, points it at this controller and at a parent field, and, for rows and some
 * cells, runs the child initializers and adds their results to Cells or ChildElements.
 * ParentElement and AssociatedLabel copy a field's reference at the moment of creation, so
 * containers must be initialized before their children, which is the order in which each row and
 * cell initializer calls its own children. Cells and labels take their values from Model, partly
 * at creation time and partly through delegates that read Model later.
 */
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// This controller represents a base MVC controller class
	/// for 'UserEditController' controller
	/// </summary>
	public abstract partial class UserEditControllerGenerated : global::AlneDex.Mvc.Community.CommunityControllerBase<global::AlneDex.Mvc.Community.Users.Models.UserEditModel>
	{
	
	
	
	
	
	
	
	
	
	
	
	
	
	
	
	
	
	
		/// <summary>
		/// Initializes <see cref="_lblCodeLabel" /> child view element
		/// </summary>
		public virtual void InitializeCodeLabelElement()
		{
			// The null check makes the method safe to call more than once: later calls keep the
			// first label instead of building a second one.
			if (_lblCodeLabel != null) return;
			// The screen code is registered before the label is built; the job title label
			// registers the same code.
			IncludedScreenCodes.AddIfNew("Community.Users.UserEdit");
			// The constructor receives the text box's sentence code ("…txtCode"), not a label
			// code, and AssociatedElementId ties this label to the text box with Id "txtCode".
			_lblCodeLabel = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserEdit.txtCode")
			{
				Controller = this,
				Id = "lblCodeLabel",
				ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell1,
				AssociatedElementId = "txtCode",
			};
			// The text is a fixed string wrapper, so the branch below only runs when Text turns
			// out to be a format wrapper.
			this._lblCodeLabel.Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"User Code");
			if( this._lblCodeLabel.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper )
			{
				// One entry per format value, in the wrapper's order; each has an empty Name and
				// the item's value, and an item with no value gets string.Empty so later entries
				// keep their positions.
				List<object> values = new List<object>();
				global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = this._lblCodeLabel.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach( global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in wrapper.Values )
				{
					values.Add(new { Name = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
				}
				// The list is stored as JSON in the data-sentencevalues HTML attribute, for
				// example two values "5" and one without a value give two entries, the second with
				// an empty Value.
				this._lblCodeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
			}
		}
	
		/// <summary>
		/// Initializes <see cref="_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell2" /> child view element
		/// </summary>
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow0Cell2Element()
		{
			// This is column 2 of row 0, the "Field" cell that holds the user code text box.
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell2 != null) return;
			_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this,
				Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow0_tdCell2",
				CssClass = "Field",
				ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0,
			};
			// The collection is created before the text box is initialized, and the cell field is
			// already set, so the text box gets this cell as its parent.
			this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			this.InitializeCodeElement();
			// The Add runs once per cell, because the cell's own guard skips this whole method on
			// later calls, even though InitializeCodeElement may already have created the text box
			// elsewhere.
			this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell2.ChildElements.Add(this._txtCode);
		}
		
		/// <summary>
		/// Initializes <see cref="_txtCode" /> child view element
		/// </summary>
		public virtual void InitializeCodeElement()
		{
			if (_txtCode != null) return;
			// One empty wrapper is shared by HelpText and Title.
			var a0 = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
			// Value is a snapshot taken now and is null when Model has no current user, while
			// ValueNode is a delegate that reads Model.CurrentUser.Value.Code each time it runs;
			// the text box is disabled and limited to 100 characters.
			this._txtCode = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.UserEdit.txtCode")
			{
				Controller = this,
				Id = "txtCode",
				Name = "txtCode",
				ValueNode = () => Model.CurrentUser.Value.Code,
				IsEnabled = false,
				ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell2,
				HelpText = a0,
				Title = a0,
				Value = Model.CurrentUser.HasValue ? Model.CurrentUser.Value.Code : null,
				MaxLength = 100,
			};
			// The label reference is copied now, so InitializeCodeLabelElement has to run first
			// for the text box to know its label.
			this._txtCode.AssociatedLabel = _lblCodeLabel;
			// The conditions are checked left to right and stop early, so Code is only read when a
			// current user exists, and NodeId is only set when Code is non-null and enabled; in
			// all other cases NodeId is left as it was.
			if( Model.CurrentUser.HasValue && Model.CurrentUser.Value.Code != null && Model.CurrentUser.Value.Code.IsEnabled )
			{
				// The identifier wraps the Code value and carries the same name, label text and
				// sentence code as the text box and its label, linking the value to this element.
				var a1 = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentUser.Value.Code);
				a1.Name = @"txtCode";
				a1.Label = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"User Code");
				a1.SentenceCode = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Community.Users.UserEdit.txtCode");
				Model.CurrentUser.Value.Code.NodeId = a1;
			}
		}
	
		/// <summary>
		/// Initializes <see cref="_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell3" /> child view element
		/// </summary>
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow0Cell3Element()
		{
			// Column 3 of row 0 is the "Validation" cell; it gets no child collection here.
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell3 != null) return;
			_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell3 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this,
				Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow0_tdCell3",
				CssClass = "Validation",
				ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0,
			};
		}
	
		/// <summary>
		/// Initializes <see cref="_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow1" /> child view element
		/// </summary>
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow1Element()
		{
			// Row 1 is created first so its three cells can take it as their parent.
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow1 != null) return;
			_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
			{
				Controller = this,
				Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow1",
				ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTable,
			};
			// A new Cells collection is set before the cells are created; they are added in the
			// order Cell1, Cell2, Cell3.
			this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			this.Initializecell1234UserInformationFieldSetUserInformationTableRow1Cell1Element();
			this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow1.Cells.Add(this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow1TdCell1);
			this.Initializecell1234UserInformationFieldSetUserInformationTableRow1Cell2Element();
			this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow1.Cells.Add(this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow1TdCell2);
			this.Initializecell1234UserInformationFieldSetUserInformationTableRow1Cell3Element();
			this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow1.Cells.Add(this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow1TdCell3);
		}
	
		/// <summary>
		/// Initializes <see cref="_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow1TdCell1" /> child view element
		/// </summary>
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow1Cell1Element()
		{
			// The "Label" cell of row 1 has no children.
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow1TdCell1 != null) return;
			_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow1TdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this,
				Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow1_tdCell1",
				CssClass = "Label",
				ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow1,
			};
		}
	
		/// <summary>
		/// Initializes <see cref="_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow1TdCell2" /> child view element
		/// </summary>
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow1Cell2Element()
		{
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow1TdCell2 != null) return;
			_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow1TdCell2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this,
				Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow1_tdCell2",
				CssClass = "Field",
				ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow1,
			};
			// The only child of this "Field" cell is the line break, created after the cell field
			// is set so it picks this cell as its parent.
			this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			this.InitializeCodeBkElement();
			this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow1TdCell2.ChildElements.Add(this._brkCodeBk);
		}
		
		/// <summary>
		/// Initializes <see cref="_brkCodeBk" /> child view element
		/// </summary>
		public virtual void InitializeCodeBkElement()
		{
			// The break has no content of its own and only exists as a child of row 1's middle
			// cell.
			if (_brkCodeBk != null) return;
			this._brkCodeBk = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null)
			{
				Controller = this,
				Id = "brkCodeBk",
				ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow1TdCell2,
			};
		}
	
		/// <summary>
		/// Initializes <see cref="_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow1TdCell3" /> child view element
		/// </summary>
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow1Cell3Element()
		{
			// The "Validation" cell of row 1, like the one in row 0, has no child collection.
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow1TdCell3 != null) return;
			_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow1TdCell3 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this,
				Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow1_tdCell3",
				CssClass = "Validation",
				ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow1,
			};
		}
	
		/// <summary>
		/// Initializes <see cref="_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2" /> child view element
		/// </summary>
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow2Element()
		{
			// IsVisible is a delegate, so visibility is decided whenever it is read, not at
			// creation: the row shows only while Model.CurrentPerspective equals
			// UserEditPerspectiveEnum.Update, and a null perspective compares unequal and hides
			// the row.
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2 != null) return;
			this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
			{
				Controller = this,
				Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow2",
				IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, global::AlneDex.Mvc.Community.Users.Models.UserEditPerspectiveEnum.Update)),
				ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTable,
			};
			// The cells are created after the row field is set and added as Cell1, Cell2, Cell3,
			// following the same pattern as row 1.
			this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			this.Initializecell1234UserInformationFieldSetUserInformationTableRow2Cell1Element();
			this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2.Cells.Add(this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2TdCell1);
			this.Initializecell1234UserInformationFieldSetUserInformationTableRow2Cell2Element();
			this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2.Cells.Add(this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2TdCell2);
			this.Initializecell1234UserInformationFieldSetUserInformationTableRow2Cell3Element();
			this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2.Cells.Add(this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2TdCell3);
		}
	
		/// <summary>
		/// Initializes <see cref="_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2TdCell1" /> child view element
		/// </summary>
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow2Cell1Element()
		{
			// The "Label" cell of row 2 holds the job title label.
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2TdCell1 != null) return;
			_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2TdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this,
				Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow2_tdCell1",
				CssClass = "Label",
				ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2,
			};
			// The collection must exist before InitializeJobTitleLabelElement runs, because the
			// label is added right after it returns.
			this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			this.InitializeJobTitleLabelElement();
			this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2TdCell1.ChildElements.Add(this._lblJobTitleLabel);
		}
		
		/// <summary>
		/// Initializes <see cref="_lblJobTitleLabel" /> child view element
		/// </summary>
		public virtual void InitializeJobTitleLabelElement()
		{
			// Same guard as the code label: a second call keeps the first label.
			if (_lblJobTitleLabel != null) return;
			// Registers the same screen code as the code label.
			IncludedScreenCodes.AddIfNew("Community.Users.UserEdit");
			// As with the code label, the constructor gets the text box's sentence code and
			// AssociatedElementId points at "txtJobTitle".
			_lblJobTitleLabel = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserEdit.txtJobTitle")
			{
				Controller = this,
				Id = "lblJobTitleLabel",
				ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2TdCell1,
				AssociatedElementId = "txtJobTitle",
			};
			// A plain string wrapper, so the format-values block below only runs if Text is a
			// format wrapper.
			this._lblJobTitleLabel.Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Job Title");
			if( this._lblJobTitleLabel.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper )
			{
				// Same as the code label: empty names, and a missing value becomes string.Empty.
				List<object> values = new List<object>();
				global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = this._lblJobTitleLabel.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach( global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in wrapper.Values )
				{
					values.Add(new { Name = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
				}
				// The values are written as JSON into the data-sentencevalues attribute of the
				// label.
				this._lblJobTitleLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
			}
		}
	
		/// <summary>
		/// Initializes <see cref="_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2TdCell2" /> child view element
		/// </summary>
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow2Cell2Element()
		{
			// The "Field" cell of row 2, which holds the job title text box.
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2TdCell2 != null) return;
			_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2TdCell2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this,
				Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow2_tdCell2",
				CssClass = "Field",
				ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2,
			};
			// The child collection and the cell field are set before InitializeJobTitleElement
			// runs, so the new element can take this cell as its parent.
			this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			this.InitializeJobTitleElement();
			// _txtJobTitle is added only after its initializer has run, and only once per cell
			// because this method's guard returns early on later calls.
			this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2TdCell2.ChildElements.Add(this._txtJobTitle);
		}
	}
}
