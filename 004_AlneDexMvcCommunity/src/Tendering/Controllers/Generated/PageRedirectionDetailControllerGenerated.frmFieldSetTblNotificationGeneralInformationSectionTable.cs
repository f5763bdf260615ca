/*
 * Builds, on first use, the view elements of a two-row table in the notification general
 * information field set of the page redirection detail form. Row 0 holds a Title label beside a
 * read-only text box bound to the current redirection's Title, and row 1 holds an Active From
 * label beside a date-time box. Each Initialize method creates its element only while its backing
 * field is null, sets Controller, Id, CssClass and ParentElement, then runs its children's
 * initializers and adds them to its Cells or ChildElements. A child reads its parent's field when
 * it is built, so parents must be created first and cells are meant to be reached through their
 * row.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using AlneDex.Mvc.Community.Models;
	using AlneDex.Mvc.Community.Tendering.Models;
	using Fenlalio.CommonLibrary.Business.Taxonomy;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Contracts.Enums;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Expressions.Formatters;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Services.Contracts.Metadata;
	using Fenlalio.ReferenceData.Mvc.Controllers;
	using Fenlalio.ReferenceData.Mvc.Models;
	using Fenlalio.ReferenceData.Services.Contracts.MessageContracts;
	using Fenlalio.Translator.Services.Contracts.Constants;
#pragma warning disable 219
	
	public abstract partial class PageRedirectionDetailControllerGenerated : CommunityControllerBase<PageRedirectionDetailModel>
	{
		/// <summary>
		/// Parent of both rows. None of these methods assign it, so it must already be set before
		/// either row initializer runs, or the rows get a null ParentElement.
		/// </summary>
		protected MVCViewTable _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTable;
		
		/// <summary>
		/// Row 0, built by its initializer. Its Cells holds three cells in the order label, field,
		/// validation.
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow0;
		
		/// <summary>
		/// Label cell of row 0, styled "Label". It holds only the Title label.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow0TdCell1;
		/// <summary>
		/// Label pointing at "txtTitle" through AssociatedElementId. It is also handed to the Title
		/// text box as its AssociatedLabel, so it has to exist before that box is built.
		/// </summary>
		protected MVCViewLabel _lblTitleLabel;
		
		
		
		
		
		/// <summary>
		/// Field cell of row 0, styled "Field". It holds only the Title text box.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow0TdCell2;
		/// <summary>
		/// Read-only text box bound to the current redirection's Title, limited to 100 characters.
		/// </summary>
		protected MVCViewTextBox _txtTitle;
		
		
		
		/// <summary>
		/// Validation cell of row 0, styled "Validation". It is created without a child collection.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow0TdCell3;
		/// <summary>
		/// Row 1, laid out like row 0 with a label, field and validation cell.
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow1;
		
		/// <summary>
		/// Label cell of row 1. It holds only the Active From label.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow1TdCell1;
		/// <summary>
		/// Label pointing at "dtmbActiveFrom" and keyed by that element's sentence code.
		/// </summary>
		protected MVCViewLabel _lblActiveFromLabel;
		
		
		
		
		
		/// <summary>
		/// Field cell of row 1. It holds only the Active From date-time box.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow1TdCell2;
		/// <summary>
		/// Date-time box that is added as the only child of row 1's field cell.
		/// </summary>
		protected MVCViewDateTimeBox _dtmbActiveFrom;
		
		
		
		/// <summary>
		/// Validation cell of row 1, added as the row's third cell.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow1TdCell3;
		
		
		/// <summary>
		/// Creates row 0 once, then fills it with its three cells. The order of the Add calls fixes
		/// the column order, and calling the method again does nothing.
		/// </summary>
		public virtual void InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow0Element()
		{
			// The null check makes the method idempotent, so it can be reached from several places
			// without duplicating the row or its cells.
			if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow0 == null)
			{
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow0 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsNotificationGeneralInformationSectionFieldSet_tblNotificationGeneralInformationSectionTable_trRow0",
					ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTable,
				};
				// The collection has to exist before the Add calls below. Each cell initializer
				// runs after the row field is assigned, so the cells pick up this row as their
				// ParentElement.
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow0.Cells = new MVCViewTableCellCollection();
				// Building the label cell first also builds the Title label, which the text box in
				// cell 2 then reads as its AssociatedLabel.
				this.InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow0Cell1Element();
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow0.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow0TdCell1);
				this.InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow0Cell2Element();
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow0.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow0TdCell2);
				this.InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow0Cell3Element();
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow0.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow0TdCell3);
			}
		}
		
		/// <summary>
		/// Creates row 0's label cell and its single child, the Title label. If this runs before
		/// the row exists, the cell keeps a null parent, and the row initializer would later skip
		/// rebuilding it.
		/// </summary>
		public virtual void InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow0Cell1Element()
		{
			if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow0TdCell1 == null)
			{
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow0TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsNotificationGeneralInformationSectionFieldSet_tblNotificationGeneralInformationSectionTable_trRow0_tdCell1",
					CssClass = "Label",
					ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow0,
				};
				// The child collection is created before the label is added. The label's own
				// ParentElement reads this cell's field, which is already assigned at this point.
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeTitleLabelElement();
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow0TdCell1.ChildElements.Add(_lblTitleLabel);
			}
		}
		
		/// <summary>
		/// Creates the Title label once, with "Title" as its text and the text box's sentence code
		/// as its key.
		/// </summary>
		public virtual void InitializeTitleLabelElement()
		{
			if (_lblTitleLabel == null)
			{
				// Registers the screen code with the controller. AddIfNew keeps it from being
				// listed twice, which matters because the Active From label adds the same code.
				this.IncludedScreenCodes.AddIfNew("Community.Tendering.PageRedirectionDetail");
				// The sentence code matches the one given to the Title text box, so the label and
				// its field share one key.
				_lblTitleLabel = new MVCViewLabel("Community.Tendering.PageRedirectionDetail.txtTitle")
				{
					Controller = this,
					Id = "lblTitleLabel",
					ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow0TdCell1,
					AssociatedElementId = "txtTitle",
				};
				// Literal display text wrapped as a plain value. The branch below only runs if the
				// wrapper turns out to be a format wrapper.
				_lblTitleLabel.Text = new StringValueWrapper("Title");
				// When the text carries format values, they are sent to the page as a JSON
				// attribute.
				if (_lblTitleLabel.Text is StringFormatValueWrapper _formatValue_)
				{
					var valuesList = new List<object>();
					foreach (var value in _formatValue_.Values)
					{
						// Each entry has an empty name. A missing value becomes an empty string,
						// so two values, one set to "5" and one unset, give two entries with
						// values "5" and "".
						valuesList.Add(new { name = String.Empty, value = value.HasValue ? value.Value : String.Empty });
					}
					// The list is serialized for safe use inside an HTML attribute and stored
					// under data-sentencevalues on the label.
					_lblTitleLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
				}
			}
		}
		
		/// <summary>
		/// Creates row 0's field cell and its single child, the Title text box. Like the other
		/// cells, it relies on the row field already being set.
		/// </summary>
		public virtual void InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow0Cell2Element()
		{
			if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow0TdCell2 == null)
			{
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow0TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsNotificationGeneralInformationSectionFieldSet_tblNotificationGeneralInformationSectionTable_trRow0_tdCell2",
					CssClass = "Field",
					ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow0,
				};
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeTitleElement();
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow0TdCell2.ChildElements.Add(_txtTitle);
			}
		}
		
		/// <summary>
		/// Creates the Title text box once, binds it to the model's Title node, links it to its
		/// label and, when the node is enabled, tags the node with an identifier.
		/// </summary>
		public virtual void InitializeTitleElement()
		{
			if (_txtTitle == null)
			{
				// One wrapper instance is shared by HelpText and Title, so both show the same
				// text.
				var helpTextWrapper = new StringValueWrapper("");
				{
					var item = new MVCViewTextBox("Community.Tendering.PageRedirectionDetail.txtTitle")
					{
						Controller = this,
						Id = "txtTitle",
						Name = "txtTitle",
						ValueNode = () => Model.CurrentRedirection.Value.Title,
						IsEnabled = false,
						ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow0TdCell2,
						HelpText = helpTextWrapper,
						Title = helpTextWrapper,
						Value = Model.CurrentRedirection.Value.Title,
						MaxLength = 100,
					};
					// The field is set only after the whole initializer has run, so _txtTitle is
					// never left half configured.
					_txtTitle = item;
				}
				// This takes whatever the label field holds right now. It is null unless the Title
				// label was initialized first, as row 0's cell order ensures.
				_txtTitle.AssociatedLabel = _lblTitleLabel;
				// The node identifier is attached only when a redirection is present, its Title
				// node is not null and the node is enabled. In any other case the node keeps its
				// current NodeId.
				if (Model.CurrentRedirection.HasValue && (Model.CurrentRedirection.Value.Title != null) && Model.CurrentRedirection.Value.Title.IsEnabled)
				{
					// The identifier's name, label and sentence code repeat the text box's Name,
					// the label text and the shared sentence code, tying the model node to these
					// view elements.
					var identifier = new MVCViewElementNodeIdentifier(Model.CurrentRedirection.Value.Title);
					identifier.Name = "txtTitle";
					identifier.Label = new StringValueWrapper("Title");
					identifier.SentenceCode = new StringValueWrapper("Community.Tendering.PageRedirectionDetail.txtTitle");
					Model.CurrentRedirection.Value.Title.NodeId = identifier;
				}
			}
		}
		
		/// <summary>
		/// Creates row 0's validation cell. It gets no ChildElements collection and no children.
		/// </summary>
		public virtual void InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow0Cell3Element()
		{
			if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow0TdCell3 == null)
			{
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow0TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsNotificationGeneralInformationSectionFieldSet_tblNotificationGeneralInformationSectionTable_trRow0_tdCell3",
					CssClass = "Validation",
					ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow0,
				};
			}
		}
		
		/// <summary>
		/// Creates row 1 once, with the same cell order as row 0: label, field, validation.
		/// </summary>
		public virtual void InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow1Element()
		{
			if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow1 == null)
			{
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsNotificationGeneralInformationSectionFieldSet_tblNotificationGeneralInformationSectionTable_trRow1",
					ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTable,
				};
				// The cells are built after the row field is assigned, so each of them records
				// this row as its parent.
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow1.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow1Cell1Element();
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow1.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow1TdCell1);
				this.InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow1Cell2Element();
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow1.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow1TdCell2);
				this.InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow1Cell3Element();
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow1.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow1TdCell3);
			}
		}
		
		/// <summary>
		/// Creates row 1's label cell and its single child, the Active From label.
		/// </summary>
		public virtual void InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow1Cell1Element()
		{
			if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow1TdCell1 == null)
			{
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow1TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsNotificationGeneralInformationSectionFieldSet_tblNotificationGeneralInformationSectionTable_trRow1_tdCell1",
					CssClass = "Label",
					ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow1,
				};
				// The child collection exists before the label initializer runs, and the label
				// reads this cell's field as its ParentElement.
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeActiveFromLabelElement();
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow1TdCell1.ChildElements.Add(_lblActiveFromLabel);
			}
		}
		
		/// <summary>
		/// Creates the Active From label once, mirroring the Title label but keyed to
		/// "dtmbActiveFrom".
		/// </summary>
		public virtual void InitializeActiveFromLabelElement()
		{
			if (_lblActiveFromLabel == null)
			{
				// The screen code is the same one the Title label adds, so AddIfNew leaves a
				// single entry.
				this.IncludedScreenCodes.AddIfNew("Community.Tendering.PageRedirectionDetail");
				_lblActiveFromLabel = new MVCViewLabel("Community.Tendering.PageRedirectionDetail.dtmbActiveFrom")
				{
					Controller = this,
					Id = "lblActiveFromLabel",
					ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow1TdCell1,
					AssociatedElementId = "dtmbActiveFrom",
				};
				// Literal display text. As with the Title label, the branch below only runs for a
				// format wrapper.
				_lblActiveFromLabel.Text = new StringValueWrapper("Active From");
				if (_lblActiveFromLabel.Text is StringFormatValueWrapper _formatValue_)
				{
					var valuesList = new List<object>();
					foreach (var value in _formatValue_.Values)
					{
						// Each format value becomes an entry with an empty name, and an unset
						// value becomes an empty string.
						valuesList.Add(new { name = String.Empty, value = value.HasValue ? value.Value : String.Empty });
					}
					// Stores the serialized list under data-sentencevalues on the Active From
					// label.
					_lblActiveFromLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
				}
			}
		}
		
		/// <summary>
		/// Creates row 1's field cell and its single child, the Active From date-time box.
		/// </summary>
		public virtual void InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow1Cell2Element()
		{
			if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow1TdCell2 == null)
			{
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow1TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsNotificationGeneralInformationSectionFieldSet_tblNotificationGeneralInformationSectionTable_trRow1_tdCell2",
					CssClass = "Field",
					ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow1,
				};
				// The collection is created before the box is built, so the box can be added right
				// after its initializer returns.
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeActiveFromElement();
				// Adds whatever _dtmbActiveFrom holds after InitializeActiveFromElement returns.
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow1TdCell2.ChildElements.Add(_dtmbActiveFrom);
			}
		}
	}
	#pragma warning restore 219
}
