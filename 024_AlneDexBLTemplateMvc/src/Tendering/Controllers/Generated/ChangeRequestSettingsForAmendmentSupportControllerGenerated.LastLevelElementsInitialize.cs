/*
 * Builds, on first use, the view elements for part of a price form: a table cell holding a
 * read-only currency text box, a validation cell, and a row whose cells hold a label and a
 * checkbox field. Each Initialize method creates its element only while its backing field is null,
 * so repeated calls reuse the same instance. It then links the element to this controller and to
 * its parent's field, and runs its children's initializers before adding those children. Finally
 * it registers the element by name through AddViewElementInstance. Text and visibility come from
 * the procedure model exposed as Model.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated{
	using System;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Extensions;
	using AlneDex.BusinessItemLibrary.MVC;
	
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Extensions;
	using AlneDex.ProcurementProcedureDocuments.MetaModel;
	using AlneDex.Mvc.Marketplace;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
	using Newtonsoft.Json;
	
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> {
		#region Last Level Elements Initialize
		
		public virtual void InitializeBasePriceRowCell2PriceRow1Cell2Element() {
			if (_trBasePriceRowTdCell2TblPriceTrRow1TdCell2 == null) {
				var element = this._trBasePriceRowTdCell2TblPriceTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				element.Controller = this;
				element.Id = @"trBasePriceRow_tdCell2_tblPrice_trRow1_tdCell2";
				// ParentElement takes whatever the row field holds right now, so it stays null if
				// the row has not been created before this cell.
				element.ParentElement = this._trBasePriceRowTdCell2TblPriceTrRow1;
				element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The child initializer must run before the Add below; otherwise
				// _txtProcedureCurrencyP3Gen would still be null and a null child would be added
				// to the cell.
				this.InitializeProcedureCurrencyP3GenElement();
				element.ChildElements.Add(_txtProcedureCurrencyP3Gen);
				this.AddViewElementInstance("BasePriceRowCell2PriceRow1Cell2", _trBasePriceRowTdCell2TblPriceTrRow1TdCell2);
			}
		}
		public virtual void InitializeProcedureCurrencyP3GenElement() {
			if (_txtProcedureCurrencyP3Gen == null) {
				// A single empty wrapper is shared by HelpText and Title, so both show the same
				// empty text.
				var textboxValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				var element = this._txtProcedureCurrencyP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox(@"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.txtProcedureCurrencyP3Gen");
				element.Controller = this;
				element.Id = @"txtProcedureCurrencyP3Gen";
				element.Name = @"txtProcedureCurrencyP3Gen";
				// This binding is a lambda, so the currency code node is read each time it is
				// evaluated, not captured here.
				element.ValueNode = () => this.Model.CurrentCurrency.Value.Code;
				element.IsEnabled = false;
				element.ParentElement = this._trBasePriceRowTdCell2TblPriceTrRow1TdCell2;
				element.HelpText = textboxValue;
				element.Title = textboxValue;
				// The displayed text is computed once, here: the currency description from the
				// reference data cache, looked up by code. If either the currency or its code has
				// no value, the text is an empty string and no lookup happens.
				element.Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentCurrency.HasValue && this.Model.CurrentCurrency.Value.Code.HasValue ? AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.Get(this.Model.CurrentCurrency.Value.Code.Value).Description.Value : string.Empty);
				element.MaxLength = 100;
				// This links the model's code node back to this text box through an identifier
				// named after it. The link is made only when a currency is set and its code node
				// exists and is enabled; otherwise NodeId is left unchanged.
				if (this.Model.CurrentCurrency.HasValue && this.Model.CurrentCurrency.Value.Code != null && this.Model.CurrentCurrency.Value.Code.IsEnabled) {
					var identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentCurrency.Value.Code);
					identifier.Name = @"txtProcedureCurrencyP3Gen";
					this.Model.CurrentCurrency.Value.Code.NodeId = identifier;
				}
				this.AddViewElementInstance("ProcedureCurrencyP3Gen", _txtProcedureCurrencyP3Gen);
			}
		}
		public virtual void InitializeBasePriceRowCell3Element() {
			if (_trBasePriceRowTdCell3 == null) {
				var element = this._trBasePriceRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				element.Controller = this;
				element.Id = @"trBasePriceRow_tdCell3";
				// This cell gets the Validation style and no child elements.
				element.CssClass = @"Validation";
				element.ParentElement = this._trBasePriceRow;
				this.AddViewElementInstance("BasePriceRowCell3", _trBasePriceRowTdCell3);
			}
		}
		public virtual void InitializeUsePriceListValuesRowElement() {
			if (_trUsePriceListValuesRow == null) {
				var element = this._trUsePriceListValuesRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				element.Controller = this;
				element.Id = @"trUsePriceListValuesRow";
				// Visibility is a delegate, so it is re-read on each evaluation and follows the
				// IsVisible flag of the current amendment's UsePriceListValues node.
				element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => this.Model.CurrentAmendment.Value.UsePriceListValues.IsVisible);
				element.ParentElement = this._fdsPriceBoundariesTblPriceBoundaries;
				// The cells collection must exist before the cells are added. The Add order sets
				// the column order: label, then field, then validation.
				_trUsePriceListValuesRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeUsePriceListValuesRowCell1Element();
				_trUsePriceListValuesRow.Cells.Add(_trUsePriceListValuesRowTdCell1);
				this.InitializeUsePriceListValuesRowCell2Element();
				_trUsePriceListValuesRow.Cells.Add(_trUsePriceListValuesRowTdCell2);
				this.InitializeUsePriceListValuesRowCell3Element();
				_trUsePriceListValuesRow.Cells.Add(_trUsePriceListValuesRowTdCell3);
				this.AddViewElementInstance("UsePriceListValuesRow", _trUsePriceListValuesRow);
			}
		}
		public virtual void InitializeUsePriceListValuesRowCell1Element() {
			if (_trUsePriceListValuesRowTdCell1 == null) {
				var element = this._trUsePriceListValuesRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				element.Controller = this;
				element.Id = @"trUsePriceListValuesRow_tdCell1";
				element.CssClass = @"Label";
				element.ParentElement = this._trUsePriceListValuesRow;
				element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeUsePriceListValuesLabelElement();
				element.ChildElements.Add(_lblUsePriceListValuesLabel);
				this.AddViewElementInstance("UsePriceListValuesRowCell1", _trUsePriceListValuesRowTdCell1);
			}
		}
		public virtual void InitializeUsePriceListValuesLabelElement() {
			if (_lblUsePriceListValuesLabel == null) {
				// One wrapper holding the literal caption supplies HelpText, Title and Text.
				var textValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Use price list values");
				var element = this._lblUsePriceListValuesLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(@"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblUsePriceListValuesLabel");
				element.Controller = this;
				element.Id = @"lblUsePriceListValuesLabel";
				element.HelpText = textValue;
				element.Title = textValue;
				element.Text = textValue;
				// This applies only when Text is a format wrapper. Each of its values becomes an
				// entry with an empty value and, as dynamicFormat, the wrapper's value or an empty
				// string when it has none. For example, two format values, the second without a
				// value, give two entries, the second with an empty dynamicFormat. The list is
				// then serialized into the data-sentencevalues attribute.
				if (this._lblUsePriceListValuesLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					var sentenceList = new System.Collections.Generic.List<object>();
					var stringFormatWrapper = (this._lblUsePriceListValuesLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormatWrapper.Values) {
						sentenceList.Add(new { @value = string.Empty, @dynamicFormat = value.HasValue ? value.Value : string.Empty });
					}
					this._lblUsePriceListValuesLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceList);
				}
				// The label is also placed in ViewData under its Id, apart from the named registry
				// entry below.
				ViewData["lblUsePriceListValuesLabel"] = this._lblUsePriceListValuesLabel;
				this.AddViewElementInstance("UsePriceListValuesLabel", _lblUsePriceListValuesLabel);
			}
		}
		public virtual void InitializeUsePriceListValuesRowCell2Element() {
			if (_trUsePriceListValuesRowTdCell2 == null) {
				var element = this._trUsePriceListValuesRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				element.Controller = this;
				element.Id = @"trUsePriceListValuesRow_tdCell2";
				element.CssClass = @"Field";
				element.ParentElement = this._trUsePriceListValuesRow;
				element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The checkbox is created first so that _chkUsePriceListValues is set when it is
				// added to this field cell.
				this.InitializeUsePriceListValuesElement();
				element.ChildElements.Add(_chkUsePriceListValues);
				this.AddViewElementInstance("UsePriceListValuesRowCell2", _trUsePriceListValuesRowTdCell2);
			}
		}
		#endregion
	}
}
