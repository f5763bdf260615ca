/*
 * Builds, on first request, the table row whose first cell holds a label and whose second cell
 * holds a radio-button group, then registers each element with the controller under a key. Each
 * Initialize method creates its element only while its field is null, so repeat calls reuse the
 * first instance. The row initializer must run first: each cell copies the row field into its
 * ParentElement when it is created, so a cell built before the row would keep a null parent. The
 * row's visibility is a delegate that reads the model when invoked, not when the row is built.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Context;
using Fenlalio.CommonLibrary.MvcBase.Navigation;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelElements;
using Fenlalio.CommonLibrary.MvcLib.Tabs;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Visitors;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Security;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Common;
using AlneDex.BusinessItemLibrary.MVC.ViewElements;
using AlneDex.CommonBusiness.Mvc.Common;
using AlneDex.CommonBusiness.Mvc.Security;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Common;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated{
public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
{
		#region IViewElements Fields
		/// <summary>
		/// Each field holds one element of the row's tree and stays null until its Initialize
		/// method runs.
		/// </summary>
		protected MVCViewTableRow _trBudgetOriginIRRow;
		protected MVCViewTableCell _trBudgetOriginIRRowTdCell1;
		protected MVCViewLabel _lblBudgetOriginIRLabel;
		protected MVCViewTableCell _trBudgetOriginIRRowTdCell2;
		protected MVCViewRadioButtonGroup _rdbgBudgetOriginIRCheckValueP2Gen;
		protected MVCViewTableCell _trBudgetOriginIRRowTdCell3;
		#endregion

		#region Initialize Elements


		/// <summary>
		/// The row is assigned before its cells are initialized, so the cells see it as their
		/// parent. The row itself hangs under the budget-origin table.
		/// </summary>
		public virtual void InitializeBudgetOriginIRRowElement()
		{
			if(null == _trBudgetOriginIRRow) {
				_trBudgetOriginIRRow = new MVCViewTableRow() {
					Controller = this,
					Id = "trBudgetOriginIRRow",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// The row shows only when all of these hold: the expense type is
						// CapitalExpense, HasBudgetSettingsDetails is true, IndigenousReserves is
						// visible, and SpecialAllocationsCheck is set to true. Because &&
						// short-circuits, each HasValue test runs before its .Value read. For
						// example, a null ExpenseType yields false without reading
						// ExpenseType.Value.
						return
							((base.Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue) &&
							 ((base.Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.Value) ==
							  (ExpenseTypeEnumDataContract.CapitalExpense)) && (base.Model.HasBudgetSettingsDetails.HasValue) &&
							 (((base.Model.HasBudgetSettingsDetails.Value) == (true)) &&
							  ((base.Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReserves.IsVisible) &&
							   (base.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocationsCheck.HasValue)) &&
							  ((base.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocationsCheck.Value.Value) ==
							   (true))))
							? (bool?) (true)
							: (bool?) (false);
					}),
					ParentElement = _tblBudgetOriginTable,
				};
				// Adding cells in call order fixes their left-to-right order: label cell, radio
				// cell, third cell.
				_trBudgetOriginIRRow.Cells = new MVCViewTableCellCollection();
		
				InitializeBudgetOriginIRRowCell1Element();
				_trBudgetOriginIRRow.Cells.Add(_trBudgetOriginIRRowTdCell1);	
				InitializeBudgetOriginIRRowCell2Element();
				_trBudgetOriginIRRow.Cells.Add(_trBudgetOriginIRRowTdCell2);	
				InitializeBudgetOriginIRRowCell3Element();
				_trBudgetOriginIRRow.Cells.Add(_trBudgetOriginIRRowTdCell3);	
				// The registry key drops the "tr" prefix that the element Id carries.
				base.AddViewElementInstance("BudgetOriginIRRow", _trBudgetOriginIRRow);
			
			}
		}
		
		public virtual void InitializeBudgetOriginIRRowCell1Element()
		{
			if(null == _trBudgetOriginIRRowTdCell1)
			{
				// The label cell spans the full width and is indented 40px.
				_trBudgetOriginIRRowTdCell1 = new MVCViewTableCell() {
					Controller = this,
					Id = "trBudgetOriginIRRow_tdCell1",
					CssClass = "Label",
					Width = new System.Web.UI.WebControls.Unit("100%"),
					PaddingLeft = new System.Web.UI.WebControls.Unit("40px"),
					ParentElement = _trBudgetOriginIRRow,
				};
				
				_trBudgetOriginIRRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				
				InitializeBudgetOriginIRLabelElement();
				_trBudgetOriginIRRowTdCell1.ChildElements.Add(_lblBudgetOriginIRLabel);	
				base.AddViewElementInstance("BudgetOriginIRRowCell1", _trBudgetOriginIRRowTdCell1);
			}
		}
		
		public virtual void InitializeBudgetOriginIRLabelElement()
		{
			if(null == _lblBudgetOriginIRLabel)
			{
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same string.
                var tmpHelpTextWrapper = "Indigenous Reserves - IR".ToWrapper();
				_lblBudgetOriginIRLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblBudgetOriginIRLabel") {
					Controller = this,
					Id = "lblBudgetOriginIRLabel",
					ParentElement = _trBudgetOriginIRRowTdCell1,
					HelpText = tmpHelpTextWrapper,
					Title = tmpHelpTextWrapper,
					Text = tmpHelpTextWrapper,
				};
                // When the text is a format wrapper, each of its values becomes a {Key, Value}
                // pair with an empty key. A value without HasValue becomes an empty string. The
                // list is serialized into the data-sentencevalues attribute.
                if (_lblBudgetOriginIRLabel.Text is StringFormatValueWrapper)
                {
                    var tmpValues = new List<object>();
                    var tmpValueCast = _lblBudgetOriginIRLabel.Text as StringFormatValueWrapper;
                    foreach (var tmpWrapper in tmpValueCast.Values)
                    {
                        tmpValues.Add(new
                        {
                            Key = string.Empty,
                            Value = tmpWrapper.HasValue ? tmpWrapper.Value : string.Empty,
                        });
                    }
                    _lblBudgetOriginIRLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(tmpValues);
                }
				// This inline style left-aligns the label and stretches it across the cell.
				_lblBudgetOriginIRLabel.AddAttributes["style".ToWrapper()] = "text-align:left; width:100%".ToWrapper();
				base.AddViewElementInstance("BudgetOriginIRLabel", _lblBudgetOriginIRLabel);
			}
		}
		
		public virtual void InitializeBudgetOriginIRRowCell2Element()
		{
			if(null == _trBudgetOriginIRRowTdCell2)
			{
				_trBudgetOriginIRRowTdCell2 = new MVCViewTableCell() {
					Controller = this,
					Id = "trBudgetOriginIRRow_tdCell2",
					CssClass = "Field",
					ParentElement = _trBudgetOriginIRRow,
				};
				// The field cell keeps at least 90px for the radio-button group, even though the
				// label cell claims 100% width.
				_trBudgetOriginIRRowTdCell2.AddAttributes["style".ToWrapper()] = "min-width: 90px;".ToWrapper();
				_trBudgetOriginIRRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				
				InitializeBudgetOriginIRCheckValueP2GenElement();
				_trBudgetOriginIRRowTdCell2.ChildElements.Add(_rdbgBudgetOriginIRCheckValueP2Gen);	
				base.AddViewElementInstance("BudgetOriginIRRowCell2", _trBudgetOriginIRRowTdCell2);
			}
		}
		#endregion
}
}
