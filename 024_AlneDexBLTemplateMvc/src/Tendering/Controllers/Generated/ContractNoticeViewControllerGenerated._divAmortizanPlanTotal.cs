/*
 * Builds, on first request, part of a contract notice view's element tree: a full-width div
 * holding a right-aligned span with the amortization plan total, an empty validation cell for the
 * amortization plan row, and a warranties table row whose label cell holds a label and whose field
 * cell holds Yes-style spans. Each Initialize method does its work only while its backing field is
 * null. It then sets Controller, Id, CSS class and ParentElement, stores the new element in the
 * field, and after that calls the child initializers and adds their results in order. Parents are
 * read from fields at the moment of the call, so a child built before its parent gets a null
 * ParentElement, and the null guard then keeps that link from ever being set again. Visibility
 * rules are delegates that read Model each time they run, not when the tree is built.
 */
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Web.Mvc;

using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Models;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness.Resources;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Archive.Client;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using Fenlalio.CommonLibrary.Common.MetaModels;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		/// <summary>
		/// Each element field starts null and also serves as its initializer's "already built"
		/// flag, so clearing one to null lets the next call build a fresh element.
		/// </summary>
		protected MVCViewDiv _divAmortizanPlanTotal = null;
		protected MVCViewSpan _spnAmortizanPlanTotalSpan = null;
		protected MVCViewTableRow _trWarrantiesRow = null;
		protected MVCViewTableCell _tdWarrantiesLabelCell = null;
		protected MVCViewLabel _lblWarrantiesLabel = null;
		protected MVCViewTableCell _tdWarrantiesFieldCell = null;
		protected MVCViewSpan _spnWarrantiesFieldTrue = null;
		protected MVCViewSpan _spnWarrantiesFieldFalse = null;
		protected MVCViewTableCell _trWarrantiesRowTdCell3 = null;
		/// <summary>
		/// Builds the div that wraps the total span and hangs it under
		/// _trAmortizationPlanRowTdAmortizationPlanCell2, whatever that field holds at this moment.
		/// </summary>
		public virtual void InitializeAmortizanPlanTotalElement()
		{
			if(_divAmortizanPlanTotal == null)
			{
				ContractNoticeViewControllerGenerated thisController = this;
				MVCViewDiv divAmortizanPlanTotalElement = new MVCViewDiv();
				divAmortizanPlanTotalElement.Controller = this;
				divAmortizanPlanTotalElement.Id = "divAmortizanPlanTotal";
				divAmortizanPlanTotalElement.CssClass = "InlineBlock FullWidth";
				divAmortizanPlanTotalElement.ParentElement = _trAmortizationPlanRowTdAmortizationPlanCell2;
				// The field must be set before the child initializer runs, because
				// InitializeAmortizanPlanTotalSpanElement reads _divAmortizanPlanTotal as the
				// span's parent; swapping these steps would leave the span without a parent.
				thisController._divAmortizanPlanTotal = divAmortizanPlanTotalElement;
				_divAmortizanPlanTotal.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// If the span was already built by an earlier direct call, this returns at once
				// and the existing span is added as is, keeping whatever parent it got then.
				InitializeAmortizanPlanTotalSpanElement();
				_divAmortizanPlanTotal.ChildElements.Add(_spnAmortizanPlanTotalSpan);
			}
			
		}
		public virtual void InitializeAmortizanPlanTotalSpanElement()
		{
			if(_spnAmortizanPlanTotalSpan == null)
			{
				ContractNoticeViewControllerGenerated thisController = this;
				MVCViewSpan spnAmortizanPlanTotalSpanElement = new MVCViewSpan();
				spnAmortizanPlanTotalSpanElement.Controller = this;
				spnAmortizanPlanTotalSpanElement.Id = "spnAmortizanPlanTotalSpan";
				spnAmortizanPlanTotalSpanElement.CssClass = "pull-right";
				// The span shows only when FinancialSettings, its Value,
				// ContractNoticeViewAmortizationPlan and that Value are all non-null and
				// ChildNodesCount is not negative; the && chain stops at the first null, so later
				// parts never dereference it.
				spnAmortizanPlanTotalSpanElement.IsVisible = new DelegateValueWrapper<bool?>(delegate(){bool? controllerExpressionResult=((Model.CurrentNotice.Value).FinancialSettings != null && (Model.CurrentNotice.Value).FinancialSettings.Value != null && (Model.CurrentNotice.Value).FinancialSettings.Value.ContractNoticeViewAmortizationPlan != null && (Model.CurrentNotice.Value).FinancialSettings.Value.ContractNoticeViewAmortizationPlan.Value != null && !((Model.CurrentNotice.Value).FinancialSettings.Value.ContractNoticeViewAmortizationPlan.Value.ChildNodesCount < 0));return controllerExpressionResult;});
				spnAmortizanPlanTotalSpanElement.ParentElement = _divAmortizanPlanTotal;
				thisController._spnAmortizanPlanTotalSpan = spnAmortizanPlanTotalSpanElement;
				// GetAmortizationPlanSum is called once, when the span is first built; later calls
				// to this initializer hit the null guard and do not refresh the text.
				_spnAmortizanPlanTotalSpan.Text = GetAmortizationPlanSum();
				// For a format-style text, each format value becomes an entry with an empty key
				// and its string, where a value without HasValue becomes an empty string, and the
				// list goes into the data-sentencevalues HTML attribute; for example values "1200"
				// and one with no value give [{key:"",value:"1200"},{key:"",value:""}].
				if (_spnAmortizanPlanTotalSpan.Text is StringFormatValueWrapper)
				{
				List<object> sentenceValues=new List<object>();
				StringFormatValueWrapper sentenceStr = _spnAmortizanPlanTotalSpan.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> item in sentenceStr.Values)
				{
				sentenceValues.Add(new { key = string.Empty, value = (item.HasValue) ? item.Value : string.Empty });
				}
				_spnAmortizanPlanTotalSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				
			}
		}
		/// <summary>
		/// Creates the third cell of the amortization plan row with the Validation CSS class and no
		/// children, parented to _trAmortizationPlanRow as it stands at call time.
		/// </summary>
		public virtual void InitializeAmortizationPlanRowAmortizationPlanCell3Element()
		{
			if(_trAmortizationPlanRowTdAmortizationPlanCell3 == null)
			{
				ContractNoticeViewControllerGenerated thisController = this;
				MVCViewTableCell trAmortizationPlanRowTdAmortizationPlanCell3Element = new MVCViewTableCell();
				trAmortizationPlanRowTdAmortizationPlanCell3Element.Controller = this;
				trAmortizationPlanRowTdAmortizationPlanCell3Element.Id = "trAmortizationPlanRow_tdAmortizationPlanCell3";
				trAmortizationPlanRowTdAmortizationPlanCell3Element.CssClass = "Validation";
				trAmortizationPlanRowTdAmortizationPlanCell3Element.ParentElement = _trAmortizationPlanRow;
				thisController._trAmortizationPlanRowTdAmortizationPlanCell3 = trAmortizationPlanRowTdAmortizationPlanCell3Element;
			}
			
		}
		/// <summary>
		/// Builds the warranties row under _tblFinancialSettingsTable, then its three cells.
		/// </summary>
		public virtual void InitializeWarrantiesRowElement()
		{
			if(_trWarrantiesRow == null)
			{
				ContractNoticeViewControllerGenerated thisController = this;
				MVCViewTableRow trWarrantiesRowElement = new MVCViewTableRow();
				trWarrantiesRowElement.Controller = this;
				trWarrantiesRowElement.Id = "trWarrantiesRow";
				// Visibility depends only on whether Warranties has a value; the delegate reads
				// CurrentNotice.Value and FinancialSettings.Value each time it is evaluated.
				trWarrantiesRowElement.IsVisible = new DelegateValueWrapper<bool?>(delegate(){bool? controllerExpressionResult=((Model.CurrentNotice.Value).FinancialSettings.Value.Warranties.HasValue && (Model.CurrentNotice.Value).FinancialSettings.Value.Warranties != null);return controllerExpressionResult;});
				trWarrantiesRowElement.ParentElement = _tblFinancialSettingsTable;
				// Stored before the cell initializers run because each of them uses
				// _trWarrantiesRow as its ParentElement.
				thisController._trWarrantiesRow = trWarrantiesRowElement;
				_trWarrantiesRow.Cells = new MVCViewTableCellCollection();
				InitializeWarrantiesLabelCellElement();
				// Cells are added in the order label, field, third cell, which is their
				// left-to-right order in the row.
				_trWarrantiesRow.Cells.Add(_tdWarrantiesLabelCell);
				InitializeWarrantiesFieldCellElement();
				_trWarrantiesRow.Cells.Add(_tdWarrantiesFieldCell);
				InitializeWarrantiesRowCell3Element();
				_trWarrantiesRow.Cells.Add(_trWarrantiesRowTdCell3);
			}
			
		}
		/// <summary>
		/// Builds the label cell with the Label CSS class and the warranties label inside it;
		/// calling this before InitializeWarrantiesRowElement leaves the cell's parent null.
		/// </summary>
		public virtual void InitializeWarrantiesLabelCellElement()
		{
			if(_tdWarrantiesLabelCell == null)
			{
				ContractNoticeViewControllerGenerated thisController = this;
				MVCViewTableCell tdWarrantiesLabelCellElement = new MVCViewTableCell();
				tdWarrantiesLabelCellElement.Controller = this;
				tdWarrantiesLabelCellElement.Id = "tdWarrantiesLabelCell";
				tdWarrantiesLabelCellElement.CssClass = "Label";
				tdWarrantiesLabelCellElement.ParentElement = _trWarrantiesRow;
				thisController._tdWarrantiesLabelCell = tdWarrantiesLabelCellElement;
				_tdWarrantiesLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeWarrantiesLabelElement();
				_tdWarrantiesLabelCell.ChildElements.Add(_lblWarrantiesLabel);
			}
			
		}
		/// <summary>
		/// Builds the warranties label; its help text, title and visible text are three separate
		/// wrappers holding the same literal.
		/// </summary>
		public virtual void InitializeWarrantiesLabelElement()
		{
			if(_lblWarrantiesLabel == null)
			{
				StringValueWrapper lblWarrantiesLabelValueHelpText=new StringValueWrapper("Define Warranties?");
				StringValueWrapper lblWarrantiesLabelValueTitle=new StringValueWrapper("Define Warranties?");
				StringValueWrapper lblWarrantiesLabelValue=new StringValueWrapper("Define Warranties?");
				ContractNoticeViewControllerGenerated thisController = this;
				// The string passed to the constructor is kept exactly as the label's first
				// argument; the Id set below is a separate, shorter value.
				MVCViewLabel lblWarrantiesLabelElement = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblWarrantiesLabel");
				lblWarrantiesLabelElement.Controller = this;
				lblWarrantiesLabelElement.Id = "lblWarrantiesLabel";
				lblWarrantiesLabelElement.ParentElement = _tdWarrantiesLabelCell;
				lblWarrantiesLabelElement.HelpText = lblWarrantiesLabelValueHelpText;
				lblWarrantiesLabelElement.Title = lblWarrantiesLabelValueTitle;
				lblWarrantiesLabelElement.Text = lblWarrantiesLabelValue;
				thisController._lblWarrantiesLabel = lblWarrantiesLabelElement;
				// Same sentence-values step as for the total span, applied to the label's text
				// when it is a format wrapper.
				if (_lblWarrantiesLabel.Text is StringFormatValueWrapper)
				{
				List<object> sentenceValues=new List<object>();
				StringFormatValueWrapper sentenceStr = _lblWarrantiesLabel.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> item in sentenceStr.Values)
				{
				sentenceValues.Add(new { key = string.Empty, value = (item.HasValue) ? item.Value : string.Empty });
				}
				_lblWarrantiesLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				
			}
		}
		/// <summary>
		/// Builds the field cell, puts the true and false warranty spans in it, and gives it the
		/// Field CSS class.
		/// </summary>
		public virtual void InitializeWarrantiesFieldCellElement()
		{
			if(_tdWarrantiesFieldCell == null)
			{
				ContractNoticeViewControllerGenerated thisController = this;
				MVCViewTableCell tdWarrantiesFieldCellElement = new MVCViewTableCell();
				tdWarrantiesFieldCellElement.Controller = this;
				tdWarrantiesFieldCellElement.Id = "tdWarrantiesFieldCell";
				tdWarrantiesFieldCellElement.CssClass = "Field";
				tdWarrantiesFieldCellElement.ParentElement = _trWarrantiesRow;
				// The cell spans four columns, so together with the label cell and the third cell
				// the row covers the table's other columns.
				tdWarrantiesFieldCellElement.ColumnSpan = new IntValueWrapper(4);
				thisController._tdWarrantiesFieldCell = tdWarrantiesFieldCellElement;
				_tdWarrantiesFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeWarrantiesFieldTrueElement();
				// Both spans are always added; which one the user sees depends only on each span's
				// IsVisible delegate.
				_tdWarrantiesFieldCell.ChildElements.Add(_spnWarrantiesFieldTrue);
				InitializeWarrantiesFieldFalseElement();
				_tdWarrantiesFieldCell.ChildElements.Add(_spnWarrantiesFieldFalse);
				// The second assignment gives the span the same value of 4 again, so the result is
				// unchanged.
				_tdWarrantiesFieldCell.ColumnSpan = new IntValueWrapper(4);
			}
			
		}
		/// <summary>
		/// Builds the span shown when warranties are enabled, with Yes as its help text, title and
		/// text.
		/// </summary>
		public virtual void InitializeWarrantiesFieldTrueElement()
		{
			if(_spnWarrantiesFieldTrue == null)
			{
				StringValueWrapper spnWarrantiesFieldTrueValueHelpText=new StringValueWrapper("Yes");
				StringValueWrapper spnWarrantiesFieldTrueValueTitle=new StringValueWrapper("Yes");
				StringValueWrapper spnWarrantiesFieldTrueValue=new StringValueWrapper("Yes");
				ContractNoticeViewControllerGenerated thisController = this;
				MVCViewSpan spnWarrantiesFieldTrueElement = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnWarrantiesFieldTrue");
				spnWarrantiesFieldTrueElement.Controller = this;
				spnWarrantiesFieldTrueElement.Id = "spnWarrantiesFieldTrue";
				// Visible only when Warranties has a value and that value is true; a null
				// Warranties fails the HasValue test first, so the span stays hidden.
				spnWarrantiesFieldTrueElement.IsVisible = new DelegateValueWrapper<bool?>(delegate(){bool? controllerExpressionResult=((Model.CurrentNotice.Value).FinancialSettings.Value.Warranties.HasValue && (Model.CurrentNotice.Value).FinancialSettings.Value.Warranties.Value == true);return controllerExpressionResult;});
				spnWarrantiesFieldTrueElement.ParentElement = _tdWarrantiesFieldCell;
				spnWarrantiesFieldTrueElement.HelpText = spnWarrantiesFieldTrueValueHelpText;
				spnWarrantiesFieldTrueElement.Title = spnWarrantiesFieldTrueValueTitle;
				spnWarrantiesFieldTrueElement.Text = spnWarrantiesFieldTrueValue;
				thisController._spnWarrantiesFieldTrue = spnWarrantiesFieldTrueElement;
				// Same sentence-values step as above, run once when the span is created.
				if (_spnWarrantiesFieldTrue.Text is StringFormatValueWrapper)
				{
				List<object> sentenceValues=new List<object>();
				StringFormatValueWrapper sentenceStr = _spnWarrantiesFieldTrue.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> item in sentenceStr.Values)
				{
				sentenceValues.Add(new { key = string.Empty, value = (item.HasValue) ? item.Value : string.Empty });
				}
				_spnWarrantiesFieldTrue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				
			}
		}
	}
}
