/*
 * Lazily builds part of the award edit view's element tree: the base price row's field and
 * validation cells, a read-only currency box bound to the current request's base price, and the
 * expense type row with its label cell and select cell. Each Initialize method creates its element
 * only while its field is null, sets Controller and ParentElement, initializes any children before
 * adding them, and registers the result under a key with AddViewElementInstance. ParentElement is
 * read from the parent's field when the element is constructed, so a cell initialized before its
 * row exists gets a null parent.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
      	{
		
		public virtual void InitializeBasePriceRowCell2Element()
		{
			// The null check makes repeated calls no-ops, so the first instance built is the one
			// kept and registered.
			if (_trBasePriceRowTdCell2 == null)
			{
				_trBasePriceRowTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trBasePriceRow_tdCell2",
					CssClass = "Field",
					ParentElement = _trBasePriceRow
				};
				_trBasePriceRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The child is initialized after the cell field is assigned, so the currency box's
				// ParentElement refers to this cell, and the field added on the next line is no
				// longer null.
				InitializeBasePriceBudgetSettingsValueElement();
				_trBasePriceRowTdCell2.ChildElements.Add(_cbxBasePriceBudgetSettingsValue);
				AddViewElementInstance("BasePriceRowCell2", _trBasePriceRowTdCell2);
			}
		}
		public virtual void InitializeBasePriceBudgetSettingsValueElement()
		{
			if (_cbxBasePriceBudgetSettingsValue == null)
			{
				// One wrapper holding an empty string is shared by HelpText and Title.
				var emptyValue = new StringValueWrapper("");
				_cbxBasePriceBudgetSettingsValue = new MvcViewCurrencyBox("BusinessLine.Tendering.AwardEdit.cbxBasePriceBudgetSettingsValue")
				{
					Controller = this,
					Id = "cbxBasePriceBudgetSettingsValue",
					Name = "cbxBasePriceBudgetSettingsValue",
					ValueNode = () => Model.CurrentRequest.Value.BasePrice,
					IsEnabled = false,
					ParentElement = _trBasePriceRowTdCell2,
					HelpText = emptyValue,
					Title = emptyValue,
				};
				_cbxBasePriceBudgetSettingsValue.Value = Model.CurrentRequest.Value.BasePrice;
				// MinValue is copied only when BasePrice exists and its MinValue has a value;
				// otherwise the box keeps whatever MinValue it already had. MaxValue below follows
				// the same rule.
				if (Model.CurrentRequest.Value.BasePrice != null && Model.CurrentRequest.Value.BasePrice.MinValue != null && Model.CurrentRequest.Value.BasePrice.MinValue.HasValue)
					_cbxBasePriceBudgetSettingsValue.MinValue = Model.CurrentRequest.Value.BasePrice.MinValue;
				if (Model.CurrentRequest.Value.BasePrice != null && Model.CurrentRequest.Value.BasePrice.MaxValue != null && Model.CurrentRequest.Value.BasePrice.MaxValue.HasValue)
					_cbxBasePriceBudgetSettingsValue.MaxValue = Model.CurrentRequest.Value.BasePrice.MaxValue;
				// Decimal places come from the request's totals setting and the currency code from
				// the procedure, not from the base price itself.
				_cbxBasePriceBudgetSettingsValue.DecimalDigits = Model.CurrentRequest.Value.TotalsDecimalPlaces;
				_cbxBasePriceBudgetSettingsValue.CurrencyCode = Model.CurrentRequest.Value.ProcedureCurrencyCode;
				// A node identifier is attached only when a request is present and its base price
				// is enabled; the identifier's Name matches the control's Name.
				if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.BasePrice != null && Model.CurrentRequest.Value.BasePrice.IsEnabled)
				{
					var valueNodeId = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.BasePrice);
					valueNodeId.Name = "cbxBasePriceBudgetSettingsValue";
					Model.CurrentRequest.Value.BasePrice.NodeId = valueNodeId;
				}
				AddViewElementInstance("BasePriceBudgetSettingsValue", _cbxBasePriceBudgetSettingsValue);
			}
		}
		public virtual void InitializeBasePriceRowCell3Element()
		{
			if (_trBasePriceRowTdCell3 == null)
			{
				// This validation cell is registered without any child elements.
				_trBasePriceRowTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trBasePriceRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trBasePriceRow
				};
				AddViewElementInstance("BasePriceRowCell3", _trBasePriceRowTdCell3);
			}
		}
		public virtual void InitializeExpenseTypeRowElement()
		{
			if (_trExpenseTypeRow == null)
			{
				_trExpenseTypeRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trExpenseTypeRow",
					ParentElement = _fdsBudgetSettingsTblBugetSettingsTable
				};
				// Cells are appended in order 1, 2, 3. Each cell initializer runs after
				// _trExpenseTypeRow is assigned, so every cell's ParentElement is this row.
				_trExpenseTypeRow.Cells = new MVCViewTableCellCollection();
				InitializeExpenseTypeRowCell1Element();
				_trExpenseTypeRow.Cells.Add(_trExpenseTypeRowTdCell1);
				InitializeExpenseTypeRowCell2Element();
				_trExpenseTypeRow.Cells.Add(_trExpenseTypeRowTdCell2);
				InitializeExpenseTypeRowCell3Element();
				_trExpenseTypeRow.Cells.Add(_trExpenseTypeRowTdCell3);
				AddViewElementInstance("ExpenseTypeRow", _trExpenseTypeRow);
			}
		}
		public virtual void InitializeExpenseTypeRowCell1Element()
		{
			if (_trExpenseTypeRowTdCell1 == null)
			{
				_trExpenseTypeRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trExpenseTypeRow_tdCell1",
					CssClass = "Label",
					ParentElement = _trExpenseTypeRow
				};
				_trExpenseTypeRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeExpenseTypeLabelElement();
				_trExpenseTypeRowTdCell1.ChildElements.Add(_lblExpenseTypeLabel);
				AddViewElementInstance("ExpenseTypeRowCell1", _trExpenseTypeRowTdCell1);
			}
		}
		public virtual void InitializeExpenseTypeLabelElement()
		{
			if (_lblExpenseTypeLabel == null)
			{
				// Despite its name, this wrapper holds the label text, and the same instance is
				// used for HelpText, Title and Text.
				var emptyValue = new StringValueWrapper("Expense Type");
				_lblExpenseTypeLabel = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblExpenseTypeLabel")
				{
					Controller = this,
					Id = "lblExpenseTypeLabel",
					ParentElement = _trExpenseTypeRowTdCell1,
					HelpText = emptyValue,
					Title = emptyValue,
					Text = emptyValue
				};
				// The branch runs only when Text is a StringFormatValueWrapper. Each format value
				// then becomes an object with an empty VariableName and its value, or an empty
				// string when it has no value. The list is serialized into the data-sentencevalues
				// attribute.
				if (_lblExpenseTypeLabel.Text is StringFormatValueWrapper)
				{
					 var sentenceValues = new List<object>();
					 var sentenceVariables = (_lblExpenseTypeLabel.Text as StringFormatValueWrapper).Values;
					 foreach (var sentenceVariable in sentenceVariables)
					 {
						  sentenceValues.Add(new
						  {
							   VariableName = String.Empty,
							   VariableValue = sentenceVariable.HasValue ? sentenceVariable.Value : String.Empty
						  });
					 }
					 _lblExpenseTypeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				AddViewElementInstance("ExpenseTypeLabel", _lblExpenseTypeLabel);
			}
		}
		public virtual void InitializeExpenseTypeRowCell2Element()
		{
			if (_trExpenseTypeRowTdCell2 == null)
			{
				_trExpenseTypeRowTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trExpenseTypeRow_tdCell2",
					CssClass = "Field",
					ParentElement = _trExpenseTypeRow
				};
				_trExpenseTypeRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The select is built first so that a non-null element is added to the cell's
				// children.
				InitializeExpenseTypeSelectElement();
				_trExpenseTypeRowTdCell2.ChildElements.Add(_selExpenseTypeSelect);
				AddViewElementInstance("ExpenseTypeRowCell2", _trExpenseTypeRowTdCell2);
			}
		}
	}
}
