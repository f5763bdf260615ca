/*
 * Builds the "General Information" fieldset of the terms-of-use edit form as a tree of view
 * elements. It runs the fieldset, its table, the table's rows and the cells down to the title
 * label, the title text box and the target label. Each Initialize method creates its element only
 * while its backing field is null and assigns the field before building any children. It then
 * calls each child's initializer and adds the resulting field to its own collection, so a child
 * can read its parent through that field. The text box binds to the Name of the model's
 * TermsOfUse, and when Name is enabled an identifier for that element is written back onto the
 * model node.
 */
using AlneDex.Mvc.Community.Administration.Models;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Model;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Validation;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	public abstract partial class TermsOfUseEditControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Administration.Models.TermsOfUseEditModel>
	{
		
		/// <summary>
		/// Entry point for this subtree: it creates the fieldset, then builds its single child
		/// table through the table initializer, and ends with the table added as the fieldset's
		/// only child.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetElement()
		{
			// A second call finds the field set and does nothing, so repeated calls never add the
			// table twice.
			if (this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSet == null)
			{
				// The field is assigned before any child initializer runs, so the table can read
				// it as its ParentElement; running a child initializer first would leave that
				// child with a null parent, and the later no-op call would not correct it.
				this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSet = new MVCViewFieldSet(null);
				{
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSet.Controller = this;
					// Ids are the element path joined with underscores, so each one is unique
					// within the form and shows where the element sits.
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSet.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsGeneralSectionFieldSet";
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSet.ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1;
					// The sentence code names the localizable text for this section and uses the
					// general section's own identifier rather than the fieldset's Id.
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSet.SentenceCode = "Community.Administration.TermsOfUseEdit.frmMainForm_tblMainTable_trRow3_tdCell1_swGeneralSection";
					
					
					// Fixed legend text shown as the fieldset caption.
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSet.Legend = new StringValueWrapper("General Information");
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
					
					// The call must come before the Add below, because until it runs the table
					// field is still null and that null would be added instead.
					this.InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableElement();
					
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSet.ChildElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTable);
				}
			}
		}
		
		/// <summary>
		/// Builds the table inside the fieldset and fills it with three rows in order: row 0, row
		/// 1, row 2.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableElement()
		{
			if (this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTable == null)
			{
				this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTable = new MVCViewTable(null);
				{
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTable.Controller = this;
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTable.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsGeneralSectionFieldSet_tblGeneralSectionTable";
					// "Form" styles the table as a label/field/validation grid; its cells use the
					// matching "Label", "Field" and "Validation" classes.
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTable.CssClass = "Form";
					// Points back to the fieldset, which the fieldset initializer has already
					// assigned before calling this method.
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTable.ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSet;
					
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
					
					// Rows are initialized and added one at a time, so their order in
					// ChildElements is row 0, row 1, row 2, the order they render in.
					this.InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow0Element();
					
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0);
					this.InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow1Element();
					
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1);
					this.InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow2Element();
					
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2);
				}
			}
		}
		
		/// <summary>
		/// Row 0 holds the title: a label cell, a text-box cell and a validation cell.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow0Element()
		{
			if (this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0 == null)
			{
				this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0 = new MVCViewTableRow(null);
				{
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0.Controller = this;
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsGeneralSectionFieldSet_tblGeneralSectionTable_trRow0";
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0.ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTable;
					
					// Rows keep their children in Cells, a cell-typed collection, instead of the
					// ChildElements collection used by the fieldset, the table and the cells.
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0.Cells = new MVCViewTableCellCollection();
					
					
					// Cell 1 must be built before cell 2, because creating the text box in cell 2
					// reads the title label field to set its AssociatedLabel, and that field is
					// null until this call has run.
					this.InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow0Cell1Element();
					
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0.Cells.Add(this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell1);
					this.InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow0Cell2Element();
					
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0.Cells.Add(this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell2);
					this.InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow0Cell3Element();
					
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0.Cells.Add(this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell3);
				}
			}
		}
		
		/// <summary>
		/// Label cell for the title; its only child is the title label.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow0Cell1Element()
		{
			if (this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell1 == null)
			{
				this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell1 = new MVCViewTableCell(null);
				{
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell1.Controller = this;
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell1.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsGeneralSectionFieldSet_tblGeneralSectionTable_trRow0_tdCell1";
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell1.CssClass = "Label";
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell1.ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0;
					
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
					
					// Creates the label while this cell's field is already assigned, so the
					// label's ParentElement is this cell.
					this.InitializeTermsTitleLabelElement();
					
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell1.ChildElements.Add(this._lblTermsTitleLabel);
				}
			}
		}
		
		/// <summary>
		/// Creates the label for the title text box; like the other initializers, it does nothing
		/// if the label already exists.
		/// </summary>
		public virtual void InitializeTermsTitleLabelElement()
		{
			if (this._lblTermsTitleLabel == null)
			{
				// Registers the screen code shared by this form's sentence codes; the target label
				// registers the same code.
				this.IncludedScreenCodes.AddIfNew("Community.Administration.TermsOfUseEdit");
				// The label's sentence code is the text box's own code, so both resolve to the
				// same localized text.
				this._lblTermsTitleLabel = new MVCViewLabel("Community.Administration.TermsOfUseEdit.txtTermsTitle");
				{
					this._lblTermsTitleLabel.Controller = this;
					this._lblTermsTitleLabel.Id = "lblTermsTitleLabel";
					this._lblTermsTitleLabel.ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell1;
					// Matches the text box's Id "txtTermsTitle", which links the label to that
					// input.
					this._lblTermsTitleLabel.AssociatedElementId = "txtTermsTitle";
					this._lblTermsTitleLabel.Text = new StringValueWrapper("Title:");
					// Builds the attribute only when the text is a format wrapper whose
					// placeholders carry values.
					if (this._lblTermsTitleLabel.Text is StringFormatValueWrapper)
					{
						List<object> list_formatValues = new List<object>();
						StringFormatValueWrapper wrapper_formatValues = this._lblTermsTitleLabel.Text as StringFormatValueWrapper;
						foreach (IValueWrapper<string> string_formatValues in wrapper_formatValues.Values)
						{
							// Each format value becomes an entry with an empty Title and, as
							// Description, the value or an empty string when it has none; values
							// "A" and a valueless one give
							// [{Title:"",Description:"A"},{Title:"",Description:""}].
							list_formatValues.Add(new {Title = string.Empty, Description = string_formatValues.HasValue ? string_formatValues.Value : string.Empty});
						}
						// The list is serialized into the data-sentencevalues HTML attribute,
						// keeping the entries in the order of Values.
						this._lblTermsTitleLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(list_formatValues);
					}
				}
			}
		}
		
		/// <summary>
		/// Field cell for the title; its only child is the title text box.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow0Cell2Element()
		{
			if (this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell2 == null)
			{
				this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell2 = new MVCViewTableCell(null);
				{
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell2.Controller = this;
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell2.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsGeneralSectionFieldSet_tblGeneralSectionTable_trRow0_tdCell2";
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell2.CssClass = "Field";
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell2.ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0;
					
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
					
					// The text box is built inside this cell's initializer, after this field is
					// assigned, so its ParentElement is this cell.
					this.InitializeTermsTitleElement();
					
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell2.ChildElements.Add(this._txtTermsTitle);
				}
			}
		}
		
		/// <summary>
		/// Creates the title text box from the model and, where the model allows, tags the model's
		/// Name node with this element's identity.
		/// </summary>
		public virtual void InitializeTermsTitleElement()
		{
			if (this._txtTermsTitle == null)
			{
				// A single empty wrapper is shared by HelpText and Title.
				StringValueWrapper stringEmpty = new StringValueWrapper("");
				// ValueNode is a lambda run only when it is invoked, so it reads the model's
				// current Name at that moment. Value is computed once here: the Name text from
				// GetValueFromCulture(true) when TermsOfUse has a value and Name is non-null,
				// otherwise an empty string. MaxLength caps input at 100 characters.
				this._txtTermsTitle = new MVCViewTextBox("Community.Administration.TermsOfUseEdit.txtTermsTitle")
				{
					Controller = this,
					Id = "txtTermsTitle",
					Name = "txtTermsTitle",
					ValueNode = () => { return base.Model.TermsOfUse.Value.Name; },
					ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell2,
					HelpText = stringEmpty,
					Title = stringEmpty,
					Value = new StringValueWrapper(base.Model.TermsOfUse.HasValue && !ReferenceEquals(base.Model.TermsOfUse.Value.Name, null) ? base.Model.TermsOfUse.Value.Name.GetValueFromCulture(true) : string.Empty),
					MaxLength = 100,
				};
				// Reads the label field that row 0's cell 1 initializer set; if this method ran
				// first, the association would be null.
				this._txtTermsTitle.AssociatedLabel = this._lblTermsTitleLabel;
				// All three checks must pass: TermsOfUse has a value, Name is non-null and Name is
				// enabled. If any fails, no NodeId is set on the model.
				if (base.Model.TermsOfUse.HasValue && !ReferenceEquals(base.Model.TermsOfUse.Value.Name, null) && base.Model.TermsOfUse.Value.Name.IsEnabled )
    			{
      				// The identifier wraps the model's Name node and then takes this element's
      				// name, label text and sentence code, matching the values set on the text box
      				// and its label.
      				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId_txtTermsTitle = new	Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.TermsOfUse.Value.Name);
      				nodeId_txtTermsTitle.Name = "txtTermsTitle";
      				nodeId_txtTermsTitle.Label = new StringValueWrapper("Title:");
      				nodeId_txtTermsTitle.SentenceCode =	new StringValueWrapper("Community.Administration.TermsOfUseEdit.txtTermsTitle");
					// Storing the identifier on the model node connects that node to the
					// "txtTermsTitle" element.
					base.Model.TermsOfUse.Value.Name.NodeId = nodeId_txtTermsTitle;
			    }
			}
		}
		
		/// <summary>
		/// Validation cell for row 0; it is created with no child collection and no children.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow0Cell3Element()
		{
			if (this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell3 == null)
			{
				this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell3 = new MVCViewTableCell(null);
				{
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell3.Controller = this;
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell3.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsGeneralSectionFieldSet_tblGeneralSectionTable_trRow0_tdCell3";
					// "Validation" is the third column of the label/field/validation layout that
					// each row follows.
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell3.CssClass = "Validation";
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell3.ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0;
				}
			}
		}
		
		/// <summary>
		/// Row 1 holds the target: a label cell, a field cell and a validation cell, built and
		/// added in that order as in row 0.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow1Element()
		{
			if (this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1 == null)
			{
				this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1 = new MVCViewTableRow(null);
				{
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1.Controller = this;
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsGeneralSectionFieldSet_tblGeneralSectionTable_trRow1";
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1.ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTable;
					
					// Like row 0, children go into Cells, and the row field is assigned before its
					// cell initializers read it as their parent.
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1.Cells = new MVCViewTableCellCollection();
					
					
					this.InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow1Cell1Element();
					
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1.Cells.Add(this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell1);
					this.InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow1Cell2Element();
					
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1.Cells.Add(this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell2);
					this.InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow1Cell3Element();
					
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1.Cells.Add(this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell3);
				}
			}
		}
		
		/// <summary>
		/// Label cell for the target; its only child is the target label.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow1Cell1Element()
		{
			if (this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell1 == null)
			{
				this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell1 = new MVCViewTableCell(null);
				{
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell1.Controller = this;
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell1.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsGeneralSectionFieldSet_tblGeneralSectionTable_trRow1_tdCell1";
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell1.CssClass = "Label";
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell1.ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1;
					
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
					
					// Called after this cell's field is assigned, so the label's ParentElement is
					// this cell.
					this.InitializeTermsTargetLabelElement();
					
					this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell1.ChildElements.Add(this._lblTermsTargetLabel);
				}
			}
		}
		
		/// <summary>
		/// Creates the target label, following the same pattern as the title label.
		/// </summary>
		public virtual void InitializeTermsTargetLabelElement()
		{
			if (this._lblTermsTargetLabel == null)
			{
				// Registers the same screen code as the title label.
				this.IncludedScreenCodes.AddIfNew("Community.Administration.TermsOfUseEdit");
				// The sentence code is keyed on "selTermsTarget", the Id of the element this label
				// describes.
				this._lblTermsTargetLabel = new MVCViewLabel("Community.Administration.TermsOfUseEdit.selTermsTarget");
				{
					this._lblTermsTargetLabel.Controller = this;
					this._lblTermsTargetLabel.Id = "lblTermsTargetLabel";
					this._lblTermsTargetLabel.ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell1;
					// Links the label to the element with Id "selTermsTarget".
					this._lblTermsTargetLabel.AssociatedElementId = "selTermsTarget";
					this._lblTermsTargetLabel.Text = new StringValueWrapper("Target:");
					// As for the title label, the sentence values attribute is built only when the
					// text is a format wrapper.
					if (this._lblTermsTargetLabel.Text is StringFormatValueWrapper)
					{
						List<object> list_formatValues = new List<object>();
						StringFormatValueWrapper wrapper_formatValues = this._lblTermsTargetLabel.Text as StringFormatValueWrapper;
						foreach (IValueWrapper<string> string_formatValues in wrapper_formatValues.Values)
						{
							// A format value with no value produces an empty Description, so every
							// entry holds a string.
							list_formatValues.Add(new {Title = string.Empty, Description = string_formatValues.HasValue ? string_formatValues.Value : string.Empty});
						}
						// Stored as data-sentencevalues on the label, keyed the same way as on the
						// title label.
						this._lblTermsTargetLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(list_formatValues);
					}
				}
			}
		}
	}
}
