/*
 * Builds part of the supplier evaluation edit form's view tree: the cells of rows 1 and 2 in an
 * info table, with caption labels, a span that shows the current evaluation's unique identifier,
 * and the cell that holds the reference text field. Each Initialize method creates its element
 * once, guarded by a null check on its backing field. It then sets Controller, Id, CssClass and
 * ParentElement, calls the child's initializer and adds that child's field to its own
 * ChildElements or Cells collection. A parent's field must already be assigned when a child
 * initializer runs, or the child's ParentElement is left null.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.Web.Configuration;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Client;
	using Fenlalio.CommonLibrary.Client;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	
    public abstract partial class SupplierEvaluationEditControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationEditModel>
    {
		/// <summary>
		/// Builds row 1's first cell, styled "Label", which holds the caption label. The null guard
		/// makes any later call a no-op, so the cell and its child are created once per controller
		/// instance.
		/// </summary>
		public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow1Cell1Element()
		{
			if (_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell1 == null)
			{
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell1 = new MVCViewTableCell();
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell1.Controller = this;
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell1.Id = "fdsSupplierEvaluationInfoP2Gen_tblSupplierEvaluationInfoTable_trRow1_tdCell1";
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell1.CssClass = "Label";
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell1.ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1;
				// The collection is created before the child initializer runs, so the Add below
				// always has a target.
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Must run before the Add, because it fills _lblEvaluationUniqueIdentifierGen;
				// without it a null entry would be added. If the label already exists, it is
				// reused unchanged, including the ParentElement it was given when first built.
				InitializeEvaluationUniqueIdentifierGenElement();
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell1.ChildElements.Add(_lblEvaluationUniqueIdentifierGen);
			}
			
		}
		
		/// <summary>
		/// Builds the caption label for the unique identifier. Its ParentElement is read from the
		/// cell field at this moment, so the Row1 Cell1 initializer has to assign that field before
		/// calling here.
		/// </summary>
		public virtual void InitializeEvaluationUniqueIdentifierGenElement()
		{
			if (this._lblEvaluationUniqueIdentifierGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper hv_text = new StringValueWrapper(@"Evaluation Unique Identifier");
				_lblEvaluationUniqueIdentifierGen = new MVCViewLabel(@"BusinessLine.Tendering.SupplierEvaluationEdit.lblEvaluationUniqueIdentifierGen");
				_lblEvaluationUniqueIdentifierGen.Controller = this;
				_lblEvaluationUniqueIdentifierGen.Id = "lblEvaluationUniqueIdentifierGen";
				_lblEvaluationUniqueIdentifierGen.ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell1;
				_lblEvaluationUniqueIdentifierGen.HelpText = hv_text;
				_lblEvaluationUniqueIdentifierGen.Title = hv_text;
				_lblEvaluationUniqueIdentifierGen.Text = hv_text;
				
				// This branch runs only when Text holds a StringFormatValueWrapper. It turns each
				// format value into a Key/Value pair with an empty Key, and a value without
				// HasValue becomes an empty string. For example, values "A" and an unset value
				// give two entries with Value "A" and "". The list is serialized into the
				// data-sentencevalues HTML attribute.
				if (_lblEvaluationUniqueIdentifierGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper wrapper = _lblEvaluationUniqueIdentifierGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in wrapper.Values)
					{
						sentenceValues.Add(new { Key=string.Empty, Value = (value.HasValue ? value.Value : string.Empty)});
					}
					_lblEvaluationUniqueIdentifierGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		
		/// <summary>
		/// Builds row 1's second cell, styled "Field", which holds the span that displays the
		/// identifier value rather than its caption.
		/// </summary>
		public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow1Cell2Element()
		{
			if (_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell2 == null)
			{
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell2 = new MVCViewTableCell();
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell2.Controller = this;
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell2.Id = "fdsSupplierEvaluationInfoP2Gen_tblSupplierEvaluationInfoTable_trRow1_tdCell2";
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell2.CssClass = "Field";
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell2.ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1;
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Fills the span field that the next line adds. It runs after the cell field is
				// assigned, so the span's ParentElement points to this cell.
				InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow1Cell2SupplierEvaluationUniqueIdentifierElement();
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell2.ChildElements.Add(_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell2SpnSupplierEvaluationUniqueIdentifier);
			}
			
		}
		
		/// <summary>
		/// Builds the span whose Text comes from the model, so Model and CurrentSupplierEvaluation
		/// must be available the first time this runs.
		/// </summary>
		public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow1Cell2SupplierEvaluationUniqueIdentifierElement()
		{
			if (this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell2SpnSupplierEvaluationUniqueIdentifier == null)
			{
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell2SpnSupplierEvaluationUniqueIdentifier = new MVCViewSpan();
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell2SpnSupplierEvaluationUniqueIdentifier.Controller = this;
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell2SpnSupplierEvaluationUniqueIdentifier.Id = "fdsSupplierEvaluationInfoP2Gen_tblSupplierEvaluationInfoTable_trRow1_tdCell2_spnSupplierEvaluationUniqueIdentifier";
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell2SpnSupplierEvaluationUniqueIdentifier.ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell2;
				// Text is the evaluation's UniqueIdentifier only when both
				// CurrentSupplierEvaluation and its UniqueIdentifier report HasValue; otherwise it
				// is null. The chained checks avoid reading Value when HasValue is false. Because
				// of the null guard above, Text is assigned only on first creation, and later
				// calls do not reassign it.
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell2SpnSupplierEvaluationUniqueIdentifier.Text = this.Model.CurrentSupplierEvaluation.HasValue && this.Model.CurrentSupplierEvaluation.Value.UniqueIdentifier.HasValue ? this.Model.CurrentSupplierEvaluation.Value.UniqueIdentifier : null;
				// Whether this runs depends on the runtime type of the UniqueIdentifier wrapper
				// taken from the model. A null Text fails the type test, so an absent identifier
				// skips the attribute.
				if (_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell2SpnSupplierEvaluationUniqueIdentifier.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper wrapper = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell2SpnSupplierEvaluationUniqueIdentifier.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in wrapper.Values)
					{
						sentenceValues.Add(new { Key=string.Empty, Value = (value.HasValue ? value.Value : string.Empty)});
					}
					_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell2SpnSupplierEvaluationUniqueIdentifier.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		
		/// <summary>
		/// Builds row 1's third cell, styled "Validation". Unlike the other cells, it gets no
		/// ChildElements collection and no child here.
		/// </summary>
		public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow1Cell3Element()
		{
			if (_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell3 == null)
			{
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell3 = new MVCViewTableCell();
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell3.Controller = this;
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell3.Id = "fdsSupplierEvaluationInfoP2Gen_tblSupplierEvaluationInfoTable_trRow1_tdCell3";
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell3.CssClass = "Validation";
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell3.ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1;
			}
			
		}
		
		/// <summary>
		/// Builds row 2 and its three cells, adding them to Cells in the order Cell1, Cell2, Cell3.
		/// The row field is assigned before the cell initializers run, so each cell's ParentElement
		/// resolves to this row rather than to null.
		/// </summary>
		public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow2Element()
		{
			if (_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2 == null)
			{
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2 = new MVCViewTableRow();
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2.Controller = this;
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2.Id = "fdsSupplierEvaluationInfoP2Gen_tblSupplierEvaluationInfoTable_trRow2";
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2.ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTable;
				// Cells must exist before the Adds below. Each Add uses the field that the
				// initializer called just before it has filled.
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow2Cell1Element();
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2.Cells.Add(_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2TdCell1);
				InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow2Cell2Element();
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2.Cells.Add(_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2TdCell2);
				InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow2Cell3Element();
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2.Cells.Add(_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2TdCell3);
			}
			
		}
		
		/// <summary>
		/// Builds row 2's "Label" cell for the reference caption. It follows the same create-once
		/// and initialize-then-add pattern as row 1's first cell.
		/// </summary>
		public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow2Cell1Element()
		{
			if (_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2TdCell1 == null)
			{
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2TdCell1 = new MVCViewTableCell();
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2TdCell1.Controller = this;
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2TdCell1.Id = "fdsSupplierEvaluationInfoP2Gen_tblSupplierEvaluationInfoTable_trRow2_tdCell1";
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2TdCell1.CssClass = "Label";
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2TdCell1.ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2;
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeEvaluationReferenceGenElement();
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2TdCell1.ChildElements.Add(_lblEvaluationReferenceGen);
			}
			
		}
		
		/// <summary>
		/// Builds the reference caption label. It differs from the identifier label by also naming
		/// an associated element.
		/// </summary>
		public virtual void InitializeEvaluationReferenceGenElement()
		{
			if (this._lblEvaluationReferenceGen == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper hv_text = new StringValueWrapper(@"Evaluation Reference");
				_lblEvaluationReferenceGen = new MVCViewLabel(@"BusinessLine.Tendering.SupplierEvaluationEdit.lblEvaluationReferenceGen");
				_lblEvaluationReferenceGen.Controller = this;
				_lblEvaluationReferenceGen.Id = "lblEvaluationReferenceGen";
				_lblEvaluationReferenceGen.ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2TdCell1;
				_lblEvaluationReferenceGen.HelpText = hv_text;
				_lblEvaluationReferenceGen.Title = hv_text;
				_lblEvaluationReferenceGen.Text = hv_text;
				// Links the label to the element whose Id is "txtReferenceGen". If that element's
				// Id changes, this string has to change with it, or the link points at nothing.
				_lblEvaluationReferenceGen.AssociatedElementId = "txtReferenceGen";
				
				// Text was just set to the plain wrapper created above, so this attribute is added
				// only if that wrapper is also a StringFormatValueWrapper.
				if (_lblEvaluationReferenceGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper wrapper = _lblEvaluationReferenceGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in wrapper.Values)
					{
						sentenceValues.Add(new { Key=string.Empty, Value = (value.HasValue ? value.Value : string.Empty)});
					}
					_lblEvaluationReferenceGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		
		/// <summary>
		/// Builds row 2's "Field" cell, which holds the reference input _txtReferenceGen rather
		/// than a display span.
		/// </summary>
		public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow2Cell2Element()
		{
			if (_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2TdCell2 == null)
			{
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2TdCell2 = new MVCViewTableCell();
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2TdCell2.Controller = this;
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2TdCell2.Id = "fdsSupplierEvaluationInfoP2Gen_tblSupplierEvaluationInfoTable_trRow2_tdCell2";
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2TdCell2.CssClass = "Field";
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2TdCell2.ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2;
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Must run before the Add, because it fills _txtReferenceGen. The cell field is
				// already assigned at this point, so the input can be parented to this cell.
				InitializeReferenceGenElement();
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2TdCell2.ChildElements.Add(_txtReferenceGen);
			}
			
		}
	}

}
