/*
 * Builds parts of the buyer dossier edit form's first step on demand: a currency box bound to the
 * dossier's base price, a currency drop-down bound to the procedure currency code, and the table
 * cells and row that hold form content. Each method creates its element only while its backing
 * field is null. It wires the element to this controller and to a parent taken from another field,
 * then registers it with AddViewElementInstance under a key. Container methods call their
 * children's Initialize methods before adding the child fields. A parent field that has not been
 * set yet leaves ParentElement null.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts.Generated;
using AlneDex.Mvc.Marketplace;
using Fenlalio.CommonLibrary.MetaModels;
using System.Web.Mvc;
using AlneDex.Core;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Infrastructure;
using AlneDex.CommonBusiness.Mvc.Localization;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using AlneDex.Services.Marketplace.Contracts.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Marketplace.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Common.Generated;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.DataSheetManager.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.DataSheetManager.Contracts;
using AlneDex.DataSheetManager;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
    /// Base Controller Class for the BuyerDossierEditFirstStep Controller.
    /// </summary>
    public abstract partial class BuyerDossierEditFirstStepControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditFirstStepModel>        
    {
			
		
		/// <summary>
		/// Method that initializes(if the case - will create and register) "cbxBasePriceGen" element.
		/// </summary>		
		public virtual void InitializeBasePriceGenElement()
		{
			// The null check makes repeated calls harmless: a second call, from a container method
			// or directly, reuses the existing box and does not register it again.
			if (this._cbxBasePriceGen == null)
			{
				// One empty wrapper serves as both HelpText and Title.
				var helpText = new StringValueWrapper("");
				// The chained assignment stores the new box in the field at once, so code that
				// reads _cbxBasePriceGen during the rest of this setup finds it.
				var element = _cbxBasePriceGen = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.Tendering.BuyerDossierEditFirstStep.cbxBasePriceGen");
				element.Controller = this;
				element.Id = "cbxBasePriceGen";
				element.Name = "cbxBasePriceGen";
				// ValueNode is a lambda, so it reads BasePrice from the model each time it is
				// called; Value, by contrast, is assigned only once below.
				element.ValueNode = () => Model.CurrentDossier.Value.BasePrice;
				element.Width = new System.Web.UI.WebControls.Unit("60px");
				// IsVisible wraps a delegate, so each read evaluates IsEstimatedValueExact again,
				// and the box follows that flag. The double .Value unwraps the node and then the
				// nullable bool.
				element.IsVisible = new DelegateValueWrapper<System.Boolean?>(() => Model.CurrentDossier.Value.IsEstimatedValueExact.Value.Value);
				// The parent is whatever the cell field holds at this moment, which is null if
				// that cell has not been initialized yet.
				element.ParentElement = this._tblTableExactTrRow1TdCell1;
				element.HelpText = helpText;
				element.Title = helpText;
				
				_cbxBasePriceGen.Value = Model.CurrentDossier.Value.BasePrice;
				// The minimum is copied only when BasePrice exists, MinValue exists and its
				// wrapper reports HasValue. Otherwise the box keeps its own default.
				if(Model.CurrentDossier.Value.BasePrice != null && Model.CurrentDossier.Value.BasePrice.MinValue != null && ((IValueWrapper)Model.CurrentDossier.Value.BasePrice.MinValue).HasValue)
				{
					_cbxBasePriceGen.MinValue = Model.CurrentDossier.Value.BasePrice.MinValue;
				}
				
				// The maximum follows the same three-part check as the minimum.
				if(Model.CurrentDossier.Value.BasePrice != null && Model.CurrentDossier.Value.BasePrice.MaxValue != null && ((IValueWrapper)Model.CurrentDossier.Value.BasePrice.MaxValue).HasValue)
				{
					_cbxBasePriceGen.MaxValue = Model.CurrentDossier.Value.BasePrice.MaxValue;
				}

				// An identifier is attached only to an existing, enabled BasePrice node. It is
				// named "cbxBasePriceGen", the same as the element's Name, which ties the model
				// node to this form field.
				if (Model.CurrentDossier.HasValue
					&& !object.ReferenceEquals(Model.CurrentDossier.Value.BasePrice, null)
					&& Model.CurrentDossier.Value.BasePrice.IsEnabled)
				{
					var vve_BasePrice = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.BasePrice);
					vve_BasePrice.Name = "cbxBasePriceGen";
					Model.CurrentDossier.Value.BasePrice.NodeId = vve_BasePrice;
				}
				// The registration key "BasePriceGen" differs from the element Id
				// "cbxBasePriceGen".
				AddViewElementInstance("BasePriceGen", _cbxBasePriceGen);
			}
		}
		
		
		/// <summary>
		/// Method that initializes(if the case - will create and register) "tblTableExactTrRow1TdCell2" element.
		/// </summary>		
		public virtual void InitializeTableExactRow1Cell2Element()
		{
			if (this._tblTableExactTrRow1TdCell2 == null)
			{
				// The cell is stored in its field before its child is initialized, so the child's
				// ParentElement, which reads _tblTableExactTrRow1TdCell2, finds this cell.
				var element = _tblTableExactTrRow1TdCell2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				element.Controller = this;
				element.Id = "tblTableExact_trRow1_tdCell2";
				element.CssClass = "Field";
				element.Width = new System.Web.UI.WebControls.Unit("40%");
				element.ParentElement = this._tblTableExactTrRow1;
				element.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The child field stays null until its initializer runs, so this call must come
				// before the Add below.
				InitializeCurrencyExactValueP3GenElement();
				element.ChildElements.Add(_selCurrencyExactValueP3Gen);
				AddViewElementInstance("TableExactRow1Cell2", _tblTableExactTrRow1TdCell2);
			}
		}
		
		
		/// <summary>
		/// Method that initializes(if the case - will create and register) "selCurrencyExactValueP3Gen" element.
		/// </summary>		
		public virtual void InitializeCurrencyExactValueP3GenElement()
		{
			if (this._selCurrencyExactValueP3Gen == null)
			{
				var helpText = new StringValueWrapper("");
				// Like the base-price box, the drop-down is assigned to its field before its setup
				// runs.
				var element = _selCurrencyExactValueP3Gen = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.Tendering.BuyerDossierEditFirstStep.selCurrencyExactValueP3Gen");
				element.Controller = this;
				element.Id = "selCurrencyExactValueP3Gen";
				element.Name = "selCurrencyExactValueP3Gen";
				element.ValueNode = () => Model.CurrentDossier.Value.ProcedureCurrencyCode;
				// IsEnabled is computed once here and is not a delegate. It will not follow later
				// changes to IsEstimatedValueExact, unlike IsVisible on the base-price box.
				element.IsEnabled = Model.CurrentDossier.Value.IsEstimatedValueExact.Value.Value && Model.CurrentDossier.Value.ProcedureCurrencyCode.IsEnabled;
				element.ParentElement = this._tblTableExactTrRow1TdCell2;
				element.HelpText = helpText;
				element.Title = helpText;
				element.LoadMSDropdownScript = false;
				element.DropDownOrientation = global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Down;
				// The currency list is fetched once, when the element is created. The creator
				// below turns each item in it into one option.
				var currencyRefDataModelValueNodeCollectionValueNode = this.Model.GetCurrenciesRefDataList();
				element.ItemCreator = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<global::Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode, global::Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModel>
				(
					currencyRefDataModelValueNodeCollectionValueNode,
					new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<global::Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode, global::Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModel>
					(
						(item) => 
						{
						  // Each option takes its text from the currency description and its value
						  // from the code. It is selected only when the dossier has a currency
						  // code equal to the item's code; for example, a dossier code of "EUR"
						  // selects only the item whose code is "EUR".
						  return new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(null)
						{
							Text = new StringValueWrapper(item.Value.Description.Value),
							Value = item.Value.Code,
							Selected = Model.CurrentDossier.Value.ProcedureCurrencyCode.HasValue && Model.CurrentDossier.Value.ProcedureCurrencyCode.Value.Equals(item.Value.Code.Value)
						};
						}
					)
				);
				
				// The identifier is attached only to an existing, enabled currency-code node. Its
				// name matches the drop-down's Name, "selCurrencyExactValueP3Gen".
				if (Model.CurrentDossier.HasValue
					&& !object.ReferenceEquals(Model.CurrentDossier.Value.ProcedureCurrencyCode, null)
					&& Model.CurrentDossier.Value.ProcedureCurrencyCode.IsEnabled)
				{
					var vve_ProcedureCurrencyCode = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.ProcedureCurrencyCode);
					vve_ProcedureCurrencyCode.Name = "selCurrencyExactValueP3Gen";
					Model.CurrentDossier.Value.ProcedureCurrencyCode.NodeId = vve_ProcedureCurrencyCode;
				}
				AddViewElementInstance("CurrencyExactValueP3Gen", _selCurrencyExactValueP3Gen);
			}
		}
		
		
		/// <summary>
		/// Method that initializes(if the case - will create and register) "fdsBudgetInfo_tblBudgetInfoTable_trRow2_tdCell3" element.
		/// </summary>		
		public virtual void InitializeBudgetInfoBudgetInfoTableRow2Cell3Element()
		{
			if (this._fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell3 == null)
			{
				// This validation cell has no child elements. It only sets the "Validation" CSS
				// class and links to its row.
				var element = _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell3 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				element.Controller = this;
				element.Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow2_tdCell3";
				element.CssClass = "Validation";
				element.ParentElement = this._fdsBudgetInfoTblBudgetInfoTableTrRow2;
				AddViewElementInstance("BudgetInfoBudgetInfoTableRow2Cell3", _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell3);
			}
		}
		
		
		/// <summary>
		/// Method that initializes(if the case - will create and register) "fdsBudgetInfo_tblBudgetInfoTable_trRow3" element.
		/// </summary>		
		public virtual void InitializeBudgetInfoBudgetInfoTableRow3Element()
		{
			if(this._fdsBudgetInfoTblBudgetInfoTableTrRow3 == null)
			{
				// The row is stored in its field before its cells are initialized, so any cell
				// that reads this field during its own setup sees the row.
				var element = _fdsBudgetInfoTblBudgetInfoTableTrRow3 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				element.Controller = this;
				element.Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow3";
				element.ParentElement = this._fdsBudgetInfoTblBudgetInfoTable;
				element.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The cells are initialized and added in the order 1, 2, 3, and that is their
				// order in the row's Cells collection. Each initializer must run before its Add,
				// because the cell field is null until then.
				InitializeBudgetInfoBudgetInfoTableRow3Cell1Element();
				element.Cells.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell1);
				InitializeBudgetInfoBudgetInfoTableRow3Cell2Element();
				element.Cells.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2);
				InitializeBudgetInfoBudgetInfoTableRow3Cell3Element();
				element.Cells.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell3);
				AddViewElementInstance("BudgetInfoBudgetInfoTableRow3", _fdsBudgetInfoTblBudgetInfoTableTrRow3);
			}
		}
    }
}
