/*
 * Builds, on demand, the part of the contract detail view's element tree that shows the
 * advance-payment financial settings: a field set holding a form table whose rows carry label and
 * field cells. Each Initialize method creates its element only while the backing field is null,
 * links it to the controller and to its parent's field, runs each child's initializer and then
 * adds that child. The tree is therefore assembled depth-first from the field set down to the
 * "Yes" span. Visibility is not fixed here but computed later by delegates that read the model's
 * financial settings.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ModelValidators;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Translations;
using AlneDex.CommonBusiness.Mvc.Extensions;
using NW=AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractDetailViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<NW.Tendering.Models.ContractDetailViewModel>
	{
		public virtual void InitializeFinancialSettingsAdvancedPaymentsElement()
		{
			// The null guard makes a repeat call a no-op, so the field set and its children are
			// built once and never added twice.
			if (_fdsFinancialSettingsAdvancedPayments == null)
			{
				// The IsVisible delegate runs whenever visibility is read, so Model.ContractDetail
				// and its FinancialSettings must be populated by then. It shows the field set when
				// DefinePaymentPlan is true, or when DefinePaymentPlan has no value or is false
				// and AdvancePayments is true. For example, DefinePaymentPlan false with
				// AdvancePayments true gives visible, and both false gives hidden. ParentElement
				// is read from the container cell's field at this moment, so that cell must
				// already be initialized for the link to be set.
				_fdsFinancialSettingsAdvancedPayments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Tendering.ContractDetailView.fdsFinancialSettingsAdvancedPayments") { Controller = this, Id = "fdsFinancialSettingsAdvancedPayments", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>( () => { return (Model.ContractDetail.Value.FinancialSettings.Value.DefinePaymentPlan.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.DefinePaymentPlan != null && Model.ContractDetail.Value.FinancialSettings.Value.DefinePaymentPlan.Value.Value) || ((!Model.ContractDetail.Value.FinancialSettings.Value.DefinePaymentPlan.HasValue || (Model.ContractDetail.Value.FinancialSettings.Value.DefinePaymentPlan.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.DefinePaymentPlan != null && !Model.ContractDetail.Value.FinancialSettings.Value.DefinePaymentPlan.Value.Value)) && Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayments.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayments != null && Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayments.Value.Value); }), ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1, SentenceCode = "Community.Tendering.ContractDetailView.fdsFinancialSettingsAdvancedPayments" };
				// The legend is a fixed English string, while the sentence code is handed
				// separately to the constructor and as SentenceCode.
				_fdsFinancialSettingsAdvancedPayments.Legend = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Financial Settings - Advanced Payments");
				// The collection must exist before the child is added in the next steps.
				_fdsFinancialSettingsAdvancedPayments.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The field set is assigned before this call because the table initializer reads
				// _fdsFinancialSettingsAdvancedPayments as its ParentElement.
				InitializeFinancialSettingsAdvancedPaymentsFinancialSettingsAdvancedPaymentsTableElement();
				_fdsFinancialSettingsAdvancedPayments.ChildElements.Add(_fdsFinancialSettingsAdvancedPaymentsTblFinancialSettingsAdvancedPaymentsTable);
			}
		}
		public virtual void InitializeFinancialSettingsAdvancedPaymentsFinancialSettingsAdvancedPaymentsTableElement()
		{
			if (_fdsFinancialSettingsAdvancedPaymentsTblFinancialSettingsAdvancedPaymentsTable == null)
			{
				// The table uses the "Form" CSS class and takes the field set as parent, mirroring
				// the add in the caller.
				_fdsFinancialSettingsAdvancedPaymentsTblFinancialSettingsAdvancedPaymentsTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() { Controller = this, Id = "fdsFinancialSettingsAdvancedPayments_tblFinancialSettingsAdvancedPaymentsTable", CssClass = "Form", ParentElement = _fdsFinancialSettingsAdvancedPayments };
				_fdsFinancialSettingsAdvancedPaymentsTblFinancialSettingsAdvancedPaymentsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows are added in this sequence, which fixes their order inside the table; each
				// row is initialized before it is added so the field is non-null when added.
				InitializeDefinePaymentPlanRowElement();
				_fdsFinancialSettingsAdvancedPaymentsTblFinancialSettingsAdvancedPaymentsTable.ChildElements.Add(_trDefinePaymentPlanRow);
				InitializeAdvancePaymentsRowElement();
				_fdsFinancialSettingsAdvancedPaymentsTblFinancialSettingsAdvancedPaymentsTable.ChildElements.Add(_trAdvancePaymentsRow);
				InitializeAdvancePaymentsPercentageRowElement();
				_fdsFinancialSettingsAdvancedPaymentsTblFinancialSettingsAdvancedPaymentsTable.ChildElements.Add(_trAdvancePaymentsPercentageRow);
				InitializeAdvancePaymentsValueRowElement();
				_fdsFinancialSettingsAdvancedPaymentsTblFinancialSettingsAdvancedPaymentsTable.ChildElements.Add(_trAdvancePaymentsValueRow);
				InitializeAdvancePayIndependentPropertyRowElement();
				_fdsFinancialSettingsAdvancedPaymentsTblFinancialSettingsAdvancedPaymentsTable.ChildElements.Add(_trAdvancePayIndependentPropertyRow);
				InitializeAdvancePayBankAccountRowElement();
				_fdsFinancialSettingsAdvancedPaymentsTblFinancialSettingsAdvancedPaymentsTable.ChildElements.Add(_trAdvancePayBankAccountRow);
				InitializeAdvancePayOtherRowElement();
				_fdsFinancialSettingsAdvancedPaymentsTblFinancialSettingsAdvancedPaymentsTable.ChildElements.Add(_trAdvancePayOtherRow);
				InitializeAmortizationPlanRowElement();
				_fdsFinancialSettingsAdvancedPaymentsTblFinancialSettingsAdvancedPaymentsTable.ChildElements.Add(_trAmortizationPlanRow);
			}
		}
		public virtual void InitializeDefinePaymentPlanRowElement()
		{
			if (_trDefinePaymentPlanRow == null)
			{
				_trDefinePaymentPlanRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller = this, Id = "trDefinePaymentPlanRow", ParentElement = _fdsFinancialSettingsAdvancedPaymentsTblFinancialSettingsAdvancedPaymentsTable };
				// Rows keep their children in a cell collection rather than ChildElements, so
				// cells are added through Cells.
				_trDefinePaymentPlanRow.Cells = new MVCViewTableCellCollection();
				// The row field is already assigned, so each cell initializer can use
				// _trDefinePaymentPlanRow as its parent.
				InitializeDefinePaymentPlanLabelCellElement();
				_trDefinePaymentPlanRow.Cells.Add(_tdDefinePaymentPlanLabelCell);
				InitializeDefinePaymentPlanFieldCellElement();
				_trDefinePaymentPlanRow.Cells.Add(_tdDefinePaymentPlanFieldCell);
				InitializeDefinePaymentPlanRowCell3Element();
				_trDefinePaymentPlanRow.Cells.Add(_trDefinePaymentPlanRowTdCell3);
			}
		}
		public virtual void InitializeDefinePaymentPlanLabelCellElement()
		{
			if (_tdDefinePaymentPlanLabelCell == null)
			{
				// The label cell carries the "Label" CSS class and holds only the label element.
				_tdDefinePaymentPlanLabelCell = new MVCViewTableCell { Controller = this, Id = "tdDefinePaymentPlanLabelCell", CssClass = "Label", ParentElement = _trDefinePaymentPlanRow };
				_tdDefinePaymentPlanLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDefinePaymentPlanLabelElement();
				_tdDefinePaymentPlanLabelCell.ChildElements.Add(_lblDefinePaymentPlanLabel);
			}
		}
		public virtual void InitializeDefinePaymentPlanLabelElement()
		{
			if (_lblDefinePaymentPlanLabel == null)
			{
				// One wrapper instance is shared as HelpText, Title and Text, so all three show
				// the same text.
				var translationDefinePaymentPlanLabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Define Payment Plan?");
				_lblDefinePaymentPlanLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblDefinePaymentPlanLabel") { Controller = this, Id = "lblDefinePaymentPlanLabel", ParentElement = _tdDefinePaymentPlanLabelCell, HelpText = translationDefinePaymentPlanLabel, Title = translationDefinePaymentPlanLabel, Text = translationDefinePaymentPlanLabel };
				// The sentence-values attribute is attached only when Text is a
				// StringFormatValueWrapper; otherwise the label gets no data-sentencevalues
				// attribute.
				if (_lblDefinePaymentPlanLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
				    var sensoVal = (_lblDefinePaymentPlanLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					// Each format value becomes an entry with an empty Key, and a value that is
					// missing becomes string.Empty, so the list has exactly one entry per value,
					// in order.
					foreach (var sensoVar in sensoVal.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = sensoVar.HasValue ? sensoVar.Value : string.Empty });
					}
					// The list is serialized to JSON in a form suitable for an HTML attribute and
					// stored under data-sentencevalues.
					_lblDefinePaymentPlanLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		public virtual void InitializeDefinePaymentPlanFieldCellElement()
		{
			if (_tdDefinePaymentPlanFieldCell == null)
			{
				// The field cell uses the "Field" CSS class and spans four columns, next to the
				// label cell and a third cell in the same row.
				_tdDefinePaymentPlanFieldCell = new MVCViewTableCell { Controller = this, Id = "tdDefinePaymentPlanFieldCell", CssClass = "Field", ParentElement = _trDefinePaymentPlanRow, ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(4) };
				_tdDefinePaymentPlanFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Both the "Yes" and the "No" span are always added; their own visibility decides
				// which one is shown for the current model.
				InitializeDefinePaymentPlanFieldTrueElement();
				_tdDefinePaymentPlanFieldCell.ChildElements.Add(_spnDefinePaymentPlanFieldTrue);
				InitializeDefinePaymentPlanFieldFalseElement();
				_tdDefinePaymentPlanFieldCell.ChildElements.Add(_spnDefinePaymentPlanFieldFalse);
				_tdDefinePaymentPlanFieldCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(4);
			}
		}
		public virtual void InitializeDefinePaymentPlanFieldTrueElement()
		{
			if (_spnDefinePaymentPlanFieldTrue == null)
			{
				var translationDefinePaymentPlanFieldTrue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes");
				// The "Yes" span is visible only when DefinePaymentPlan is non-null, has a value
				// and that value is true. A false value, or no value, hides it.
				_spnDefinePaymentPlanFieldTrue = new MVCViewSpan("Community.Tendering.ContractDetailView.spnDefinePaymentPlanFieldTrue") { Controller = this, Id = "spnDefinePaymentPlanFieldTrue", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>( () => { return Model.ContractDetail.Value.FinancialSettings.Value.DefinePaymentPlan != null && Model.ContractDetail.Value.FinancialSettings.Value.DefinePaymentPlan.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.DefinePaymentPlan.Value.Value; }), ParentElement = _tdDefinePaymentPlanFieldCell, HelpText = translationDefinePaymentPlanFieldTrue, Title = translationDefinePaymentPlanFieldTrue, Text = translationDefinePaymentPlanFieldTrue };
				// This repeats the label's sentence-values step for the span's Text, again only
				// when it is a StringFormatValueWrapper.
				if (_spnDefinePaymentPlanFieldTrue.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
				    var sensoVal = (_spnDefinePaymentPlanFieldTrue.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					// As with the label, each value maps to one entry with an empty Key, and a
					// missing value maps to string.Empty.
					foreach (var sensoVar in sensoVal.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = sensoVar.HasValue ? sensoVar.Value : string.Empty });
					}
					_spnDefinePaymentPlanFieldTrue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
	}
}
