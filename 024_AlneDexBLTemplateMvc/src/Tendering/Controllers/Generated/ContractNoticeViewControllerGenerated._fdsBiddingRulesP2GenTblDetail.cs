/*
 * Builds, on demand, the part of the contract notice view that shows whether the opening of
 * proposals is a public event and, when it is, a row for notes about that event. Each
 * Initialize…Element method creates its element only while its field is still null, and sets
 * Controller, Id, CSS class and ParentElement on it. Container elements then call their children's
 * initializers and add the results to ChildElements or Cells in a fixed order. ParentElement is
 * read from a field at the moment a child is built, so a parent must be assigned before its
 * children are initialized. Visibility is a delegate over Model.CurrentNotice, so it follows the
 * model when it is evaluated, not when the element is built.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Marketplace;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.DataSheetManager;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Services.Community.Contracts;
using System;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Collections.Generic;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Translator.Services.Contracts;
using System.Web.Mvc;
using Fenlalio.BI.MvcLib.Controllers;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
#region Class ContractNoticeViewControllerGenerated
public abstract partial class ContractNoticeViewControllerGenerated : 
                                                                    BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
{
  #region Private Fields
  /// <summary>
  /// Each field stays null until its initializer assigns it, and the indentation mirrors how the
  /// elements nest inside one another.
  /// </summary>
  protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsBiddingRulesP2GenTblDetail;
	protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trOpeningOfProposalsIsAPublicEventRow;
		protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdOpeningOfProposalsIsAPublicEventFieldCell;
			protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnOpeningOfProposalsIsAPublicEventFieldTrue;
			protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnOpeningOfProposalsIsAPublicEventFieldFalse;
		protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trOpeningOfProposalsIsAPublicEventRowTdCell3;
	protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trOpeningProposalsEventNotesRow;
		protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdOpeningProposalsEventNotesLabelCell;
			protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblOpeningProposalsEventNotesLabel;
		protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdOpeningProposalsEventNotesFieldCell;
			protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea _txaOpeningProposalsEventNotesField;
		protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trOpeningProposalsEventNotesRowTdCell3;
  #endregion
  #region Virtual Method InitializeOpeningOfProposalsIsAPublicEventFieldCell
  /// <summary>
  /// Builds the field cell of the public-event row and fills it with the Yes and No spans.
  /// </summary>
  public virtual void InitializeOpeningOfProposalsIsAPublicEventFieldCellElement()
  {
			// The null check makes repeated calls do nothing, and a field that is already assigned
			// is kept as it is.
			if (this._tdOpeningOfProposalsIsAPublicEventFieldCell == null)
			{
				this._tdOpeningOfProposalsIsAPublicEventFieldCell = new 				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					// ParentElement takes whatever the row field holds right now, so the row
					// should already be assigned when this runs.
					Controller = this,
					Id = "tdOpeningOfProposalsIsAPublicEventFieldCell",
					CssClass = @"Field",
					ParentElement = this._trOpeningOfProposalsIsAPublicEventRow
				};
				//start of OpeningOfProposalsIsAPublicEventFieldCellInitControlMethod
				//end of OpeningOfProposalsIsAPublicEventFieldCellInitControlMethod
				this._tdOpeningOfProposalsIsAPublicEventFieldCell.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Both spans are always added, True before False; at render time their IsVisible
				// delegates decide which one, if either, shows.
				this.InitializeOpeningOfProposalsIsAPublicEventFieldTrueElement();
				this._tdOpeningOfProposalsIsAPublicEventFieldCell.ChildElements.Add(this._spnOpeningOfProposalsIsAPublicEventFieldTrue);
				this.InitializeOpeningOfProposalsIsAPublicEventFieldFalseElement();
				this._tdOpeningOfProposalsIsAPublicEventFieldCell.ChildElements.Add(this._spnOpeningOfProposalsIsAPublicEventFieldFalse);
			}
  }
  #endregion
  #region Virtual Method InitializeOpeningOfProposalsIsAPublicEventFieldTrue
  public virtual void InitializeOpeningOfProposalsIsAPublicEventFieldTrueElement()
  {
			// Same guard as the other initializers: once the span exists, later calls leave it
			// alone.
			if (this._spnOpeningOfProposalsIsAPublicEventFieldTrue == null)
			{
				// A single wrapper instance serves as HelpText, Title and Text, so all three show
				// the same string.
				global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _text = 
				new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Yes");
				this._spnOpeningOfProposalsIsAPublicEventFieldTrue = new 				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"BusinessLine.Tendering.ContractNoticeView.spnOpeningOfProposalsIsAPublicEventFieldTrue")
				{
					// The span shows only when the flag has a value and it is true; a false or
					// null flag hides it.
					Controller = this,
					Id = "spnOpeningOfProposalsIsAPublicEventFieldTrue",
					IsVisible = (
					new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.OpeningOfProposalsIsAPublicEvent.HasValue && this.Model.CurrentNotice.Value.OpeningOfProposalsIsAPublicEvent.Value == true)),
					ParentElement = this._tdOpeningOfProposalsIsAPublicEventFieldCell,
					HelpText = 
				_text,
					Title = 
				_text,
					Text = 
				_text
				};
				//start of OpeningOfProposalsIsAPublicEventFieldTrueInitControlMethod
				//end of OpeningOfProposalsIsAPublicEventFieldTrueInitControlMethod
				if (this._spnOpeningOfProposalsIsAPublicEventFieldTrue.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					// When Text is a format wrapper, each of its values becomes an entry with an
					// empty group; an entry whose value is unset gets an empty string, so values
					// "a" and unset give [{group:"",value:"a"},{group:"",value:""}].
					List<object> _sentenceValues = new List<object>();
					foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> _line in (this._spnOpeningOfProposalsIsAPublicEventFieldTrue.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values)
					{
						_sentenceValues.Add(new
						{
							group = string.Empty,
							value = _line.HasValue ? _line.Value : string.Empty
						});
					}
					// The list is serialized into the data-sentencevalues attribute, so the values
					// travel with the rendered element.
					this._spnOpeningOfProposalsIsAPublicEventFieldTrue.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
				}
			}
  }
  #endregion
  #region Virtual Method InitializeOpeningOfProposalsIsAPublicEventFieldFalse
  /// <summary>
  /// Mirrors the True span with the text "No" and the opposite visibility test.
  /// </summary>
  public virtual void InitializeOpeningOfProposalsIsAPublicEventFieldFalseElement()
  {
			if (this._spnOpeningOfProposalsIsAPublicEventFieldFalse == null)
			{
				global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _text = 
				new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"No");
				this._spnOpeningOfProposalsIsAPublicEventFieldFalse = new 				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"BusinessLine.Tendering.ContractNoticeView.spnOpeningOfProposalsIsAPublicEventFieldFalse")
				{
					// Visible only when the flag has a value that is not true, which for a bool
					// means false; a null flag shows neither span, so the cell is left empty.
					Controller = this,
					Id = "spnOpeningOfProposalsIsAPublicEventFieldFalse",
					IsVisible = (
					new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.OpeningOfProposalsIsAPublicEvent.HasValue && this.Model.CurrentNotice.Value.OpeningOfProposalsIsAPublicEvent.Value != true)),
					ParentElement = this._tdOpeningOfProposalsIsAPublicEventFieldCell,
					HelpText = 
				_text,
					Title = 
				_text,
					Text = 
				_text
				};
				//start of OpeningOfProposalsIsAPublicEventFieldFalseInitControlMethod
				//end of OpeningOfProposalsIsAPublicEventFieldFalseInitControlMethod
				if (this._spnOpeningOfProposalsIsAPublicEventFieldFalse.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					// Same conversion as for the True span: one entry per format value, with empty
					// strings for the group and for unset values.
					List<object> _sentenceValues = new List<object>();
					foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> _line in (this._spnOpeningOfProposalsIsAPublicEventFieldFalse.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values)
					{
						_sentenceValues.Add(new
						{
							group = string.Empty,
							value = _line.HasValue ? _line.Value : string.Empty
						});
					}
					// Stored under the same attribute name as on the other elements in this file.
					this._spnOpeningOfProposalsIsAPublicEventFieldFalse.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
				}
			}
  }
  #endregion
  #region Virtual Method InitializeOpeningOfProposalsIsAPublicEventRowRowCell3
  /// <summary>
  /// Creates the third cell of the public-event row, with the Validation CSS class and no children.
  /// </summary>
  public virtual void InitializeOpeningOfProposalsIsAPublicEventRowCell3Element()
  {
			if (this._trOpeningOfProposalsIsAPublicEventRowTdCell3 == null)
			{
				this._trOpeningOfProposalsIsAPublicEventRowTdCell3 = new 				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					// Its parent is read from the row field, so the row must exist before this
					// runs, or ParentElement stays null.
					Controller = this,
					Id = "trOpeningOfProposalsIsAPublicEventRow_tdCell3",
					CssClass = @"Validation",
					ParentElement = this._trOpeningOfProposalsIsAPublicEventRow
				};
				//start of OpeningOfProposalsIsAPublicEventRowRowCell3InitControlMethod
				//end of OpeningOfProposalsIsAPublicEventRowRowCell3InitControlMethod
			}
  }
  #endregion
  #region Virtual Method InitializeOpeningProposalsEventNotesRow
  /// <summary>
  /// Builds the notes row and its three cells, and attaches the row to the detail table.
  /// </summary>
  public virtual void InitializeOpeningProposalsEventNotesRowElement()
  {
			if (this._trOpeningProposalsEventNotesRow == null)
			{
				this._trOpeningProposalsEventNotesRow = new 				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					// The row shows only when the flag is true; both a null and a false flag hide
					// it, which matches the Yes span's test.
					Controller = this,
					Id = "trOpeningProposalsEventNotesRow",
					IsVisible = (
					new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.OpeningOfProposalsIsAPublicEvent.HasValue && this.Model.CurrentNotice.Value.OpeningOfProposalsIsAPublicEvent != null && this.Model.CurrentNotice.Value.OpeningOfProposalsIsAPublicEvent.Value == true)),
					ParentElement = this._fdsBiddingRulesP2GenTblDetail
				};
				//start of OpeningProposalsEventNotesRowInitControlMethod
				//end of OpeningProposalsEventNotesRowInitControlMethod
				this._trOpeningProposalsEventNotesRow.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The row field was assigned just above, so every cell initializer called here
				// gets the real row as ParentElement; the cells are added as label, field, then
				// validation cell.
				this.InitializeOpeningProposalsEventNotesLabelCellElement();
				this._trOpeningProposalsEventNotesRow.Cells.Add(this._tdOpeningProposalsEventNotesLabelCell);
				this.InitializeOpeningProposalsEventNotesFieldCellElement();
				this._trOpeningProposalsEventNotesRow.Cells.Add(this._tdOpeningProposalsEventNotesFieldCell);
				this.InitializeOpeningProposalsEventNotesRowCell3Element();
				this._trOpeningProposalsEventNotesRow.Cells.Add(this._trOpeningProposalsEventNotesRowTdCell3);
			}
  }
  #endregion
  #region Virtual Method InitializeOpeningProposalsEventNotesLabelCell
  /// <summary>
  /// Builds the label cell of the notes row and puts the label in it.
  /// </summary>
  public virtual void InitializeOpeningProposalsEventNotesLabelCellElement()
  {
			if (this._tdOpeningProposalsEventNotesLabelCell == null)
			{
				this._tdOpeningProposalsEventNotesLabelCell = new 				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					// Depends on the notes row field being assigned first, as it is when this is
					// called from the row's initializer.
					Controller = this,
					Id = "tdOpeningProposalsEventNotesLabelCell",
					CssClass = @"Label",
					ParentElement = this._trOpeningProposalsEventNotesRow
				};
				//start of OpeningProposalsEventNotesLabelCellInitControlMethod
				//end of OpeningProposalsEventNotesLabelCellInitControlMethod
				this._tdOpeningProposalsEventNotesLabelCell.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Unlike the rows, the label has no visibility delegate here, so it follows
				// whatever the notes row shows.
				this.InitializeOpeningProposalsEventNotesLabelElement();
				this._tdOpeningProposalsEventNotesLabelCell.ChildElements.Add(this._lblOpeningProposalsEventNotesLabel);
			}
  }
  #endregion
  #region Virtual Method InitializeOpeningProposalsEventNotesLabel
  /// <summary>
  /// Creates the label for the notes text area, with one shared wrapper for its help text, title
  /// and text.
  /// </summary>
  public virtual void InitializeOpeningProposalsEventNotesLabelElement()
  {
			if (this._lblOpeningProposalsEventNotesLabel == null)
			{
				global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _text = 
				new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Opening proposals event notes:");
				this._lblOpeningProposalsEventNotesLabel = new 				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(@"BusinessLine.Tendering.ContractNoticeView.lblOpeningProposalsEventNotesLabel")
				{
					// AssociatedElementId must equal the text area's Id, so renaming that Id means
					// changing this string too.
					Controller = this,
					Id = "lblOpeningProposalsEventNotesLabel",
					ParentElement = this._tdOpeningProposalsEventNotesLabelCell,
					HelpText = 
				_text,
					Title = 
				_text,
					Text = 
				_text,
					AssociatedElementId = "txaOpeningProposalsEventNotesField"
				};
				//start of OpeningProposalsEventNotesLabelInitControlMethod
				//end of OpeningProposalsEventNotesLabelInitControlMethod
				if (this._lblOpeningProposalsEventNotesLabel.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					// Converts the label's format values into entries with an empty group, using
					// an empty string for any value that is unset.
					List<object> _sentenceValues = new List<object>();
					foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> _line in (this._lblOpeningProposalsEventNotesLabel.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values)
					{
						_sentenceValues.Add(new
						{
							group = string.Empty,
							value = _line.HasValue ? _line.Value : string.Empty
						});
					}
					// Only written when Text is a format wrapper; in that case the label gets the
					// same data-sentencevalues attribute as the spans.
					this._lblOpeningProposalsEventNotesLabel.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
				}
			}
  }
  #endregion
  #region Virtual Method InitializeOpeningProposalsEventNotesFieldCell
  /// <summary>
  /// Builds the field cell of the notes row, which holds the text area.
  /// </summary>
  public virtual void InitializeOpeningProposalsEventNotesFieldCellElement()
  {
			if (this._tdOpeningProposalsEventNotesFieldCell == null)
			{
				this._tdOpeningProposalsEventNotesFieldCell = new 				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					// The parent comes from the notes row field, which the row initializer assigns
					// before calling this.
					Controller = this,
					Id = "tdOpeningProposalsEventNotesFieldCell",
					CssClass = @"Field",
					ParentElement = this._trOpeningProposalsEventNotesRow
				};
				//start of OpeningProposalsEventNotesFieldCellInitControlMethod
				//end of OpeningProposalsEventNotesFieldCellInitControlMethod
				this._tdOpeningProposalsEventNotesFieldCell.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The text area's initializer runs before the Add call, so the cell receives the
				// assigned element and not a null field.
				this.InitializeOpeningProposalsEventNotesFieldElement();
				this._tdOpeningProposalsEventNotesFieldCell.ChildElements.Add(this._txaOpeningProposalsEventNotesField);
			}
  }
  #endregion
}
#endregion
}
