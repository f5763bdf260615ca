/*
 * Builds the view-element tree for rows of a repeated table of amendment changes, with one builder
 * chain per changed field. The row builder creates a table row and calls two cell builders in
 * order. The first cell holds a change icon. The second holds a span whose text, title and help
 * text read "changed from {0} to {1}" filled with the item's old and new values. Every builder
 * takes the same parent element, the change item and the repeater row index. The row index is
 * appended to each element Id so that repeated rows get distinct Ids.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Collections;
	
	public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewModel>
	{
		/// <summary>
		/// Builds the Expense Type row and its two cells. Cell 1 is added before cell 2, so the
		/// icon cell comes first in Cells. Each cell receives this row as its parent along with the
		/// same item and row index, so the whole subtree for one change shares one index. The
		/// method is virtual, so a subclass can replace this row or any single piece beneath it.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesExpenseTypeChangedChangedExpenseTypeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The row index is formatted into the Id. For rowIdxRepeaterChanges = 3 the Id ends in
			// "_trChangedExpenseType_3", and every child Id below extends that string. Cells
			// starts as an empty collection so the two Add calls below have somewhere to go.
			var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteExpenseTypeChanged_trChangedExpenseType_{0}", rowIdxRepeaterChanges), ParentElement = parent, Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection() };
			var cell1 = InitializeChangesP2GenTableChangesRepeaterChangesExpenseTypeChangedChangedExpenseTypeCell1ExpenseTypeElement(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(cell1);
			var cell2 = InitializeChangesP2GenTableChangesRepeaterChangesExpenseTypeChangedChangedExpenseTypeCell2ExpenseTypeElement(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(cell2);
			return result;
		}

		/// <summary>
		/// Builds the first cell. Its Id is the row Id plus "_tdCell1ExpenseType", for example
		/// "..._trChangedExpenseType_3_tdCell1ExpenseType". Its only child is the change icon. The
		/// child's ParentElement is set to this cell and the child is also added to ChildElements,
		/// so the link is kept in both directions.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesExpenseTypeChangedChangedExpenseTypeCell1ExpenseTypeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteExpenseTypeChanged_trChangedExpenseType_{0}_tdCell1ExpenseType", rowIdxRepeaterChanges), ParentElement = parent, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() };
			var childImgChange = InitializeChangesP2GenTableChangesRepeaterChangesExpenseTypeChangedChangedExpenseTypeCell1ExpenseTypeImgChangeElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(childImgChange);

			return result;
		}

		/// <summary>
		/// Builds the icon image. Its Source is a fixed string wrapper around the result of
		/// GenerateContentUrl for the pencil icon path, so the image does not depend on the item's
		/// values. The item and row index only feed the Id.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesExpenseTypeChangedChangedExpenseTypeCell1ExpenseTypeImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteExpenseTypeChanged_trChangedExpenseType_{0}_tdCell1ExpenseType_imgImgChange", rowIdxRepeaterChanges), ParentElement = parent, Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")) };
			return result;
		}

		/// <summary>
		/// Builds the second cell. Its single child is the sentence span produced by
		/// InitializeTheDocument0ExpenseTypeGenElement.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesExpenseTypeChangedChangedExpenseTypeCell2ExpenseTypeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteExpenseTypeChanged_trChangedExpenseType_{0}_tdCell2ExpenseType", rowIdxRepeaterChanges), ParentElement = parent, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() };
			var childTheDocument0 = InitializeTheDocument0ExpenseTypeGenElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(childTheDocument0);

			return result;
		}

		/// <summary>
		/// Builds the span that describes the Expense Type change. Unlike the other builders, it
		/// passes a string key to the constructor instead of null. Its Id is
		/// "spnTheDocument0ExpenseTypeGen_" plus the row index, not the longer table-path prefix,
		/// so it is distinct only by row index and span name.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheDocument0ExpenseTypeGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// HelpText and Title below are both assigned this one wrapper instance. Text gets its
			// own wrapper with the same format string and the same OldValue and NewValue wrappers,
			// in the order old then new to match {0} and {1}.
			var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The field 'Expense Type' changed from {0} to {1}"), Values = new CustomList<IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue }) };
			var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheDocument0ExpenseTypeGen@") { Controller = this, Id = string.Format("spnTheDocument0ExpenseTypeGen_{0}", rowIdxRepeaterChanges), ParentElement = parent, HelpText = helpText, Title = helpText, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The field 'Expense Type' changed from {0} to {1}"), Values = new CustomList<IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue }) } };
			// When Text is a format wrapper, which it is as assigned above, the span also carries
			// the two substituted values as JSON in a data attribute.
			if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				// There is one entry per placeholder, in placeholder order. Each entry has ID set
				// to string.Empty and Name set to the value's ToString when HasValue is true,
				// otherwise string.Empty. For example, an old value present and a new value
				// missing gives the old value's text first and an empty Name second.
				var sentenceValues = new List<object>() { new { ID = string.Empty, Name = (item.Value.OldValue.HasValue) ? (item.Value.OldValue.Value.ToString()) : (string.Empty)}, new { ID = string.Empty, Name = (item.Value.NewValue.HasValue) ? (item.Value.NewValue.Value.ToString()) : (string.Empty)} };
				// JsonHelper.SerializeToHtmlAttribute turns the list into the value of
				// "data-sentencevalues" on the span's Attributes.
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			return result;
		}

		/// <summary>
		/// Builds the General National Budget row in the same two-cell order as the Expense Type
		/// row. Its Id uses the "rpteGeneralNationalBudgetChanged_trChangedGeneralNationalBudget"
		/// segment plus the row index.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesGeneralNationalBudgetChangedChangedGeneralNationalBudgetElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralNationalBudgetChanged_trChangedGeneralNationalBudget_{0}", rowIdxRepeaterChanges), ParentElement = parent, Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection() };
			var cell1 = InitializeChangesP2GenTableChangesRepeaterChangesGeneralNationalBudgetChangedChangedGeneralNationalBudgetCell1GeneralNationalBudgetElement(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(cell1);
			var cell2 = InitializeChangesP2GenTableChangesRepeaterChangesGeneralNationalBudgetChangedChangedGeneralNationalBudgetCell2GeneralNationalBudgetElement(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(cell2);
			return result;
		}

		/// <summary>
		/// Builds the first cell of the General National Budget row. The cell Id ends in
		/// "_tdCell1GeneralNationalBudget", and the cell's only child is the change icon.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralNationalBudgetChangedChangedGeneralNationalBudgetCell1GeneralNationalBudgetElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralNationalBudgetChanged_trChangedGeneralNationalBudget_{0}_tdCell1GeneralNationalBudget", rowIdxRepeaterChanges), ParentElement = parent, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() };
			var childImgChange = InitializeChangesP2GenTableChangesRepeaterChangesGeneralNationalBudgetChangedChangedGeneralNationalBudgetCell1GeneralNationalBudgetImgChangeElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(childImgChange);

			return result;
		}

		/// <summary>
		/// Builds the change icon with the same pencil image path as the Expense Type icon. Only
		/// the Id differs.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesGeneralNationalBudgetChangedChangedGeneralNationalBudgetCell1GeneralNationalBudgetImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralNationalBudgetChanged_trChangedGeneralNationalBudget_{0}_tdCell1GeneralNationalBudget_imgImgChange", rowIdxRepeaterChanges), ParentElement = parent, Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")) };
			return result;
		}

		/// <summary>
		/// Builds the second cell of the General National Budget row, holding the sentence span for
		/// this field.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralNationalBudgetChangedChangedGeneralNationalBudgetCell2GeneralNationalBudgetElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralNationalBudgetChanged_trChangedGeneralNationalBudget_{0}_tdCell2GeneralNationalBudget", rowIdxRepeaterChanges), ParentElement = parent, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() };
			var childTheDocument0 = InitializeTheDocument0GeneralNationalBudgetGenElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(childTheDocument0);

			return result;
		}

		/// <summary>
		/// Builds the General National Budget sentence span. The structure matches the Expense Type
		/// span: a shared wrapper for HelpText and Title, a separate Text wrapper, and the
		/// data-sentencevalues attribute. Only the constructor key, the Id prefix and the format
		/// sentence differ.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheDocument0GeneralNationalBudgetGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The format string names the budget origin. Placeholder {0} receives OldValue and {1}
			// receives NewValue.
			var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The budget origin 'General National Budget - GNB' changed from {0} to {1}"), Values = new CustomList<IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue }) };
			var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheDocument0GeneralNationalBudgetGen@") { Controller = this, Id = string.Format("spnTheDocument0GeneralNationalBudgetGen_{0}", rowIdxRepeaterChanges), ParentElement = parent, HelpText = helpText, Title = helpText, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The budget origin 'General National Budget - GNB' changed from {0} to {1}"), Values = new CustomList<IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue }) } };
			if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				// Name falls back to string.Empty for a value whose HasValue is false, so the JSON
				// always holds exactly two entries.
				var sentenceValues = new List<object>() { new { ID = string.Empty, Name = (item.Value.OldValue.HasValue) ? (item.Value.OldValue.Value.ToString()) : (string.Empty)}, new { ID = string.Empty, Name = (item.Value.NewValue.HasValue) ? (item.Value.NewValue.Value.ToString()) : (string.Empty)} };
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			return result;
		}

		/// <summary>
		/// Builds the General System Of Participations row. It creates the row, then adds the cell
		/// 1 builder's result before the cell 2 builder's result, as the other rows do.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesGeneralSystemOfParticipationsChangedChangedGeneralSystemOfParticipationsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The Id for row index 0 ends in "_trChangedGeneralSystemOfParticipations_0". The two
			// cells are built against this row as their parent.
			var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralSystemOfParticipationsChanged_trChangedGeneralSystemOfParticipations_{0}", rowIdxRepeaterChanges), ParentElement = parent, Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection() };
			var cell1 = InitializeChangesP2GenTableChangesRepeaterChangesGeneralSystemOfParticipationsChangedChangedGeneralSystemOfParticipationsCell1GeneralSystemOfParticipationsElement(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(cell1);
			var cell2 = InitializeChangesP2GenTableChangesRepeaterChangesGeneralSystemOfParticipationsChangedChangedGeneralSystemOfParticipationsCell2GeneralSystemOfParticipationsElement(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(cell2);
			return result;
		}
	}
}
