/*
 * Builds, on demand, a tree of view elements for the buyer-approval part of the contract detail
 * view: a bold header label, then a content row holding a nested table whose single row carries
 * the buyer-name label cell, the buyer-name cell, a date-label cell and an approval cell. Each
 * initializer fills one cached field only while it is null, so repeat calls leave the existing
 * element unchanged. Container initializers create the container first, then call the child
 * initializer, then add the child field to the container. Every element gets this controller, a
 * fixed Id and its parent element as it is created.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
	/// Generated view controller class for ContractDetailViewController
	/// </summary>
	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
	{
        #region Protected Members

        #endregion // Protected Members

        #region Public Methods

        /// <summary>
		/// Initializer for _lblApprovalByBuyerHeaderLabel
		/// </summary>
		public virtual void InitializeApprovalByBuyerHeaderLabelElement()
		{
			#region Default Initializations
			// The null guard makes the call idempotent: a label already built, or assigned by a
			// subclass override, is kept as is, including its parent and style.
			if(this._lblApprovalByBuyerHeaderLabel == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same fixed text.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _lblApprovalByBuyerHeaderLabelString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Approval by buyer");;
				// The constructor argument is a dotted key built from the view path and the
				// element name. The parent is the header row cell field, read as it stands at this
				// moment, so that field should already be assigned if the label is to be linked to
				// it.
				_lblApprovalByBuyerHeaderLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractDetailView.lblApprovalByBuyerHeaderLabel")
				{
					Controller = this, Id = "lblApprovalByBuyerHeaderLabel", ParentElement = _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerHeaderRowTdApprovalByBuyerHeaderCell, HelpText = _lblApprovalByBuyerHeaderLabelString, Title = _lblApprovalByBuyerHeaderLabelString, Text = _lblApprovalByBuyerHeaderLabelString
				};
				// This branch runs only when the runtime type of Text is StringFormatValueWrapper
				// or derives from it. The bold style on the line after the block is added whether
				// or not the branch runs.
				if(this._lblApprovalByBuyerHeaderLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _lblApprovalByBuyerHeaderLabelSentenceValues)
				{
					// The list holds one anonymous object per format value, in the order of
					// Values, and is then serialized as a whole.
					List<object> _lblApprovalByBuyerHeaderLabelReplacements = new List<object> ();
					// Values is enumerated as IValueWrapper<string>. An entry of any other type
					// would fail the cast made by the foreach.
					foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _value in _lblApprovalByBuyerHeaderLabelSentenceValues.Values)
					{
						// Each entry gets an empty ReplacementKey, so values are matched by
						// position only. It is cast to the non-generic IValueWrapper to read
						// HasValue. A value without a value becomes an empty string rather than
						// null.
						_lblApprovalByBuyerHeaderLabelReplacements.Add(new { ReplacementKey = string.Empty, ReplacementValue = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)_value).HasValue? _value.Value : string.Empty });
					}
					// The serialized list is stored under data-sentencevalues. For two values, "a"
					// and an unset one, the list holds two entries whose ReplacementValues are "a"
					// and "".
					_lblApprovalByBuyerHeaderLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(_lblApprovalByBuyerHeaderLabelReplacements);
				}this._lblApprovalByBuyerHeaderLabel.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style") ] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("font-weight: bold;");
			}
			#endregion // Default Initializations
        }
		/// <summary>
		/// Controller action for the ApprovalIntervenientsSection.ApprovalIntervenientsTable.ApprovalByBuyerContentRow View Contract
		/// </summary>
		public virtual void InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalByBuyerContentRowElement()
		{
			#region Default Initializations
			// Creates the content row under the approval intervenients table only once, then
			// builds its single cell.
			if ( this._fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRow == null)
			{
				// ParentElement reads the table field as it is now, so the table should be built
				// first or the row will hold whatever that field contains, possibly null.
				_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this, Id = "fdsApprovalIntervenientsSection_tblApprovalIntervenientsTable_trApprovalByBuyerContentRow", ParentElement = _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTable
				};
				// The cell collection must exist before the Add below, and creating it here
				// replaces nothing because this code runs only for a freshly created row.
				this._fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The child initializer is called after the row field is assigned, so the new cell
				// takes this row as its parent. If the cell was already built, its earlier parent
				// is kept.
				InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalByBuyerContentRowApprovalByBuyerContentCellElement();
				// The cell field is added after its initializer has run, so the added reference is
				// the built cell rather than null.
				this._fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRow.Cells.Add(_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCell);
				}
			#endregion // Default Initializations
        }
		/// <summary>
		/// Controller action for the ApprovalIntervenientsSection.ApprovalIntervenientsTable.ApprovalByBuyerContentRow.ApprovalByBuyerContentCell View Contract
		/// </summary>
		public virtual void InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalByBuyerContentRowApprovalByBuyerContentCellElement()
		{
			#region Default Initializations
			// Same pattern one level down: the content cell is created once and given a single
			// child, the inner table.
			if ( this._fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCell == null)
			{
				// Parent is the content row field. When reached through the row initializer, that
				// field has just been set.
				_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this, Id = "fdsApprovalIntervenientsSection_tblApprovalIntervenientsTable_trApprovalByBuyerContentRow_tdApprovalByBuyerContentCell", ParentElement = _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRow
				};
				// A new empty child collection is created before any Add, so this cell's children
				// are exactly what the following lines add.
				this._fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The inner table is initialized only after this cell is assigned, so it can point
				// back to the cell as its parent.
				InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalByBuyerContentRowApprovalByBuyerContentCellApprovalByBuyerContentCellTableElement();
				// The cell ends up with exactly one child, the inner table.
				this._fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCell.ChildElements.Add(_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTable);
				}
			#endregion // Default Initializations
        }
		/// <summary>
		/// Controller action for the ApprovalIntervenientsSection.ApprovalIntervenientsTable.ApprovalByBuyerContentRow.ApprovalByBuyerContentCell.ApprovalByBuyerContentCellTable View Contract
		/// </summary>
		public virtual void InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalByBuyerContentRowApprovalByBuyerContentCellApprovalByBuyerContentCellTableElement()
		{
			#region Default Initializations
			// Builds the inner table once. The width style is attached right after construction
			// and before its children are added.
			if ( this._fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTable == null)
			{
				// The width attribute on the line after the initializer is added through
				// AddAttributes keyed by a wrapped "style" name, the same way as the label styles.
				_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
				{
					Controller = this, Id = "fdsApprovalIntervenientsSection_tblApprovalIntervenientsTable_trApprovalByBuyerContentRow_tdApprovalByBuyerContentCell_tblApprovalByBuyerContentCellTable", ParentElement = _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCell
				};_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTable.AddAttributes[ new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style") ] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("width: 40%;");
				// The child collection is created after the style is set. The two steps touch
				// different members, so their order does not matter here.
				this._fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The single row of the inner table is built next, after the table field exists so
				// the row can reference it.
				InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalByBuyerContentRowApprovalByBuyerContentCellApprovalByBuyerContentCellTableRow1Element();
				// The inner table holds one row, so all buyer details appear in a single line of
				// cells.
				this._fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTable.ChildElements.Add(_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1);
				}
			#endregion // Default Initializations
        }
		/// <summary>
		/// Controller action for the ApprovalIntervenientsSection.ApprovalIntervenientsTable.ApprovalByBuyerContentRow.ApprovalByBuyerContentCell.ApprovalByBuyerContentCellTable.Row1 View Contract
		/// </summary>
		public virtual void InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalByBuyerContentRowApprovalByBuyerContentCellApprovalByBuyerContentCellTableRow1Element()
		{
			#region Default Initializations
			// Builds the single inner row once. Its four cells are created and appended in a fixed
			// order that decides their left-to-right position.
			if ( this._fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1 == null)
			{
				// Parent is the inner table field, set just before when this runs through the
				// table initializer.
				_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this, Id = "fdsApprovalIntervenientsSection_tblApprovalIntervenientsTable_trApprovalByBuyerContentRow_tdApprovalByBuyerContentCell_tblApprovalByBuyerContentCellTable_trRow1", ParentElement = _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTable
				};
				// The cell collection starts empty, so after this block the row holds exactly the
				// four cells added below.
				this._fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// First cell: the name caption. Each cell initializer runs right before its field
				// is added, so the reference added is the built cell.
				InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalByBuyerContentRowApprovalByBuyerContentCellApprovalByBuyerContentCellTableRow1BuyerNameLabelCellElement();
				// Appending order is the display order: name caption, name, date caption,
				// approval.
				this._fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1.Cells.Add(_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1TdBuyerNameLabelCell);
				// Second cell, holding the buyer name value.
				InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalByBuyerContentRowApprovalByBuyerContentCellApprovalByBuyerContentCellTableRow1BuyerNameCellElement();
				this._fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1.Cells.Add(_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1TdBuyerNameCell);
				// Third cell, the date caption. Its initializer must assign the field it reads,
				// otherwise the Add below would receive null.
				InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalByBuyerContentRowApprovalByBuyerContentCellApprovalByBuyerContentCellTableRow1BuyerDateLabelCellElement();
				this._fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1.Cells.Add(_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1TdBuyerDateLabelCell);
				// Fourth cell, the approval cell, follows the same rule: its initializer must
				// leave the field non-null before it is added.
				InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalByBuyerContentRowApprovalByBuyerContentCellApprovalByBuyerContentCellTableRow1BuyerApprovalCellElement();
				this._fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1.Cells.Add(_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1TdBuyerApprovalCell);
				}
			#endregion // Default Initializations
        }
		/// <summary>
		/// Controller action for the ApprovalIntervenientsSection.ApprovalIntervenientsTable.ApprovalByBuyerContentRow.ApprovalByBuyerContentCell.ApprovalByBuyerContentCellTable.Row1.BuyerNameLabelCell View Contract
		/// </summary>
		public virtual void InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalByBuyerContentRowApprovalByBuyerContentCellApprovalByBuyerContentCellTableRow1BuyerNameLabelCellElement()
		{
			#region Default Initializations
			// Builds the caption cell once, with the caption label as its only child.
			if ( this._fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1TdBuyerNameLabelCell == null)
			{
				// The cell's parent is the inner row field, which the row initializer assigns
				// before calling this method.
				_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1TdBuyerNameLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this, Id = "fdsApprovalIntervenientsSection_tblApprovalIntervenientsTable_trApprovalByBuyerContentRow_tdApprovalByBuyerContentCell_tblApprovalByBuyerContentCellTable_trRow1_tdBuyerNameLabelCell", ParentElement = _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1
				};
				// The child collection is created before the label is added to it.
				this._fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1TdBuyerNameLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The label is built after this cell field is set, so the label's ParentElement
				// refers to this cell.
				InitializeBuyerNameLabelElement();
				// Adds the cached label field. If the label was built earlier, that earlier
				// instance is reused here.
				this._fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1TdBuyerNameLabelCell.ChildElements.Add(_lblBuyerNameLabel);
				}
			#endregion // Default Initializations
        }

        /// <summary>
        /// Builds the fixed "User: " caption label once, with the same text for help, title and
        /// text, and gives it an italic, bold, grey style.
        /// </summary>
        public virtual void InitializeBuyerNameLabelElement()
		{
			#region Default Initializations
			// As with the header label, an existing label is left unchanged, so the style below is
			// applied only when the label is first created.
			if(this._lblBuyerNameLabel == null)
			{
				// The trailing space is part of the caption and separates it from the name shown
				// in the next cell.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _lblBuyerNameLabelString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("User: ");;
				// The parent is the caption cell field, which the cell initializer assigns before
				// calling this method.
				_lblBuyerNameLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractDetailView.lblBuyerNameLabel")
				{
					Controller = this, Id = "lblBuyerNameLabel", ParentElement = _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1TdBuyerNameLabelCell, HelpText = _lblBuyerNameLabelString, Title = _lblBuyerNameLabelString, Text = _lblBuyerNameLabelString
				};
				// Runs only if Text's runtime type is StringFormatValueWrapper or derives from it.
				// Text was just set from a StringValueWrapper, so the result depends on how those
				// types are related.
				if(this._lblBuyerNameLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _lblBuyerNameLabelSentenceValues)
				{
					List<object> _lblBuyerNameLabelReplacements = new List<object> ();
					foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _value in _lblBuyerNameLabelSentenceValues.Values)
					{
						// Unset values are written as empty strings, and the keys stay empty, so
						// position alone identifies each replacement.
						_lblBuyerNameLabelReplacements.Add(new { ReplacementKey = string.Empty, ReplacementValue = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)_value).HasValue? _value.Value : string.Empty });
					}
					// The replacements go into the label's Attributes under data-sentencevalues,
					// while styles go through AddAttributes on the next line.
					_lblBuyerNameLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(_lblBuyerNameLabelReplacements);
				}this._lblBuyerNameLabel.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style") ] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("font-style: italic; font-weight: bold; color: grey;");
			}
			#endregion // Default Initializations
        }
		/// <summary>
		/// Controller action for the ApprovalIntervenientsSection.ApprovalIntervenientsTable.ApprovalByBuyerContentRow.ApprovalByBuyerContentCell.ApprovalByBuyerContentCellTable.Row1.BuyerNameCell View Contract
		/// </summary>
		public virtual void InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalByBuyerContentRowApprovalByBuyerContentCellApprovalByBuyerContentCellTableRow1BuyerNameCellElement()
		{
			#region Default Initializations
			// Builds the name value cell once. Its inline style adds right padding so the name
			// keeps space before the date caption cell.
			if ( this._fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1TdBuyerNameCell == null)
			{
				// Parent is the inner row. The style is attached on the line right after
				// construction, before the child collection exists.
				_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1TdBuyerNameCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this, Id = "fdsApprovalIntervenientsSection_tblApprovalIntervenientsTable_trApprovalByBuyerContentRow_tdApprovalByBuyerContentCell_tblApprovalByBuyerContentCellTable_trRow1_tdBuyerNameCell", ParentElement = _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1
				};_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1TdBuyerNameCell.AddAttributes[ new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style") ] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("font-style: italic; color: grey; padding-right: 2%;");
				// A fresh child collection receives only the name label.
				this._fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1TdBuyerNameCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The name label is created after this cell field is set, so the label's
				// ParentElement is this cell.
				InitializeBuyerNameElement();
				// The cached name label is added, whether it was created just now or earlier.
				this._fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1TdBuyerNameCell.ChildElements.Add(_lblBuyerName);
				}
			#endregion // Default Initializations
        }
		/// <summary>
		/// Controller action for the ApprovalIntervenientsSection.ApprovalIntervenientsTable.ApprovalByBuyerContentRow.ApprovalByBuyerContentCell.ApprovalByBuyerContentCellTable.Row1.BuyerNameCell.BuyerName View Contract
		/// </summary>
		public virtual void InitializeBuyerNameElement()
		{
			#region Default Initializations
			// Builds the buyer name label once. Both wrappers read
			// base.Model.CurrentContractUserApproval.Value, so the model and that member must be
			// available when this first runs.
			if(this._lblBuyerName == null)
			{
				// The "{0}" format has one value, the BuyerUserName wrapper itself, so help and
				// title follow that wrapper rather than a copied string.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _lblBuyerNameString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
				{
					FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("{0}"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>> { base.Model.CurrentContractUserApproval.Value.BuyerUserName }
				};
				// Text gets its own StringFormatValueWrapper with the same "{0}" format and the
				// same single value. It is a separate instance from the help and title wrapper.
				_lblBuyerName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractDetailView.lblBuyerName")
				{
					Controller = this, Id = "lblBuyerName", ParentElement = _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1TdBuyerNameCell, HelpText = _lblBuyerNameString, Title = _lblBuyerNameString, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
					{
						FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("{0}"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>> { base.Model.CurrentContractUserApproval.Value.BuyerUserName }
					}
				};
				// Text was just assigned a StringFormatValueWrapper, so this pattern match
				// succeeds whenever the block is reached.
				if(this._lblBuyerName.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _lblBuyerNameSentenceValues)
				{
					// Instead of looping over Values, this builds exactly one entry straight from
					// BuyerUserName. If it holds "abc", the list is [{ReplacementKey: "",
					// ReplacementValue: "abc"}]. If HasValue is false, ReplacementValue is "".
					List<object> _lblBuyerNameReplacements = new List<object> (){ new { ReplacementKey = string.Empty, ReplacementValue = base.Model.CurrentContractUserApproval.Value.BuyerUserName.HasValue? base.Model.CurrentContractUserApproval.Value.BuyerUserName.Value.ToString() : string.Empty } };
					// The one-entry list is serialized into data-sentencevalues, matching the
					// single "{0}" placeholder in the format.
					_lblBuyerName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(_lblBuyerNameReplacements);
				}
			}
			#endregion // Default Initializations
        }
        #endregion // Public Methods
    }
}
