/*
 * Builds part of the view-element tree for a terms-of-use display form: main-table row 2 holds the
 * page title, and row 3 holds a "General Information" fieldset whose form table starts with a
 * label, text box and validation cell. Each Initialize method does its work only while its backing
 * field is null. It then stores the new element in that field, links it to this controller and to
 * its parent's field, runs the child initializers, and adds the children's fields to its own
 * collection. Calls are meant to flow from a row down to its leaves, so every parent field is
 * already set when a child reads it as ParentElement. The text box reads the model's TermsOfUse
 * name while it is built, so Model must be populated before row 3 is initialized.
 */
using System.Collections.Generic;


using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enumerations;


using Fenlalio.CommonLibrary.MvcLib.FileUpload;
using Fenlalio.CommonLibrary.MvcLib.Process;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Converters;

using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class TermsOfUseDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Administration.Models.TermsOfUseDisplayModel>
    {
		/// <summary>
		/// Creates row 2 once; later calls find the field set and do nothing, so cells are never
		/// added twice.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Element()
		{
			if (_frmMainFormTblMainTableTrRow2 == null)
			{
				var lclTableRow = new MVCViewTableRow();
				// The field is assigned before the cell initializer runs because the cell copies
				// this field into its ParentElement; assigning afterwards would leave the cell's
				// parent null.
				_frmMainFormTblMainTableTrRow2 = lclTableRow;
				lclTableRow.Controller = this;
				lclTableRow.Id = "frmMainForm_tblMainTable_trRow2";
				lclTableRow.ParentElement = _frmMainFormTblMainTable;
				// The collection must exist before the Add below, since the cell initializer only
				// fills the field and never touches this row.
				lclTableRow.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableRow2C1Element();
				lclTableRow.Cells.Add(_frmMainFormTblMainTableTrRow2TdC1);
			}
		}
		
		public virtual void InitializeMainFormMainTableRow2C1Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdC1 == null)
			{
				var lclTableCell = new MVCViewTableCell();
				_frmMainFormTblMainTableTrRow2TdC1 = lclTableCell;
				lclTableCell.Controller = this;
				lclTableCell.Id = "frmMainForm_tblMainTable_trRow2_tdC1";
				lclTableCell.ParentElement = _frmMainFormTblMainTableTrRow2;
				lclTableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableRow2C1PageTitleElement();
				lclTableCell.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdC1SpnPageTitle);
			}
		}
		
		/// <summary>
		/// Help text, tooltip and text all come from the perspective placeholder helpers keyed
		/// "Title". The value helper is also passed the element itself.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2C1PageTitleElement()
		{
			if (_frmMainFormTblMainTableTrRow2TdC1SpnPageTitle == null)
			{
				var lclPageTitle = new MVCViewPageTitle();
				_frmMainFormTblMainTableTrRow2TdC1SpnPageTitle = lclPageTitle;
				lclPageTitle.Controller = this;
				lclPageTitle.Id = "frmMainForm_tblMainTable_trRow2_tdC1_spnPageTitle";
				lclPageTitle.ParentElement = _frmMainFormTblMainTableTrRow2TdC1;
				lclPageTitle.HelpText = InitializePerspectivePlaceholderHelpText("Title");
				lclPageTitle.Title = InitializePerspectivePlaceholderToolTip("Title");
				lclPageTitle.Text = InitializePerspectivePlaceholderValue("Title", lclPageTitle);
				InitializePerspectivePlaceholderValue("Title", lclPageTitle);
			}
		}
		
		/// <summary>
		/// Row 3 follows the same build-then-attach pattern as row 2, with one cell carrying the
		/// form's fieldsets.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Element()
		{
			if (_frmMainFormTblMainTableTrRow3 == null)
			{
				var lclTableRow = new MVCViewTableRow();
				_frmMainFormTblMainTableTrRow3 = lclTableRow;
				lclTableRow.Controller = this;
				lclTableRow.Id = "frmMainForm_tblMainTable_trRow3";
				lclTableRow.ParentElement = _frmMainFormTblMainTable;
				lclTableRow.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableRow3Cell1Element();
				lclTableRow.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1);
			}
		}
		
		public virtual void InitializeMainFormMainTableRow3Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow3TdCell1 == null)
			{
				var lclTableCell = new MVCViewTableCell();
				_frmMainFormTblMainTableTrRow3TdCell1 = lclTableCell;
				lclTableCell.Controller = this;
				lclTableCell.Id = "frmMainForm_tblMainTable_trRow3_tdCell1";
				lclTableCell.ParentElement = _frmMainFormTblMainTableTrRow3;
				lclTableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Children are added in call order, so the general fieldset comes before the
				// versions fieldset in ChildElements.
				InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetElement();
				lclTableCell.ChildElements.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSet);
				InitializeMainFormMainTableRow3Cell1VersionsSectionFieldSetElement();
				lclTableCell.ChildElements.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSet);
			}
		}
		
		/// <summary>
		/// Sets both a SentenceCode and a literal English legend on the fieldset; the legend is a
		/// fixed StringValueWrapper, not a value looked up here.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetElement()
		{
			if (_frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSet == null)
			{
				var lclFieldSet = new MVCViewFieldSet();
				_frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSet = lclFieldSet;
				lclFieldSet.Controller = this;
				lclFieldSet.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsGeneralSectionFieldSet";
				lclFieldSet.SentenceCode = "Community.Administration.TermsOfUseDisplay.frmMainForm_tblMainTable_trRow3_tdCell1_swGeneralSection";
				lclFieldSet.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1;
				lclFieldSet.Legend = new StringValueWrapper("General Information");
				lclFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableElement();
				lclFieldSet.ChildElements.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTable);
			}
		}
		
		/// <summary>
		/// The form table gets CssClass "Form" and three rows, added as rows 0, 1 and 2 in that
		/// order.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableElement()
		{
			if (_frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTable == null)
			{
				var lclTable = new MVCViewTable();
				_frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTable = lclTable;
				lclTable.Controller = this;
				lclTable.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsGeneralSectionFieldSet_tblGeneralSectionTable";
				lclTable.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSet;
				lclTable.CssClass = "Form";
				lclTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow0Element();
				lclTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0);
				InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow1Element();
				lclTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1);
				InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow2Element();
				lclTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2);
			}
		}
		
		/// <summary>
		/// Row 0 holds three cells in order: label, field and validation, matching the CssClass
		/// each cell sets.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow0Element()
		{
			if (_frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0 == null)
			{
				var lclTableRow = new MVCViewTableRow();
				_frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0 = lclTableRow;
				lclTableRow.Controller = this;
				lclTableRow.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsGeneralSectionFieldSet_tblGeneralSectionTable_trRow0";
				lclTableRow.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTable;
				lclTableRow.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow0Cell1Element();
				lclTableRow.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell1);
				InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow0Cell2Element();
				lclTableRow.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell2);
				InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow0Cell3Element();
				lclTableRow.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell3);
			}
		}
		
		/// <summary>
		/// The label cell must be built before the field cell. The text box links to
		/// _lblTermsTitleLabel, which is only set once this cell has run.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow0Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell1 == null)
			{
				var lclTableCell = new MVCViewTableCell();
				_frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell1 = lclTableCell;
				lclTableCell.Controller = this;
				lclTableCell.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsGeneralSectionFieldSet_tblGeneralSectionTable_trRow0_tdCell1";
				lclTableCell.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0;
				lclTableCell.CssClass = "Label";
				lclTableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTermsTitleLabelElement();
				lclTableCell.ChildElements.Add(_lblTermsTitleLabel);
			}
		}
		
		/// <summary>
		/// Builds the title label once. The screen code is registered through AddIfNew before the
		/// label is created with its sentence code.
		/// </summary>
		public virtual void InitializeTermsTitleLabelElement()
		{
			if(_lblTermsTitleLabel == null)
			{
				IncludedScreenCodes.AddIfNew("Community.Administration.TermsOfUseDisplay");
				var lclLabel = new MVCViewLabel("Community.Administration.TermsOfUseDisplay.txtTermsTitle");
				_lblTermsTitleLabel = lclLabel;
				lclLabel.Controller = this;
				lclLabel.Id = "lblTermsTitleLabel";
				lclLabel.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell1;
				// AssociatedElementId is the same string as the text box Id set in
				// InitializeTermsTitleElement, which ties the label to that input.
				lclLabel.AssociatedElementId = "txtTermsTitle";
				lclLabel.Text = new StringValueWrapper("Title:");
				
				// This branch runs only when the label text is a StringFormatValueWrapper. With
				// the plain StringValueWrapper assigned just above, the condition depends on that
				// wrapper's runtime type.
				if(_lblTermsTitleLabel.Text is StringFormatValueWrapper)
				{
					var lclList = new List<object>();
					var lclSnippet = (StringFormatValueWrapper)_lblTermsTitleLabel.Text;
					foreach(var lclValue in lclSnippet.Values)
					{
						// Each format value becomes an object with an empty key, and missing
						// values become empty strings. For example, values "a" and none give
						// [{key:"",value:"a"},{key:"",value:""}].
						lclList.Add(new
				        {
				            key = string.Empty,
				            value = lclValue.HasValue ? lclValue.Value : string.Empty
				        });
				    }
				    // The list is serialized into the data-sentencevalues HTML attribute, so the
				    // formatted values travel with the rendered label.
				    _lblTermsTitleLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lclList);
			   }
			}
		}
		
		public virtual void InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow0Cell2Element()
		{
			// The field cell uses CssClass "Field" and holds only the title text box.
			if (_frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell2 == null)
			{
				var lclTableCell = new MVCViewTableCell();
				_frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell2 = lclTableCell;
				lclTableCell.Controller = this;
				lclTableCell.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsGeneralSectionFieldSet_tblGeneralSectionTable_trRow0_tdCell2";
				lclTableCell.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0;
				lclTableCell.CssClass = "Field";
				lclTableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTermsTitleElement();
				lclTableCell.ChildElements.Add(_txtTermsTitle);
			}
		}
		
		/// <summary>
		/// Builds the title text box once. Help text and tooltip are empty wrappers, not
		/// placeholder lookups as for the page title.
		/// </summary>
		public virtual void InitializeTermsTitleElement()
		{
			if(_txtTermsTitle == null)
			{
				var lclHelpText = new StringValueWrapper("");
				var lclToolTip = new StringValueWrapper("");
				var lclElement = new MVCViewTextBox("Community.Administration.TermsOfUseDisplay.txtTermsTitle"); _txtTermsTitle = lclElement; lclElement.Controller = this; lclElement.Id = "txtTermsTitle"; lclElement.Name = "txtTermsTitle";
				// ValueNode is a lambda, so it reads Model.TermsOfUse.Value.Name each time it is
				// invoked rather than capturing the node now.
				lclElement.ValueNode = () => { return this.Model.TermsOfUse.Value.Name;};
				lclElement.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell2;
				lclElement.HelpText = lclHelpText;
				lclElement.Title = lclToolTip;
				// Value, unlike ValueNode, is fixed at build time from GetValueFromCulture(true).
				// Later changes to the model name are not reflected in this wrapper.
				lclElement.Value = new StringValueWrapper(this.Model.TermsOfUse.Value.Name.GetValueFromCulture(true));
				// Limits input to 100 characters.
				lclElement.MaxLength = 100;
				// AssociatedLabel takes whatever _lblTermsTitleLabel holds now, which is the label
				// only if cell 1 was initialized first. After that, a node identifier is attached
				// to the model's name only when TermsOfUse has a value, Name is non-null and
				// Name.IsEnabled is true; otherwise NodeId is left as it was.
				_txtTermsTitle.AssociatedLabel = _lblTermsTitleLabel;if (this.Model.TermsOfUse.HasValue && this.Model.TermsOfUse.Value.Name != null && this.Model.TermsOfUse.Value.Name.IsEnabled)
				{
		// The identifier repeats the text box name, the label text and the sentence code, so the
		// model node carries the same identity as the element bound to it.
		var lclNodeId = new MVCViewElementNodeIdentifier(this.Model.TermsOfUse.Value.Name);
		lclNodeId.Name = "txtTermsTitle";
		lclNodeId.Label = new StringValueWrapper("Title:");
		lclNodeId.SentenceCode = new StringValueWrapper("Community.Administration.TermsOfUseDisplay.txtTermsTitle");
					this.Model.TermsOfUse.Value.Name.NodeId = lclNodeId;
				}
			}
		}
		
		/// <summary>
		/// The validation cell gets CssClass "Validation" and, unlike its sibling cells, no
		/// ChildElements collection and no children.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow0Cell3Element()
		{
			if (_frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell3 == null)
			{
				var lclTableCell = new MVCViewTableCell();
				_frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell3 = lclTableCell;
				lclTableCell.Controller = this;
				lclTableCell.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsGeneralSectionFieldSet_tblGeneralSectionTable_trRow0_tdCell3";
				lclTableCell.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0;
				lclTableCell.CssClass = "Validation";
			}
		}
	}
}
