/*
 * Lazily builds one branch of the edit screen's element tree: the fourth settings-table row, whose
 * wide cell wraps a culture-examples div holding a fieldset with a two-row table of label, value
 * and validation cells. Each Initialize method does nothing if its backing field is already set;
 * otherwise it creates the element with Controller, Id and ParentElement, gives it an empty Cells
 * or ChildElements collection, then calls each child's initializer and adds that child's field in
 * order. ParentElement reads the parent's field at construction, so a parent must be assigned
 * before its children are built, as happens when building starts from the row. Warning 162
 * (unreachable code) is disabled for the file.
 */
#pragma warning disable 162

using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	#region Controller
	
	public abstract partial class UserEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserEditModel>
	{
		#region Element Declaration
		

		#endregion

		#region Initialize Main Tag

		#region Initialize Methods
				
			/// <summary>
			/// This method is used to Initialize all the UserEdit and their elements.
			/// </summary>
			public virtual void InitializeSettingsTableSettingsRow4Element()
			{
				// The null check makes the call idempotent: a second call keeps the existing row
				// and its cells rather than rebuilding or re-adding them.
				if (this._divSettingsTblTableSettingsTrRow4 == null)
				{
					// The object initializer reads the table field now, so if that table has not
					// been created yet this row is parented to null, and nothing in this file sets
					// ParentElement again later.
					this._divSettingsTblTableSettingsTrRow4 	= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null)
					{
						Controller = this,
						Id = "divSettings_tblTableSettings_trRow4",
						ParentElement = this._divSettingsTblTableSettings,
					};
					// The collection must exist before the Add calls below; each child is
					// initialized first and then its field is added, because the initializer only
					// assigns the field and does not attach it.
					this._divSettingsTblTableSettingsTrRow4.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			
					// Call order fixes cell order in the row: Cell2 goes in before Cell3. If Cell2
					// was already built by an earlier direct call, its initializer does nothing
					// and the existing instance is added.
					InitializeSettingsTableSettingsRow4Cell2Element();
					this._divSettingsTblTableSettingsTrRow4.Cells.Add(this._divSettingsTblTableSettingsTrRow4TdCell2);
					
					InitializeSettingsTableSettingsRow4Cell3Element();
					this._divSettingsTblTableSettingsTrRow4.Cells.Add(this._divSettingsTblTableSettingsTrRow4TdCell3);
				}
			}
	
			/// <summary>
			/// This method is used to Initialize all the UserEdit and their elements.
			/// </summary>
			public virtual void InitializeSettingsTableSettingsRow4Cell2Element()
			{
				// Guarded like the row, so building the row after this cell exists reuses this
				// instance and its child div.
				if (this._divSettingsTblTableSettingsTrRow4TdCell2 == null)
				{
					// The column span of 2 lets this field cell stretch across two columns of the
					// settings table.
					this._divSettingsTblTableSettingsTrRow4TdCell2 	= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
					{
						Controller = this,
						Id = "divSettings_tblTableSettings_trRow4_tdCell2",
						CssClass = "Field",
						ParentElement = this._divSettingsTblTableSettingsTrRow4,
						ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2),
					};
					this._divSettingsTblTableSettingsTrRow4TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			
					// The examples div is created with this cell as its parent, which is why the
					// cell field is assigned above before this call.
					InitializeCultureExamplesElement();
					this._divSettingsTblTableSettingsTrRow4TdCell2.ChildElements.Add(this._divCultureExamples);
				this._divSettingsTblTableSettingsTrRow4TdCell2.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
				}
			}
	
			/// <summary>
			/// This method is used to Initialize all the UserEdit and their elements.
			/// </summary>
			public virtual void InitializeCultureExamplesElement()
			{
				// The div only groups the fieldset; its one child is added below and it carries no
				// text or visibility rule of its own.
				if (this._divCultureExamples == null)
				{
					this._divCultureExamples 	= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv((string)null)
					{
						Controller = this,
						Id = "divCultureExamples",
						ParentElement = this._divSettingsTblTableSettingsTrRow4TdCell2,
					};
					this._divCultureExamples.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			
					// Building the fieldset here starts the whole examples subtree, since the
					// fieldset's initializer builds its table, rows and cells in turn.
					InitializeExamplesP2GenElement();
					this._divCultureExamples.ChildElements.Add(this._fdsExamplesP2Gen);
				}
			}
	
			/// <summary>
			/// This method is used to Initialize all the UserEdit and their elements.
			/// </summary>
			public virtual void InitializeExamplesP2GenElement()
			{
				// Only the fieldset among these elements gets a visibility rule, and hiding it
				// hides the date and number examples with it.
				if (this._fdsExamplesP2Gen == null)
				{
					// A single wrapper instance is shared by HelpText, Title and Legend, so all
					// three show the same fixed text.
					var _fdsExamplesP2GenHelpText= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Culture Examples");
					// IsVisible holds a delegate, not a value, so
					// Model.CurrentUser.Value.CultureCode is read whenever visibility is
					// evaluated; the fieldset shows only while the current user has a culture
					// code, even if the model changes after this element is built.
					this._fdsExamplesP2Gen 	= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Users.UserEdit.fdsExamplesP2Gen")
					{
						Controller = this,
						Id = "fdsExamplesP2Gen",
						IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentUser.Value.CultureCode.HasValue),
						ParentElement = this._divCultureExamples,
						HelpText = _fdsExamplesP2GenHelpText,
						Title = _fdsExamplesP2GenHelpText,
						Legend = _fdsExamplesP2GenHelpText,
						SentenceCode = "Community.Users.UserEdit.fdsExamplesP2Gen.ScreenElementHelpText",
					};
					this._fdsExamplesP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			
					// The table is the fieldset's only child; its CssClass "Form" is set in its
					// own initializer below.
					InitializeExamplesP2GenCultureExamplesTableElement();
					this._fdsExamplesP2Gen.ChildElements.Add(this._fdsExamplesP2GenTblCultureExamplesTable);
				}
			}
	
			/// <summary>
			/// This method is used to Initialize all the UserEdit and their elements.
			/// </summary>
			public virtual void InitializeExamplesP2GenCultureExamplesTableElement()
			{
				// The table keeps its rows in ChildElements, while rows keep theirs in a separate
				// Cells collection.
				if (this._fdsExamplesP2GenTblCultureExamplesTable == null)
				{
					this._fdsExamplesP2GenTblCultureExamplesTable 	= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable((string)null)
					{
						Controller = this,
						Id = "fdsExamplesP2Gen_tblCultureExamplesTable",
						CssClass = "Form",
						ParentElement = this._fdsExamplesP2Gen,
					};
					this._fdsExamplesP2GenTblCultureExamplesTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			
					// Row 1 holds the date-time example and row 2 the number example; adding them
					// in this order places the date-time row first.
					InitializeExamplesP2GenCultureExamplesTableRow1Element();
					this._fdsExamplesP2GenTblCultureExamplesTable.ChildElements.Add(this._fdsExamplesP2GenTblCultureExamplesTableTrRow1);
					
					InitializeExamplesP2GenCultureExamplesTableRow2Element();
					this._fdsExamplesP2GenTblCultureExamplesTable.ChildElements.Add(this._fdsExamplesP2GenTblCultureExamplesTableTrRow2);
				}
			}
	
			/// <summary>
			/// This method is used to Initialize all the UserEdit and their elements.
			/// </summary>
			public virtual void InitializeExamplesP2GenCultureExamplesTableRow1Element()
			{
				// Each example row has three cells: label, field and validation, with CssClass
				// "Label", "Field" and "Validation", added in that order.
				if (this._fdsExamplesP2GenTblCultureExamplesTableTrRow1 == null)
				{
					this._fdsExamplesP2GenTblCultureExamplesTableTrRow1 	= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null)
					{
						Controller = this,
						Id = "fdsExamplesP2Gen_tblCultureExamplesTable_trRow1",
						ParentElement = this._fdsExamplesP2GenTblCultureExamplesTable,
					};
					this._fdsExamplesP2GenTblCultureExamplesTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			
					// Cell order follows the call sequence, so reordering these call-and-add pairs
					// reorders the rendered columns.
					InitializeExamplesP2GenCultureExamplesTableRow1Cell1Element();
					this._fdsExamplesP2GenTblCultureExamplesTableTrRow1.Cells.Add(this._fdsExamplesP2GenTblCultureExamplesTableTrRow1TdCell1);
					
					InitializeExamplesP2GenCultureExamplesTableRow1Cell2Element();
					this._fdsExamplesP2GenTblCultureExamplesTableTrRow1.Cells.Add(this._fdsExamplesP2GenTblCultureExamplesTableTrRow1TdCell2);
					
					InitializeExamplesP2GenCultureExamplesTableRow1Cell3Element();
					this._fdsExamplesP2GenTblCultureExamplesTableTrRow1.Cells.Add(this._fdsExamplesP2GenTblCultureExamplesTableTrRow1TdCell3);
				}
			}
	
			/// <summary>
			/// This method is used to Initialize all the UserEdit and their elements.
			/// </summary>
			public virtual void InitializeExamplesP2GenCultureExamplesTableRow1Cell1Element()
			{
				// The label cell holds one child, the fixed caption for the date-time example.
				if (this._fdsExamplesP2GenTblCultureExamplesTableTrRow1TdCell1 == null)
				{
					this._fdsExamplesP2GenTblCultureExamplesTableTrRow1TdCell1 	= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
					{
						Controller = this,
						Id = "fdsExamplesP2Gen_tblCultureExamplesTable_trRow1_tdCell1",
						CssClass = "Label",
						ParentElement = this._fdsExamplesP2GenTblCultureExamplesTableTrRow1,
					};
					this._fdsExamplesP2GenTblCultureExamplesTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			
					// The label's ParentElement is this cell, which was assigned just above, so
					// the label is correctly parented.
					InitializeDateTimeExampleElement();
					this._fdsExamplesP2GenTblCultureExamplesTableTrRow1TdCell1.ChildElements.Add(this._lblDateTimeExample);
				}
			}
	
			/// <summary>
			/// This method is used to Initialize all the Span element.
			/// </summary>
			public virtual void InitializeDateTimeExampleElement()
			{
				// The label's text, title and help text all come from one fixed wrapper created
				// just below.
				if (this._lblDateTimeExample == null)
				{
					// A new wrapper is created on each first build, and it is shared only within
					// this one label.
					var _lblDateTimeExampleText_HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Date Time Format");
					this._lblDateTimeExample 	= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserEdit.lblDateTimeExample")
					{
						Controller = this,
						Id = "lblDateTimeExample",
						ParentElement = this._fdsExamplesP2GenTblCultureExamplesTableTrRow1TdCell1,
						HelpText = _lblDateTimeExampleText_HelpText,
						Title = _lblDateTimeExampleText_HelpText,
						Text = _lblDateTimeExampleText_HelpText,
		
					};
					// The attribute below is written only when Text is a format wrapper; for any
					// other wrapper type, or a null Text, no data-sentencevalues attribute is
					// added.
					if (this._lblDateTimeExample.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						var data_sentencevalues = new List<object>();
						var StringFormatWrapper_data_sentencevalues = this._lblDateTimeExample.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
						foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in StringFormatWrapper_data_sentencevalues.Values)
						{
							// Each format argument becomes a pair with an empty code and its
							// value, or an empty string when the argument has none; for example,
							// arguments "5" and an unset one give
							// [{code:"",value:"5"},{code:"",value:""}].
							data_sentencevalues.Add(new { code = string.Empty, value = (value.HasValue ? value.Value : string.Empty) });
						}
			
						// The list is serialized into the data-sentencevalues HTML attribute,
						// which exposes the format arguments to markup on the page.
						this._lblDateTimeExample.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(data_sentencevalues);
					}
				}
			}

			/// <summary>
			/// This method is used to Initialize all the UserEdit and their elements.
			/// </summary>
			public virtual void InitializeExamplesP2GenCultureExamplesTableRow1Cell2Element()
			{
				// This field cell holds the span that shows the formatted date-time example value.
				if (this._fdsExamplesP2GenTblCultureExamplesTableTrRow1TdCell2 == null)
				{
					this._fdsExamplesP2GenTblCultureExamplesTableTrRow1TdCell2 	= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
					{
						Controller = this,
						Id = "fdsExamplesP2Gen_tblCultureExamplesTable_trRow1_tdCell2",
						CssClass = "Field",
						ParentElement = this._fdsExamplesP2GenTblCultureExamplesTableTrRow1,
					};
					this._fdsExamplesP2GenTblCultureExamplesTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			
					InitializeDateTimeExampleValueElement();
					this._fdsExamplesP2GenTblCultureExamplesTableTrRow1TdCell2.ChildElements.Add(this._spnDateTimeExampleValue);
				}
			}
	
			/// <summary>
			/// This method is used to Initialize all the UserEdit and their elements.
			/// </summary>
			public virtual void InitializeDateTimeExampleValueElement()
			{
				if (this._spnDateTimeExampleValue == null)
				{
					// The span starts with no text; its value is taken from the model in the next
					// step.
					this._spnDateTimeExampleValue 	= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan((string)null)
					{
						Controller = this,
						Id = "spnDateTimeExampleValue",
						ParentElement = this._fdsExamplesP2GenTblCultureExamplesTableTrRow1TdCell2,
					};
					// The model is read once, when the span is first built: with no
					// DateTimeExample value Text becomes null, and later model changes are not
					// picked up because the guard prevents a rebuild.
					this._spnDateTimeExampleValue.Text = Model.DateTimeExample.HasValue ? Model.DateTimeExample : null;
					// A null Text fails this type test, so a missing example value produces no
					// data-sentencevalues attribute.
					if (this._spnDateTimeExampleValue.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						var data_sentencevalues = new List<object>();
						var StringFormatWrapper_data_sentencevalues = this._spnDateTimeExampleValue.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
						foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in StringFormatWrapper_data_sentencevalues.Values)
						{
							data_sentencevalues.Add(new { code = string.Empty, value = (value.HasValue ? value.Value : string.Empty) });
						}
			
						this._spnDateTimeExampleValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(data_sentencevalues);
					}
				}
			}

			/// <summary>
			/// This method is used to Initialize all the UserEdit and their elements.
			/// </summary>
			public virtual void InitializeExamplesP2GenCultureExamplesTableRow1Cell3Element()
			{
				// The validation cell gets no child collection here, unlike the label and field
				// cells, and starts out empty.
				if (this._fdsExamplesP2GenTblCultureExamplesTableTrRow1TdCell3 == null)
				{
					this._fdsExamplesP2GenTblCultureExamplesTableTrRow1TdCell3 	= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
					{
						Controller = this,
						Id = "fdsExamplesP2Gen_tblCultureExamplesTable_trRow1_tdCell3",
						CssClass = "Validation",
						ParentElement = this._fdsExamplesP2GenTblCultureExamplesTableTrRow1,
					};
				}
			}

			/// <summary>
			/// This method is used to Initialize all the UserEdit and their elements.
			/// </summary>
			public virtual void InitializeExamplesP2GenCultureExamplesTableRow2Element()
			{
				// Row 2 mirrors row 1 but carries the number example, again with label, field and
				// validation cells.
				if (this._fdsExamplesP2GenTblCultureExamplesTableTrRow2 == null)
				{
					this._fdsExamplesP2GenTblCultureExamplesTableTrRow2 	= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null)
					{
						Controller = this,
						Id = "fdsExamplesP2Gen_tblCultureExamplesTable_trRow2",
						ParentElement = this._fdsExamplesP2GenTblCultureExamplesTable,
					};
					this._fdsExamplesP2GenTblCultureExamplesTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			
					// As in row 1, each cell is built before it is added, and the call order fixes
					// the column order.
					InitializeExamplesP2GenCultureExamplesTableRow2Cell1Element();
					this._fdsExamplesP2GenTblCultureExamplesTableTrRow2.Cells.Add(this._fdsExamplesP2GenTblCultureExamplesTableTrRow2TdCell1);
					
					InitializeExamplesP2GenCultureExamplesTableRow2Cell2Element();
					this._fdsExamplesP2GenTblCultureExamplesTableTrRow2.Cells.Add(this._fdsExamplesP2GenTblCultureExamplesTableTrRow2TdCell2);
					
					InitializeExamplesP2GenCultureExamplesTableRow2Cell3Element();
					this._fdsExamplesP2GenTblCultureExamplesTableTrRow2.Cells.Add(this._fdsExamplesP2GenTblCultureExamplesTableTrRow2TdCell3);
				}
			}

			/// <summary>
			/// This method is used to Initialize all the UserEdit and their elements.
			/// </summary>
			public virtual void InitializeExamplesP2GenCultureExamplesTableRow2Cell1Element()
			{
				// The label cell's caption element is created below with this cell as its parent.
				if (this._fdsExamplesP2GenTblCultureExamplesTableTrRow2TdCell1 == null)
				{
					this._fdsExamplesP2GenTblCultureExamplesTableTrRow2TdCell1 	= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
					{
						Controller = this,
						Id = "fdsExamplesP2Gen_tblCultureExamplesTable_trRow2_tdCell1",
						CssClass = "Label",
						ParentElement = this._fdsExamplesP2GenTblCultureExamplesTableTrRow2,
					};
					this._fdsExamplesP2GenTblCultureExamplesTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			
					InitializeNumberExampleElement();
					this._fdsExamplesP2GenTblCultureExamplesTableTrRow2TdCell1.ChildElements.Add(this._lblNumberExample);
				}
			}
	
			/// <summary>
			/// This method is used to Initialize all the Span element.
			/// </summary>
			public virtual void InitializeNumberExampleElement()
			{
				// Built the same way as the date-time label, with its own fixed wrapper used for
				// text, title and help text.
				if (this._lblNumberExample == null)
				{
					var _lblNumberExampleText_HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Number Format");
					this._lblNumberExample 	= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserEdit.lblNumberExample")
					{
						Controller = this,
						Id = "lblNumberExample",
						ParentElement = this._fdsExamplesP2GenTblCultureExamplesTableTrRow2TdCell1,
						HelpText = _lblNumberExampleText_HelpText,
						Title = _lblNumberExampleText_HelpText,
						Text = _lblNumberExampleText_HelpText,
		
					};
					// Same conditional step as for the date-time label: the attribute is set only
					// when Text is a format wrapper.
					if (this._lblNumberExample.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						var data_sentencevalues = new List<object>();
						var StringFormatWrapper_data_sentencevalues = this._lblNumberExample.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
						foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in StringFormatWrapper_data_sentencevalues.Values)
						{
							data_sentencevalues.Add(new { code = string.Empty, value = (value.HasValue ? value.Value : string.Empty) });
						}
			
						this._lblNumberExample.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(data_sentencevalues);
					}
				}
			}

			/// <summary>
			/// This method is used to Initialize all the UserEdit and their elements.
			/// </summary>
			public virtual void InitializeExamplesP2GenCultureExamplesTableRow2Cell2Element()
			{
				// The field cell for the number example holds a single value span.
				if (this._fdsExamplesP2GenTblCultureExamplesTableTrRow2TdCell2 == null)
				{
					this._fdsExamplesP2GenTblCultureExamplesTableTrRow2TdCell2 	= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
					{
						Controller = this,
						Id = "fdsExamplesP2Gen_tblCultureExamplesTable_trRow2_tdCell2",
						CssClass = "Field",
						ParentElement = this._fdsExamplesP2GenTblCultureExamplesTableTrRow2,
					};
					this._fdsExamplesP2GenTblCultureExamplesTableTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			
					// The span is initialized, and its field set, before the Add call, so the cell
					// receives the span rather than a null entry.
					InitializeNumberExampleValueElement();
					this._fdsExamplesP2GenTblCultureExamplesTableTrRow2TdCell2.ChildElements.Add(this._spnNumberExampleValue);
				}
			}

		#endregion				
		#endregion		
	}
	
	#endregion
}
