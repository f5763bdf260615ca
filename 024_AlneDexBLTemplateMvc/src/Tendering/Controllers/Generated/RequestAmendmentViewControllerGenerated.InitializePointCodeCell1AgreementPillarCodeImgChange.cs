/*
 * Builds pieces of the view-element tree for rows of a repeated "changes" table in a request
 * amendment view. Row methods create a table row and fill it with two cells in order. Cell methods
 * add an icon image or a text span as their only child. Every element gets this controller, its
 * parent and an Id that embeds the row index, so ids stay distinct across repeater rows. Span
 * methods read old and/or new values from the repeater item, use them to fill a sentence format,
 * and also serialize them into a data-sentencevalues attribute.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Dispatchers.Json.Response;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Collections;
	using System.Linq;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.ServiceData;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using Fenlalio.CommonLibrary.MvcLib.Resources;
	using Fenlalio.CommonLibrary.MvcLib.BI.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.Security;
	using Fenlalio.CommonLibrary.Common.Helpers;
	using Fenlalio.CommonLibrary.MetaModels.Fields;
	using Fenlalio.CommonLibrary.MetaModels.Templates.Generator.Helpers;
	using Fenlalio.CommonLibrary.Common.Dynamic;
	public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel>
	{
		/// <summary>
		/// Builds the change icon for the first cell of an agreement point code row. The Id is a
		/// fixed prefix plus the row index plus a suffix; for example, rowIdxRepeaterChanges 3
		/// gives "..._trChangedAgreementPointCode_3_tdCell1AgreementPillarCode_imgImgChange".
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedFirstChangedAgreementPointCodeCell1AgreementPillarCodeImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewImage result;
			
			// The icon address is resolved through the base controller's GenerateContentUrl from a
			// relative image path, so the image is not hard-wired to one site root.
			MVCViewImage imgChange = new MVCViewImage(null)
			{
				Controller = this,
				Id = @"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAgreementPillarCodeChangedFirst_trChangedAgreementPointCode_" + rowIdxRepeaterChanges.ToString() + @"_tdCell1AgreementPillarCode_imgImgChange",
				ParentElement = parent,
				Source = new StringValueWrapper(base.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
			};
			result = imgChange;
			
			return result;
		}

		/// <summary>
		/// Builds the second cell of an agreement point code row, which holds only the sentence
		/// span describing the new agreement pillar value.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedFirstChangedAgreementPointCodeCell2AgreementPointCodeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell result;
			MVCViewElementCollection<MVCViewElement> children = null;
			
			MVCViewTableCell cell2AgreementPointCode = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = @"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAgreementPillarCodeChangedFirst_trChangedAgreementPointCode_" + rowIdxRepeaterChanges.ToString() + @"_tdCell2AgreementPointCode",
				ParentElement = parent
			};
			result = cell2AgreementPointCode;
			
			// The child collection must exist before anything is added; children is only an alias
			// for the same collection.
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			children = result.ChildElements;
			
			// The cell is passed as parent so the span's ParentElement points back to it, and the
			// same item and row index flow down unchanged.
			MVCViewSpan theDocument0AgreementPillarCodeFirstGen = InitializeTheDocument0AgreementPillarCodeFirstGenElement(result, item, rowIdxRepeaterChanges);
			children.Add(theDocument0AgreementPillarCodeFirstGen);
			
			return result;
		}

		/// <summary>
		/// Builds the sentence span for an agreement pillar change. Its format has a single
		/// placeholder, {0}, filled from the item's NewValue.
		/// </summary>
		public virtual MVCViewSpan InitializeTheDocument0AgreementPillarCodeFirstGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			
			// This one wrapper instance is used for both HelpText and Title. The direct cast of
			// item.Value throws InvalidCastException if the node holds any other model type.
			StringFormatValueWrapper descriptionFormat4Text = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper(@"The field 'Agreement pillars' changed to {0}"),
				Values = new CustomList<IValueWrapper<string>>
				{
					((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated) item.Value).NewValue
				}
			};
			
			// This Id carries no table prefix, only the row index; row 3 gives
			// "spnTheDocument0AgreementPillarCodeFirstGen_3". Text gets its own wrapper, built
			// with the same format and value.
			MVCViewSpan result = new MVCViewSpan(@"BusinessLine.Tendering.RequestAmendmentView.spnTheDocument0AgreementPillarCodeFirstGen@")
			{
				Controller = this,
				Id = @"spnTheDocument0AgreementPillarCodeFirstGen_" + rowIdxRepeaterChanges.ToString(),
				ParentElement = parent,
				HelpText = descriptionFormat4Text,
				Title = descriptionFormat4Text,
				Text = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper(@"The field 'Agreement pillars' changed to {0}"),
					Values = new CustomList<IValueWrapper<string>>
					{
						((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated) item.Value).NewValue
					}
				}
			};
			// Text was just set to a StringFormatValueWrapper, so this branch runs for every span
			// built here.
			if (result.Text is StringFormatValueWrapper)
			{
				// Holds one entry per placeholder, in placeholder order. Hash is empty, and Value
				// is NewValue's text when HasValue is true, otherwise an empty string, so an unset
				// value serializes as "" rather than null. The cast to ValueNodeBase<string,
				// INode> throws if NewValue is another node type.
				List<object> sentenceValues5 = new List<object>()
				{new { Hash = string.Empty, Value = ((ValueNodeBase<string, INode>) ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated) item.Value).NewValue).HasValue ? ((ValueNodeBase<string, INode>) ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated) item.Value).NewValue).Value.ToString() : string.Empty}};
				// The indexer sets the attribute, replacing anything already stored under
				// data-sentencevalues on this span.
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues5);
			}
			return result;
		}
		/// <summary>
		/// Builds one repeater row for an expense type change. The cells are added in a fixed
		/// order: the icon cell first, then the text cell.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesExpenseTypeChangedChangedExpenseTypeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableRow result;
			// Rows keep their cells in a dedicated MVCViewTableCellCollection rather than the
			// generic child collection that cells use.
			MVCViewTableCellCollection children = null;
			MVCViewTableRow trChangedExpenseType = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = @"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteExpenseTypeChanged_trChangedExpenseType_" + rowIdxRepeaterChanges.ToString(),
				ParentElement = parent
			};
			result = trChangedExpenseType;
			
			// Cells must be assigned before the cell builders run, because their results are added
			// to it right after each call.
			result.Cells = new MVCViewTableCellCollection();
			children = result.Cells;
			
			// Each cell receives this row as parent, so its ParentElement points back to the row.
			MVCViewTableCell cell1ExpenseType = this.InitializeChangesP2GenTableChangesRepeaterChangesExpenseTypeChangedChangedExpenseTypeCell1ExpenseTypeElement(result, item, rowIdxRepeaterChanges);
			children.Add(cell1ExpenseType);
			
			MVCViewTableCell cell2ExpenseType = this.InitializeChangesP2GenTableChangesRepeaterChangesExpenseTypeChangedChangedExpenseTypeCell2ExpenseTypeElement(result, item, rowIdxRepeaterChanges);
			children.Add(cell2ExpenseType);
			
			return result;
		}

		/// <summary>
		/// Builds the first cell of an expense type row, whose only child is the change icon.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesExpenseTypeChangedChangedExpenseTypeCell1ExpenseTypeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell result;
			MVCViewElementCollection<MVCViewElement> children = null;
			
			MVCViewTableCell cell1ExpenseType = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = @"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteExpenseTypeChanged_trChangedExpenseType_" + rowIdxRepeaterChanges.ToString() + @"_tdCell1ExpenseType",
				ParentElement = parent
			};
			result = cell1ExpenseType;
			
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			children = result.ChildElements;
			
			MVCViewImage imgChangeImage = this.InitializeChangesP2GenTableChangesRepeaterChangesExpenseTypeChangedChangedExpenseTypeCell1ExpenseTypeImgChangeElement(result, item, rowIdxRepeaterChanges);
			children.Add(imgChangeImage);
			
			return result;
		}

		/// <summary>
		/// Uses the same pencil icon as the agreement pillar row. Only the Id differs: it ends in
		/// "_tdCell1ExpenseType_imgImgChange" after the row index.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesExpenseTypeChangedChangedExpenseTypeCell1ExpenseTypeImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewImage result;
			
			MVCViewImage imgChange = new MVCViewImage(null)
			{
				Controller = this,
				Id = @"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteExpenseTypeChanged_trChangedExpenseType_" + rowIdxRepeaterChanges.ToString() + @"_tdCell1ExpenseType_imgImgChange",
				ParentElement = parent,
				Source = new StringValueWrapper(base.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
			};
			result = imgChange;
			
			return result;
		}

		/// <summary>
		/// Builds the second cell of an expense type row, holding the sentence span that shows old
		/// and new values.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesExpenseTypeChangedChangedExpenseTypeCell2ExpenseTypeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell result;
			MVCViewElementCollection<MVCViewElement> children = null;
			
			MVCViewTableCell cell2ExpenseType = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = @"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteExpenseTypeChanged_trChangedExpenseType_" + rowIdxRepeaterChanges.ToString() + @"_tdCell2ExpenseType",
				ParentElement = parent
			};
			result = cell2ExpenseType;
			
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			children = result.ChildElements;
			
			MVCViewSpan theDocument0ExpenseTypeGen = InitializeTheDocument0ExpenseTypeGenElement(result, item, rowIdxRepeaterChanges);
			children.Add(theDocument0ExpenseTypeGen);
			
			return result;
		}

		/// <summary>
		/// Builds the sentence span for an expense type change. {0} takes OldValue and {1} takes
		/// NewValue, so the order of the Values list decides which value lands where.
		/// </summary>
		public virtual MVCViewSpan InitializeTheDocument0ExpenseTypeGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			
			StringFormatValueWrapper descriptionFormat4Text = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper(@"The field 'Expense Type' changed from {0} to {1}"),
				Values = new CustomList<IValueWrapper<string>>
				{
					((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated) item.Value).OldValue,
					((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated) item.Value).NewValue
				}
			};
			
			// As with the agreement pillar span, HelpText and Title share one wrapper, while Text
			// gets a second one with the same format and values.
			MVCViewSpan result = new MVCViewSpan(@"BusinessLine.Tendering.RequestAmendmentView.spnTheDocument0ExpenseTypeGen@")
			{
				Controller = this,
				Id = @"spnTheDocument0ExpenseTypeGen_" + rowIdxRepeaterChanges.ToString(),
				ParentElement = parent,
				HelpText = descriptionFormat4Text,
				Title = descriptionFormat4Text,
				Text = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper(@"The field 'Expense Type' changed from {0} to {1}"),
					Values = new CustomList<IValueWrapper<string>>
					{
						((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated) item.Value).OldValue,
						((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated) item.Value).NewValue
					}
				}
			};
			if (result.Text is StringFormatValueWrapper)
			{
				// Two entries, OldValue then NewValue, matching the two placeholders. For example,
				// an old value "A" with no new value serializes as Values "A" and "". Both casts
				// throw if the node types differ.
				List<object> sentenceValues5 = new List<object>()
				{new { Hash = string.Empty, Value = ((ValueNodeBase<string, INode>) ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated) item.Value).OldValue).HasValue ? ((ValueNodeBase<string, INode>) ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated) item.Value).OldValue).Value.ToString() : string.Empty},
new { Hash = string.Empty, Value = ((ValueNodeBase<string, INode>) ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated) item.Value).NewValue).HasValue ? ((ValueNodeBase<string, INode>) ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated) item.Value).NewValue).Value.ToString() : string.Empty}};
				// The client-side attribute carries the same values as the sentence text, in the
				// same order as the placeholders.
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues5);
			}
			return result;
		}
		/// <summary>
		/// Builds one repeater row for a general national budget change, using the same two-cell
		/// pattern as the expense type row; row 2 gives an Id ending in
		/// "_trChangedGeneralNationalBudget_2".
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesGeneralNationalBudgetChangedChangedGeneralNationalBudgetElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableRow result;
			MVCViewTableCellCollection children = null;
			MVCViewTableRow trChangedGeneralNationalBudget = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = @"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralNationalBudgetChanged_trChangedGeneralNationalBudget_" + rowIdxRepeaterChanges.ToString(),
				ParentElement = parent
			};
			result = trChangedGeneralNationalBudget;
			
			result.Cells = new MVCViewTableCellCollection();
			children = result.Cells;
			
			// Cell order follows call order: the first cell is added before the second, and each
			// receives this row as parent.
			MVCViewTableCell cell1GeneralNationalBudget = this.InitializeChangesP2GenTableChangesRepeaterChangesGeneralNationalBudgetChangedChangedGeneralNationalBudgetCell1GeneralNationalBudgetElement(result, item, rowIdxRepeaterChanges);
			children.Add(cell1GeneralNationalBudget);
			
			MVCViewTableCell cell2GeneralNationalBudget = this.InitializeChangesP2GenTableChangesRepeaterChangesGeneralNationalBudgetChangedChangedGeneralNationalBudgetCell2GeneralNationalBudgetElement(result, item, rowIdxRepeaterChanges);
			children.Add(cell2GeneralNationalBudget);
			
			return result;
		}
	}
}
