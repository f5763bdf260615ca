/*
 * Builds, on demand, part of a contract notice view's element tree: the field and validation cells
 * of a payment-plan row, with its "Yes" and "No" spans, and an advance-payments row with its
 * label, field and validation cells. Each Initialize method creates its element only while the
 * backing field is still null, sets Controller, Id, CSS class and ParentElement, stores the
 * element, and then calls child initializers to fill its ChildElements or Cells collection.
 * Visibility is given as lambdas that read base.Model.CurrentNotice's financial settings each time
 * they are invoked. A parent's field must be assigned before a child's initializer runs, because
 * ParentElement is copied when the child is created.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		/// <summary>
		/// Backing fields for the built elements; null means "not built yet", and each Initialize
		/// method uses that to build its element at most once.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trDefinePaymentPlanRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdDefinePaymentPlanFieldCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnDefinePaymentPlanFieldTrue;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnDefinePaymentPlanFieldFalse;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trDefinePaymentPlanRowTdCell3;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trAdvancePaymentsRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdAdvancePaymentsLabelCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblAdvancePaymentsLabel;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdAdvancePaymentsFieldCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trAdvancePaymentsRowTdCell3;
		
		public virtual void InitializeDefinePaymentPlanFieldCellElement()
		{
			// The null guard makes repeat calls do nothing, so the cell and its spans are built
			// once and then reused.
			if (_tdDefinePaymentPlanFieldCell == null)
			{
				ContractNoticeViewControllerGenerated __tmp = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell __impl__4029 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				__impl__4029.Controller = this;
				__impl__4029.Id = "tdDefinePaymentPlanFieldCell";
				__impl__4029.CssClass = "Field";
				// The current value of _trDefinePaymentPlanRow is copied here; if the row has not
				// been assigned yet, this cell's parent stays null.
				__impl__4029.ParentElement = _trDefinePaymentPlanRow;
				__impl__4029.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(4);
				// The field is stored before the spans are built so that their ParentElement
				// assignments read this cell rather than null.
				__tmp._tdDefinePaymentPlanFieldCell = __impl__4029;
				_tdDefinePaymentPlanFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Each span is initialized before it is added, so Add receives the built instance;
				// the Yes span comes first in the collection, then the No span.
				this.InitializeDefinePaymentPlanFieldTrueElement();
				_tdDefinePaymentPlanFieldCell.ChildElements.Add(_spnDefinePaymentPlanFieldTrue);
				this.InitializeDefinePaymentPlanFieldFalseElement();
				_tdDefinePaymentPlanFieldCell.ChildElements.Add(_spnDefinePaymentPlanFieldFalse);
				_tdDefinePaymentPlanFieldCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(4);
			}
		}
		
		
		public virtual void InitializeDefinePaymentPlanFieldTrueElement()
		{
			if (_spnDefinePaymentPlanFieldTrue == null)
			{
				// One wrapper is shared by HelpText, Title and Text, so all three carry the same
				// "Yes" value.
				var __tmp__4029 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes");
				ContractNoticeViewControllerGenerated __tmp = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan __impl__4029 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnDefinePaymentPlanFieldTrue");
				__impl__4029.Controller = this;
				__impl__4029.Id = "spnDefinePaymentPlanFieldTrue";
				// Visible only when DefinePaymentPlan is non-null, has a value, and that value is
				// true; && short-circuits, so a null or empty setting hides the span without
				// reading further. CurrentNotice and FinancialSettings are dereferenced unchecked,
				// so both must be set whenever this is evaluated.
				__impl__4029.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() => base.Model.CurrentNotice.Value.FinancialSettings.Value.DefinePaymentPlan != null && base.Model.CurrentNotice.Value.FinancialSettings.Value.DefinePaymentPlan.HasValue && base.Model.CurrentNotice.Value.FinancialSettings.Value.DefinePaymentPlan.Value.Value);
				__impl__4029.ParentElement = _tdDefinePaymentPlanFieldCell;
				__impl__4029.HelpText = __tmp__4029;
				__impl__4029.Title = __tmp__4029;
				__impl__4029.Text = __tmp__4029;
				__tmp._spnDefinePaymentPlanFieldTrue = __impl__4029;
				// Only a format wrapper gets this step: each of its values becomes an object with
				// an empty keyValue and the value, or an empty string when it has none, and the
				// list is serialized into the data-sentencevalues attribute.
				if (_spnDefinePaymentPlanFieldTrue.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var __sentenceValues = new System.Collections.Generic.List<object>();
					var __strFormatValueWrapper = _spnDefinePaymentPlanFieldTrue.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var __valueWrapper in __strFormatValueWrapper.Values)
					{
						__sentenceValues.Add(new { keyValue = "", value = __valueWrapper.HasValue ? __valueWrapper.Value : string.Empty });
					}
					__impl__4029.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(__sentenceValues);
				}
			}
		}
		
		
		public virtual void InitializeDefinePaymentPlanFieldFalseElement()
		{
			if (_spnDefinePaymentPlanFieldFalse == null)
			{
				var __tmp__4029 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No");
				ContractNoticeViewControllerGenerated __tmp = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan __impl__4029 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnDefinePaymentPlanFieldFalse");
				__impl__4029.Controller = this;
				__impl__4029.Id = "spnDefinePaymentPlanFieldFalse";
				// Mirror of the Yes span with the last test negated, so at most one of the two
				// spans is visible; when DefinePaymentPlan is null or has no value, both are
				// hidden and the cell shows neither.
				__impl__4029.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() => base.Model.CurrentNotice.Value.FinancialSettings.Value.DefinePaymentPlan != null && base.Model.CurrentNotice.Value.FinancialSettings.Value.DefinePaymentPlan.HasValue && !base.Model.CurrentNotice.Value.FinancialSettings.Value.DefinePaymentPlan.Value.Value);
				__impl__4029.ParentElement = _tdDefinePaymentPlanFieldCell;
				__impl__4029.HelpText = __tmp__4029;
				__impl__4029.Title = __tmp__4029;
				__impl__4029.Text = __tmp__4029;
				__tmp._spnDefinePaymentPlanFieldFalse = __impl__4029;
				// Same sentence-values step as in the Yes span, applied to this span's Text.
				if (_spnDefinePaymentPlanFieldFalse.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var __sentenceValues = new System.Collections.Generic.List<object>();
					var __strFormatValueWrapper = _spnDefinePaymentPlanFieldFalse.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var __valueWrapper in __strFormatValueWrapper.Values)
					{
						__sentenceValues.Add(new { keyValue = "", value = __valueWrapper.HasValue ? __valueWrapper.Value : string.Empty });
					}
					__impl__4029.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(__sentenceValues);
				}
			}
		}
		
		
		public virtual void InitializeDefinePaymentPlanRowCell3Element()
		{
			if (_trDefinePaymentPlanRowTdCell3 == null)
			{
				ContractNoticeViewControllerGenerated __tmp = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell __impl__4029 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				__impl__4029.Controller = this;
				__impl__4029.Id = "trDefinePaymentPlanRow_tdCell3";
				// Validation cell of the payment-plan row; it gets no children or column span
				// here.
				__impl__4029.CssClass = "Validation";
				__impl__4029.ParentElement = _trDefinePaymentPlanRow;
				__tmp._trDefinePaymentPlanRowTdCell3 = __impl__4029;
			}
		}
		
		
		public virtual void InitializeAdvancePaymentsRowElement()
		{
			if (_trAdvancePaymentsRow == null)
			{
				ContractNoticeViewControllerGenerated __tmp = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow __impl__4029 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				__impl__4029.Controller = this;
				__impl__4029.Id = "trAdvancePaymentsRow";
				// The row shows when IsDefinePaymentPlanVisible is null, has no value, or is
				// false; otherwise it shows only when DefinePaymentPlan has a value that is true.
				// Example: flag true and plan false gives false || false, so the row is hidden;
				// flag false shows it whatever the plan is.
				__impl__4029.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() => base.Model.CurrentNotice.Value.FinancialSettings.Value.IsDefinePaymentPlanVisible == null || !base.Model.CurrentNotice.Value.FinancialSettings.Value.IsDefinePaymentPlanVisible.HasValue || !base.Model.CurrentNotice.Value.FinancialSettings.Value.IsDefinePaymentPlanVisible.Value.Value || (base.Model.CurrentNotice.Value.FinancialSettings.Value.DefinePaymentPlan.HasValue && base.Model.CurrentNotice.Value.FinancialSettings.Value.DefinePaymentPlan.Value.Value));
				// The row hangs under _tblFinancialSettingsTable, which must already be assigned
				// for this link to be non-null.
				__impl__4029.ParentElement = _tblFinancialSettingsTable;
				__tmp._trAdvancePaymentsRow = __impl__4029;
				// The Cells collection is created before the children are built; cells are then
				// added in label, field, validation order.
				_trAdvancePaymentsRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeAdvancePaymentsLabelCellElement();
				_trAdvancePaymentsRow.Cells.Add(_tdAdvancePaymentsLabelCell);
				this.InitializeAdvancePaymentsFieldCellElement();
				_trAdvancePaymentsRow.Cells.Add(_tdAdvancePaymentsFieldCell);
				this.InitializeAdvancePaymentsRowCell3Element();
				_trAdvancePaymentsRow.Cells.Add(_trAdvancePaymentsRowTdCell3);
			}
		}
		
		
		public virtual void InitializeAdvancePaymentsLabelCellElement()
		{
			if (_tdAdvancePaymentsLabelCell == null)
			{
				ContractNoticeViewControllerGenerated __tmp = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell __impl__4029 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				__impl__4029.Controller = this;
				__impl__4029.Id = "tdAdvancePaymentsLabelCell";
				__impl__4029.CssClass = "Label";
				// Called from InitializeAdvancePaymentsRowElement after _trAdvancePaymentsRow is
				// stored, so the parent is set; calling it on its own before the row exists leaves
				// the parent null.
				__impl__4029.ParentElement = _trAdvancePaymentsRow;
				__tmp._tdAdvancePaymentsLabelCell = __impl__4029;
				_tdAdvancePaymentsLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The label is built before it is added so ChildElements receives the instance
				// rather than null.
				this.InitializeAdvancePaymentsLabelElement();
				_tdAdvancePaymentsLabelCell.ChildElements.Add(_lblAdvancePaymentsLabel);
			}
		}
	}
}
