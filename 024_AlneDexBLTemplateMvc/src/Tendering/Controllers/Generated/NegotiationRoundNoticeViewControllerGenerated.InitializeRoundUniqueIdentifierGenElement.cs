/*
 * Builds, on demand, part of a view element tree for the negotiation round notice view: row 7 of
 * the details-and-rules table, the field cell of row 5, and the caption labels and value spans
 * inside those cells. Each initializer checks its backing field and returns at once if it is
 * already set. Otherwise it creates the element, links it to its parent through ParentElement and
 * Controller, and stores it in the field. It then calls its children's initializers and adds the
 * resulting fields to its Cells or ChildElements collection. Parents must exist before children,
 * because each child reads its parent's field when it is created. The span text is read from
 * Model.CurrentRoundNotice once, when the span is built, and later calls do not refresh it.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Rendering;
using Fenlalio.CommonLibrary.MvcLib.Scripts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class NegotiationRoundNoticeViewControllerGenerated : BusinessLineControllerBase<NegotiationRoundNoticeViewModel>
	{
		/// <summary>
		/// Creates the static caption label for the round identifier in row 5's first cell. Its
		/// ParentElement comes from the row 5 cell 1 field, which is built elsewhere, so that cell
		/// must be initialized first or the label keeps whatever that field held at the time.
		/// </summary>
		public virtual void InitializeRoundUniqueIdentifierGenElement()
		{
			if (_lblRoundUniqueIdentifierGen == null)
			{
				// Help text, title and visible text each get their own wrapper, all with the same
				// caption string.
				var roundUniqueIdentifierGenHelpText = new StringValueWrapper("Round Unique Identifier");
				var roundUniqueIdentifierGenTitle = new StringValueWrapper("Round Unique Identifier");

				var roundUniqueIdentifierGenText = new StringValueWrapper("Round Unique Identifier");
				var roundUniqueIdentifierGen = new MVCViewLabel("BusinessLine.Tendering.NegotiationRoundNoticeView.lblRoundUniqueIdentifierGen")
				{
					Controller = this,
					Id = "lblRoundUniqueIdentifierGen",
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5TdCell1,
					HelpText = roundUniqueIdentifierGenHelpText,
					Title = roundUniqueIdentifierGenTitle,
					Text = roundUniqueIdentifierGenText
				};
				// The label is stored in its field before the format check, so the block below
				// reads it back through the field and any later call returns without rebuilding.
				_lblRoundUniqueIdentifierGen = roundUniqueIdentifierGen;

				// Record the original value used as the 'Text' 'StringFormatValueWrapper' so that it can be re-assembled in the UI without constructing
				//  a new 'StringFormatValueWrapper'.
				if (_lblRoundUniqueIdentifierGen.Text is StringFormatValueWrapper)
				{
					// Builds one entry per value in the format wrapper, in the wrapper's order,
					// each with an empty id. A value whose HasValue is false becomes an empty
					// string rather than null. For example, values "A" and an unset one give two
					// entries whose values are "A" and "".
					var sentenceValues = new List<object>();
					var textWrapper = _lblRoundUniqueIdentifierGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> currentValueWrapper in textWrapper.Values)
					{
						sentenceValues.Add(new { id = string.Empty, value = currentValueWrapper.HasValue ? currentValueWrapper.Value : string.Empty });
					}
					// If Text is not a StringFormatValueWrapper, this attribute is never written.
					_lblRoundUniqueIdentifierGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		/// <summary>
		/// Builds the field cell of row 5, whose only child is the round identifier span. Its
		/// parent, the row 5 element, is read from a field built elsewhere and must already be set.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow5Cell2Element()
		{
			if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5TdCell2 == null)
			{
				var frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow5_tdCell2",
					CssClass = "Field",
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5
				};
				// The cell is stored in its field before the span initializer runs, because the
				// span reads this field as its ParentElement; reversing the order would give the
				// span a null parent.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5TdCell2 = frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5TdCell2;
				// A new collection is created here, so the cell's children are only those added
				// below.
				frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// If the span was already built by an earlier direct call, this call does nothing
				// and the existing span is added with whatever parent it got then.
				InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow5Cell2RoundUniqueIdentifierElement();
				frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5TdCell2.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5TdCell2SpnRoundUniqueIdentifier);
			}
		}

		/// <summary>
		/// Creates the span that shows the current round's unique identifier. It is parented
		/// through the row 5 field cell's field, so that cell must be initialized first, as the
		/// cell's own initializer ensures.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow5Cell2RoundUniqueIdentifierElement()
		{
			if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5TdCell2SpnRoundUniqueIdentifier == null)
			{
				var frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5TdCell2SpnRoundUniqueIdentifier = new MVCViewSpan()
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow5_tdCell2_spnRoundUniqueIdentifier",
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5TdCell2
				};
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5TdCell2SpnRoundUniqueIdentifier = frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5TdCell2SpnRoundUniqueIdentifier;
			
				// Text is set to the UniqueIdentifier wrapper itself when both the notice and its
				// identifier have values, and to null otherwise. A null Text fails the type check
				// below, so no data-sentencevalues attribute is written when there is no notice.
				frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5TdCell2SpnRoundUniqueIdentifier.Text = Model.CurrentRoundNotice.HasValue && Model.CurrentRoundNotice.Value.UniqueIdentifier.HasValue ? Model.CurrentRoundNotice.Value.UniqueIdentifier : null;

				// Record the original value used as the 'Text' 'StringFormatValueWrapper' so that it can be re-assembled in the UI without constructing
				//  a new 'StringFormatValueWrapper'.
				if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5TdCell2SpnRoundUniqueIdentifier.Text is StringFormatValueWrapper)
				{
					// Same conversion as for the labels: one entry per format value, with unset
					// values written as empty strings.
					var sentenceValues = new List<object>();
					var textWrapper = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5TdCell2SpnRoundUniqueIdentifier.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> currentValueWrapper in textWrapper.Values)
					{
						sentenceValues.Add(new { id = string.Empty, value = currentValueWrapper.HasValue ? currentValueWrapper.Value : string.Empty });
					}
					_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5TdCell2SpnRoundUniqueIdentifier.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		/// <summary>
		/// Builds row 7 of the details-and-rules table with a caption cell and a field cell. Its
		/// ParentElement is read from the table's field, which must already be set.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow7Element()
		{
			if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7 == null)
			{
				var frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow7",
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRules
				};
				// The row is stored before any cell is built, because both cells read this field
				// as their parent.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7 = frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7;
				// Cells are added caption cell first and field cell second, so the "Label" cell
				// precedes the "Field" cell in the collection.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7.Cells = new MVCViewTableCellCollection();

				InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow7Cell1Element();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7TdCell1);

				InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow7Cell2Element();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7TdCell2);
			}
		}

		/// <summary>
		/// Builds row 7's caption cell, marked with CssClass "Label", which holds only the
		/// procedure request identifier label.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow7Cell1Element()
		{
			if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7TdCell1 == null)
			{
				var frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow7_tdCell1",
					CssClass = "Label",
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7
				};
				// Assigned before the label initializer runs, because the label takes this field
				// as its ParentElement.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7TdCell1 = frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7TdCell1;
				frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeProcedureRequestUniqueIdentifiGenElement();
				frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7TdCell1.ChildElements.Add(_lblProcedureRequestUniqueIdentifiGen);
			}
		}

		/// <summary>
		/// Creates the static caption for the procedure request identifier under row 7's first
		/// cell, in the same way as the round identifier label; that cell must already be stored in
		/// its field.
		/// </summary>
		public virtual void InitializeProcedureRequestUniqueIdentifiGenElement()
		{
			if (_lblProcedureRequestUniqueIdentifiGen == null)
			{
				var procedureRequestUniqueIdentifiGenHelpText = new StringValueWrapper("Procedure Request Unique Identifier");
				var procedureRequestUniqueIdentifiGenTitle = new StringValueWrapper("Procedure Request Unique Identifier");

				var procedureRequestUniqueIdentifiGenText = new StringValueWrapper("Procedure Request Unique Identifier");
				var procedureRequestUniqueIdentifiGen = new MVCViewLabel("BusinessLine.Tendering.NegotiationRoundNoticeView.lblProcedureRequestUniqueIdentifiGen")
				{
					Controller = this,
					Id = "lblProcedureRequestUniqueIdentifiGen",
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7TdCell1,
					HelpText = procedureRequestUniqueIdentifiGenHelpText,
					Title = procedureRequestUniqueIdentifiGenTitle,
					Text = procedureRequestUniqueIdentifiGenText
				};
				_lblProcedureRequestUniqueIdentifiGen = procedureRequestUniqueIdentifiGen;

				// Record the original value used as the 'Text' 'StringFormatValueWrapper' so that it can be re-assembled in the UI without constructing
				//  a new 'StringFormatValueWrapper'.
				if (_lblProcedureRequestUniqueIdentifiGen.Text is StringFormatValueWrapper)
				{
					// One entry per format value, each with an empty id and unset values replaced
					// by empty strings.
					var sentenceValues = new List<object>();
					var textWrapper = _lblProcedureRequestUniqueIdentifiGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> currentValueWrapper in textWrapper.Values)
					{
						sentenceValues.Add(new { id = string.Empty, value = currentValueWrapper.HasValue ? currentValueWrapper.Value : string.Empty });
					}
					_lblProcedureRequestUniqueIdentifiGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		/// <summary>
		/// Builds row 7's field cell, marked with CssClass "Field", whose only child is the span
		/// holding the procedure request identifier.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow7Cell2Element()
		{
			if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7TdCell2 == null)
			{
				var frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow7_tdCell2",
					CssClass = "Field",
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7
				};
				// Must be set before the span initializer runs, which reads it as the span's
				// parent.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7TdCell2 = frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7TdCell2;
				frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// A span already built by an earlier direct call is reused as it is rather than
				// recreated.
				InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow7Cell2ProcedureRequestUniqueIdentifierElement();
				frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7TdCell2.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7TdCell2SpnProcedureRequestUniqueIdentifier);
			}
		}

		/// <summary>
		/// Creates the span showing the current round notice's procedure request identifier,
		/// parented to row 7's field cell through that cell's field.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow7Cell2ProcedureRequestUniqueIdentifierElement()
		{
			if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7TdCell2SpnProcedureRequestUniqueIdentifier == null)
			{
				var frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7TdCell2SpnProcedureRequestUniqueIdentifier = new MVCViewSpan()
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow7_tdCell2_spnProcedureRequestUniqueIdentifier",
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7TdCell2
				};
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7TdCell2SpnProcedureRequestUniqueIdentifier = frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7TdCell2SpnProcedureRequestUniqueIdentifier;
			
				// Text is the ProcedureRequestUniqueIdentifier wrapper when the notice and that
				// identifier both have values, and null otherwise, in which case the attribute
				// block below is skipped.
				frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7TdCell2SpnProcedureRequestUniqueIdentifier.Text = Model.CurrentRoundNotice.HasValue && Model.CurrentRoundNotice.Value.ProcedureRequestUniqueIdentifier.HasValue ? Model.CurrentRoundNotice.Value.ProcedureRequestUniqueIdentifier : null;

				// Record the original value used as the 'Text' 'StringFormatValueWrapper' so that it can be re-assembled in the UI without constructing
				//  a new 'StringFormatValueWrapper'.
				if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7TdCell2SpnProcedureRequestUniqueIdentifier.Text is StringFormatValueWrapper)
				{
					// Entries follow the order of the wrapper's values.
					var sentenceValues = new List<object>();
					var textWrapper = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7TdCell2SpnProcedureRequestUniqueIdentifier.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> currentValueWrapper in textWrapper.Values)
					{
						sentenceValues.Add(new { id = string.Empty, value = currentValueWrapper.HasValue ? currentValueWrapper.Value : string.Empty });
					}
					// The attribute is computed only once per span, since the whole body is
					// skipped after the field is set.
					_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7TdCell2SpnProcedureRequestUniqueIdentifier.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
	}
}
