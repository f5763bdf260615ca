/*
 * Builds, on first use, a nested tree of view elements under an existing table cell: a div holding
 * a table with two rows, where the first row shows an explanatory label and the second pairs an
 * "Access Level:" label with a selection element. Each Initialize method creates its element only
 * if its field is still null, assigns the field, and then calls the initializers of its children
 * and adds the resulting fields to its child or cell collection. A child reads its parent's field
 * for ParentElement, so the parent field must be assigned before its children's initializers run.
 * Every element also gets this controller as Controller.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class MembershipAdministrativeUserEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.MembershipAdministrativeUserEditModel>
	{
		/// <summary>
		/// Entry point of the tree: it builds the outer cell, then the div beneath it, which
		/// cascades down through every initializer below.
		/// </summary>
		public virtual void Initializecell1234AccessLevelFieldSetAccessLevelTableRow0Cell1Element()
		{
			// The null guard makes repeated calls do nothing, and leaves in place an element that
			// was already assigned elsewhere.
			if (this._tdcell1234FdsAccessLevelFieldSetTblAccessLevelTableTrRow0TdCell1 == null)
			{
				// ParentElement takes the row field's current value, so if the row has not been
				// initialized yet the cell is created with a null parent.
				this._tdcell1234FdsAccessLevelFieldSetTblAccessLevelTableTrRow0TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this, 
					Id = @"tdcell1234_fdsAccessLevelFieldSet_tblAccessLevelTable_trRow0_tdCell1", 
					ParentElement = this._tdcell1234FdsAccessLevelFieldSetTblAccessLevelTableTrRow0,
					ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)
				};
				// The collection must exist before the child is added; a child initializer whose
				// own guard is skipped still has its existing instance added here.
				this._tdcell1234FdsAccessLevelFieldSetTblAccessLevelTableTrRow0TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeAUALElement();
				this._tdcell1234FdsAccessLevelFieldSetTblAccessLevelTableTrRow0TdCell1.ChildElements.Add(this._divAUAL);
				this._tdcell1234FdsAccessLevelFieldSetTblAccessLevelTableTrRow0TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
			}
		}
		/// <summary>
		/// Called from the cell initializer after the cell field is set, so ParentElement picks up
		/// that cell.
		/// </summary>
		public virtual void InitializeAUALElement()
		{
			if (this._divAUAL == null)
			{
				this._divAUAL = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
				{
					Controller = this, 
					Id = @"divAUAL", 
					ParentElement = this._tdcell1234FdsAccessLevelFieldSetTblAccessLevelTableTrRow0TdCell1
				};
				this._divAUAL.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The table is built and assigned before it is added, so the div's collection
				// receives the new instance rather than null.
				this.InitializeAUALAUALTElement();
				this._divAUAL.ChildElements.Add(this._divAUALTblAUALT);
			}
		}
		public virtual void InitializeAUALAUALTElement()
		{
			if (this._divAUALTblAUALT == null)
			{
				this._divAUALTblAUALT = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
				{
					Controller = this, 
					Id = @"divAUAL_tblAUALT", 
					CssClass = @"Form", 
					ParentElement = this._divAUAL
				};
				this._divAUALTblAUALT.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Rows are added in call order, so row 1 comes before row 2 in the table's
				// children.
				this.InitializeAUALAUALTAUALTR1Element();
				this._divAUALTblAUALT.ChildElements.Add(this._divAUALTblAUALTTrAUALTR1);
				this.InitializeAUALAUALTAUALTR2Element();
				this._divAUALTblAUALT.ChildElements.Add(this._divAUALTblAUALTTrAUALTR2);
			}
		}
		/// <summary>
		/// Row 1 holds a single cell spanning three columns with the explanatory text and two line
		/// breaks after it.
		/// </summary>
		public virtual void InitializeAUALAUALTAUALTR1Element()
		{
			if (this._divAUALTblAUALTTrAUALTR1 == null)
			{
				// IsVisible wraps a lambda, so Model.IsAdministrator is read each time the lambda
				// is invoked, not when the row is built.
				this._divAUALTblAUALTTrAUALTR1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this, 
					Id = @"divAUAL_tblAUALT_trAUALTR1", 
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(()=> this.Model.IsAdministrator.Value.Value), 
					ParentElement = this._divAUALTblAUALT
				};
				// Rows keep their cells in a Cells collection, unlike the other elements, which
				// use ChildElements.
				this._divAUALTblAUALTTrAUALTR1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeAUALAUALTAUALTR1AUALTR1C1Element();
				this._divAUALTblAUALTTrAUALTR1.Cells.Add(this._divAUALTblAUALTTrAUALTR1TdAUALTR1C1);
			}
		}
		/// <summary>
		/// A span of 3 matches the two cells of row 2, which take 1 + 2 = 3 columns.
		/// </summary>
		public virtual void InitializeAUALAUALTAUALTR1AUALTR1C1Element()
		{
			if (this._divAUALTblAUALTTrAUALTR1TdAUALTR1C1 == null)
			{
				this._divAUALTblAUALTTrAUALTR1TdAUALTR1C1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this, 
					Id = @"divAUAL_tblAUALT_trAUALTR1_tdAUALTR1C1", 
					ParentElement = this._divAUALTblAUALTTrAUALTR1,
					ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)
				};
				this._divAUALTblAUALTTrAUALTR1TdAUALTR1C1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Children are added in the order label, break, second break, which is the order
				// they appear in the collection.
				this.InitializeAccessLevelTextElement();
				this._divAUALTblAUALTTrAUALTR1TdAUALTR1C1.ChildElements.Add(this._lblAccessLevelText);
				this.InitializeAUALAUALTAUALTR1AUALTR1C1SpacerElement();
				this._divAUALTblAUALTTrAUALTR1TdAUALTR1C1.ChildElements.Add(this._divAUALTblAUALTTrAUALTR1TdAUALTR1C1BrkSpacer);
				this.InitializeAUALAUALTAUALTR1AUALTR1C1Spacer2Element();
				this._divAUALTblAUALTTrAUALTR1TdAUALTR1C1.ChildElements.Add(this._divAUALTblAUALTTrAUALTR1TdAUALTR1C1BrkSpacer2);
				this._divAUALTblAUALTTrAUALTR1TdAUALTR1C1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
			}
		}
		/// <summary>
		/// Builds the long explanatory label; the same text is later added to the cell whose field
		/// is its ParentElement.
		/// </summary>
		public virtual void InitializeAccessLevelTextElement()
		{
			if (this._lblAccessLevelText == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text.
				var controlTextvar = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The User is a System Administrator. The selected Access Level will give him access to Admin Mode permissions in diferent platform pages. If no Level is selected, the user will have the most advanced access level.");
				this._lblAccessLevelText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(@"Community.Users.MembershipAdministrativeUserEdit.lblAccessLevelText")
				{
					Controller = this, 
					Id = @"lblAccessLevelText", 
					ParentElement = this._divAUALTblAUALTTrAUALTR1TdAUALTR1C1, 
					HelpText = controlTextvar, 
					Title = controlTextvar, 
					Text = controlTextvar
				};
				// The attribute below is written only when Text is a StringFormatValueWrapper;
				// otherwise the label carries no data-sentencevalues attribute.
				if (this._lblAccessLevelText.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var controlTextarray = new System.Collections.Generic.List<object>();
					var controlTextboundvalues = this._lblAccessLevelText.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(var boundvar in controlTextboundvalues.Values)
					{
						// Each bound value becomes an entry with an empty key; a value without
						// HasValue becomes an empty string, so two bound values where the second
						// is missing give the entries ("", first value) and ("", "").
						controlTextarray.Add(new {key = string.Empty, value = boundvar.HasValue ? boundvar.Value : string.Empty});
					}
					// The list is serialized through the helper and stored under the
					// data-sentencevalues attribute key.
					this._lblAccessLevelText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(controlTextarray);
				}
			}
		}
		/// <summary>
		/// A line-break element with no children; it only needs its parent cell already assigned.
		/// </summary>
		public virtual void InitializeAUALAUALTAUALTR1AUALTR1C1SpacerElement()
		{
			if (this._divAUALTblAUALTTrAUALTR1TdAUALTR1C1BrkSpacer == null)
			{
				this._divAUALTblAUALTTrAUALTR1TdAUALTR1C1BrkSpacer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline()
				{
					Controller = this, 
					Id = @"divAUAL_tblAUALT_trAUALTR1_tdAUALTR1C1_brkSpacer", 
					ParentElement = this._divAUALTblAUALTTrAUALTR1TdAUALTR1C1
				};
			}
		}
		/// <summary>
		/// Second line break, built the same way, with its own field and Id so that both breaks can
		/// appear in the cell.
		/// </summary>
		public virtual void InitializeAUALAUALTAUALTR1AUALTR1C1Spacer2Element()
		{
			if (this._divAUALTblAUALTTrAUALTR1TdAUALTR1C1BrkSpacer2 == null)
			{
				this._divAUALTblAUALTTrAUALTR1TdAUALTR1C1BrkSpacer2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline()
				{
					Controller = this, 
					Id = @"divAUAL_tblAUALT_trAUALTR1_tdAUALTR1C1_brkSpacer2", 
					ParentElement = this._divAUALTblAUALTTrAUALTR1TdAUALTR1C1
				};
			}
		}
		/// <summary>
		/// Row 2 uses the same IsAdministrator lambda as row 1, so both rows are shown or hidden
		/// together.
		/// </summary>
		public virtual void InitializeAUALAUALTAUALTR2Element()
		{
			if (this._divAUALTblAUALTTrAUALTR2 == null)
			{
				this._divAUALTblAUALTTrAUALTR2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this, 
					Id = @"divAUAL_tblAUALT_trAUALTR2", 
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(()=> this.Model.IsAdministrator.Value.Value), 
					ParentElement = this._divAUALTblAUALT
				};
				this._divAUALTblAUALTTrAUALTR2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeAUALAUALTAUALTR2AUALTR2C1Element();
				this._divAUALTblAUALTTrAUALTR2.Cells.Add(this._divAUALTblAUALTTrAUALTR2TdAUALTR2C1);
				this.InitializeAUALAUALTAUALTR2AUALTR2C2Element();
				this._divAUALTblAUALTTrAUALTR2.Cells.Add(this._divAUALTblAUALTTrAUALTR2TdAUALTR2C2);
			}
		}
		/// <summary>
		/// The label cell is right-aligned through its CssClass and takes 33% of the width.
		/// </summary>
		public virtual void InitializeAUALAUALTAUALTR2AUALTR2C1Element()
		{
			if (this._divAUALTblAUALTTrAUALTR2TdAUALTR2C1 == null)
			{
				this._divAUALTblAUALTTrAUALTR2TdAUALTR2C1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this, 
					Id = @"divAUAL_tblAUALT_trAUALTR2_tdAUALTR2C1", 
					CssClass = @"AlignRight", 
					Width = new System.Web.UI.WebControls.Unit(@"33%"), 
					ParentElement = this._divAUALTblAUALTTrAUALTR2
				};
				this._divAUALTblAUALTTrAUALTR2TdAUALTR2C1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeAdministrativeModesLabelElement();
				this._divAUALTblAUALTTrAUALTR2TdAUALTR2C1.ChildElements.Add(this._lblAdministrativeModesLabel);
			}
		}
		/// <summary>
		/// Builds the short "Access Level:" caption, using the same pattern of a shared wrapper and
		/// an optional attribute as the explanatory label.
		/// </summary>
		public virtual void InitializeAdministrativeModesLabelElement()
		{
			if (this._lblAdministrativeModesLabel == null)
			{
				var controlTextvar = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Access Level:");
				this._lblAdministrativeModesLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(@"Community.Users.MembershipAdministrativeUserEdit.lblAdministrativeModesLabel")
				{
					Controller = this, 
					Id = @"lblAdministrativeModesLabel", 
					ParentElement = this._divAUALTblAUALTTrAUALTR2TdAUALTR2C1, 
					HelpText = controlTextvar, 
					Title = controlTextvar, 
					Text = controlTextvar
				};
				// The same check as for the explanatory label: only a StringFormatValueWrapper
				// text gets its bound values serialized.
				if (this._lblAdministrativeModesLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var controlTextarray = new System.Collections.Generic.List<object>();
					var controlTextboundvalues = this._lblAdministrativeModesLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(var boundvar in controlTextboundvalues.Values)
					{
						controlTextarray.Add(new {key = string.Empty, value = boundvar.HasValue ? boundvar.Value : string.Empty});
					}
					this._lblAdministrativeModesLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(controlTextarray);
				}
			}
		}
		/// <summary>
		/// The second cell of row 2 holds the selection element and spans two columns.
		/// </summary>
		public virtual void InitializeAUALAUALTAUALTR2AUALTR2C2Element()
		{
			if (this._divAUALTblAUALTTrAUALTR2TdAUALTR2C2 == null)
			{
				// A width of 66% together with the label cell's 33% fills the row, and a span of 2
				// makes the row three columns wide.
				this._divAUALTblAUALTTrAUALTR2TdAUALTR2C2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this, 
					Id = @"divAUAL_tblAUALT_trAUALTR2_tdAUALTR2C2", 
					Width = new System.Web.UI.WebControls.Unit(@"66%"), 
					ParentElement = this._divAUALTblAUALTTrAUALTR2,
					ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2)
				};
				this._divAUALTblAUALTTrAUALTR2TdAUALTR2C2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The select initializer is called here, so this cell's field must already be
				// assigned for the select to get it as parent.
				this.InitializeAdministrativeModesSelectP2GenElement();
				this._divAUALTblAUALTTrAUALTR2TdAUALTR2C2.ChildElements.Add(this._selAdministrativeModesSelectP2Gen);
				this._divAUALTblAUALTTrAUALTR2TdAUALTR2C2.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
			}
		}
	}
}
