/*
 * Builds, on demand, part of an edit view's element tree for a budget info table: the third cell
 * of row 1, then row 2 with its label cell (holding a text label) and its field cell (holding a
 * currency box and a currency span). Each initializer returns at once if its backing field is
 * already set; otherwise it creates the element, stores it in the field and builds and adds its
 * children in order. It then registers the element under a name through AddViewElementInstance. A
 * child reads its parent's field for ParentElement when it is created, so parents must be
 * initialized first; a child built earlier on its own keeps a null parent. Row 2's visibility is
 * read from the model each time it is evaluated, while the currency box's enabled state, value and
 * bounds are captured once at construction.
 */
using System.Collections.Generic;
using System.Security;
using System.Web;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Criteria;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Table;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase.Services;

using Fenlalio.ReferenceData.Mvc;

using Fenlalio.Translator.Services.Contracts;
using AlneDex.Archive.Client.Services;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewElements;

using AlneDex.Mvc.Marketplace.App.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	#pragma warning disable 1591
	
	public abstract partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
    {
		public virtual void InitializeBudgetInfoBudgetInfoTableRow1Cell3Element()
		{
			// The null check makes the call repeatable: later calls neither rebuild the cell nor
			// register it again.
			if (_fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell3 == null)
			{
				var budgetInfoBudgetInfoTableRow1Cell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow1_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow1
				};
				_fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell3 = budgetInfoBudgetInfoTableRow1Cell3;
				
				this.AddViewElementInstance("BudgetInfoBudgetInfoTableRow1Cell3", _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell3);
			}
		}
		public virtual void InitializeBudgetInfoBudgetInfoTableRow2Element()
		{
			if (_fdsBudgetInfoTblBudgetInfoTableTrRow2 == null)
			{
				// Visibility is a delegate, so it follows the model's
				// BudgetMinimaQuantia.IsVisible whenever the row is rendered, not its value at
				// build time.
				var budgetInfoBudgetInfoTableRow2 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow2",
					IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.IsVisible),
					ParentElement = _fdsBudgetInfoTblBudgetInfoTable
				};
				// The field is set before the cells are built because each cell initializer reads
				// it as its ParentElement; assigning it afterwards would leave the cells with a
				// null parent.
				_fdsBudgetInfoTblBudgetInfoTableTrRow2 = budgetInfoBudgetInfoTableRow2;
				_fdsBudgetInfoTblBudgetInfoTableTrRow2.Cells = new MVCViewTableCellCollection();
				
				// The call order fixes the column order: label cell, field cell, then the third
				// cell. If a cell was initialized earlier, its existing instance is added as it
				// is.
				InitializeBudgetInfoBudgetInfoTableRow2Cell1Element();
				_fdsBudgetInfoTblBudgetInfoTableTrRow2.Cells.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell1);
				InitializeBudgetInfoBudgetInfoTableRow2Cell2Element();
				_fdsBudgetInfoTblBudgetInfoTableTrRow2.Cells.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2);
				InitializeBudgetInfoBudgetInfoTableRow2Cell3Element();
				_fdsBudgetInfoTblBudgetInfoTableTrRow2.Cells.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell3);
				
				this.AddViewElementInstance("BudgetInfoBudgetInfoTableRow2", _fdsBudgetInfoTblBudgetInfoTableTrRow2);
			}
		}
		public virtual void InitializeBudgetInfoBudgetInfoTableRow2Cell1Element()
		{
			if (_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell1 == null)
			{
				var budgetInfoBudgetInfoTableRow2Cell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow2_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow2
				};
				_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell1 = budgetInfoBudgetInfoTableRow2Cell1;
				// The collection must exist before the label is added below.
				_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeBudgetMinimaQuantiaLabelElement();
				_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell1.ChildElements.Add(_lblBudgetMinimaQuantiaLabel);
				
				this.AddViewElementInstance("BudgetInfoBudgetInfoTableRow2Cell1", _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell1);
			}
		}
		public virtual void InitializeBudgetMinimaQuantiaLabelElement()
		{
			if (_lblBudgetMinimaQuantiaLabel == null)
			{
				// One wrapper serves as help text, title and visible text, so all three show the
				// same literal.
				var budgetMinimaQuantiaLabelHelpValues = new StringValueWrapper("Mínima Cuantía contract limit: ");
				
				var budgetMinimaQuantiaLabel = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEdit.lblBudgetMinimaQuantiaLabel")
				{
					Controller = this,
					Id = "lblBudgetMinimaQuantiaLabel",
					ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell1,
					HelpText = budgetMinimaQuantiaLabelHelpValues,
					Title = budgetMinimaQuantiaLabelHelpValues,
					Text = budgetMinimaQuantiaLabelHelpValues
				};
				_lblBudgetMinimaQuantiaLabel = budgetMinimaQuantiaLabel;
				
				// Only when the text is a format wrapper does it get this attribute. Each format
				// value becomes an object with an empty ResourceKey and its text, or an empty
				// string when it has no value. For example, values "A" and an empty value give
				// [{ResourceKey:"",Text:"A"},{ResourceKey:"",Text:""}], serialized into
				// data-sentencevalues.
				if (_lblBudgetMinimaQuantiaLabel.Text is StringFormatValueWrapper)
				{
					var valueList = new List<object>();
					
					var format = _lblBudgetMinimaQuantiaLabel.Text as StringFormatValueWrapper;
					foreach (var value in format.Values)
						valueList.Add(new { ResourceKey = string.Empty, Text = value.HasValue ? value.Value : string.Empty });
					
					_lblBudgetMinimaQuantiaLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
				}
				
				this.AddViewElementInstance("BudgetMinimaQuantiaLabel", _lblBudgetMinimaQuantiaLabel);
			}
		}
		public virtual void InitializeBudgetInfoBudgetInfoTableRow2Cell2Element()
		{
			if (_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2 == null)
			{
				var budgetInfoBudgetInfoTableRow2Cell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow2_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow2
				};
				_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2 = budgetInfoBudgetInfoTableRow2Cell2;
				_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The currency box is added before the currency span, so the span follows the box
				// within the field cell.
				InitializeBudgetMinimaQuantiaElement();
				_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2.ChildElements.Add(_cbxBudgetMinimaQuantia);
				
				InitializeBudgetMinimaQuantiaCurrencyElement();
				_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2.ChildElements.Add(_spnBudgetMinimaQuantiaCurrency);
				
				this.AddViewElementInstance("BudgetInfoBudgetInfoTableRow2Cell2", _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2);
			}
		}
		public virtual void InitializeBudgetMinimaQuantiaElement()
		{
			if (_cbxBudgetMinimaQuantia == null)
			{
				var budgetMinimaQuantiaTitleValues = new StringValueWrapper("");
				
				// ValueNode re-reads the model node through a lambda, whereas Value below is
				// assigned once. IsEnabled is computed once. It is true only when the plan's
				// BudgetMenorQuantia node is enabled and the user context is not in administrator
				// mode. Equals(..., true) treats a null mode as not administrator.
				var budgetMinimaQuantia = new MvcViewCurrencyBox("BusinessLine.App.AnnualPurchasingPlanEdit.cbxBudgetMinimaQuantia")
				{
					Controller = this,
					Id = "cbxBudgetMinimaQuantia",
					Name = "cbxBudgetMinimaQuantia",
					ValueNode = () => this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia,
					CssClass = "AlignRight Width190",
					IsEnabled = this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia.IsEnabled && !Equals(UserContext.CurrentUserContext.InAnAdministratorMode, true),
					ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2,
					HelpText = budgetMinimaQuantiaTitleValues,
					Title = budgetMinimaQuantiaTitleValues
				};
				_cbxBudgetMinimaQuantia = budgetMinimaQuantia;
				_cbxBudgetMinimaQuantia.Value = this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia;
				// A bound is copied only when the node exists and that bound has a value;
				// otherwise the box keeps its own default.
				if (this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia != null && this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.MinValue != null && this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.MinValue.HasValue)
					_cbxBudgetMinimaQuantia.MinValue = this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.MinValue;
				if (this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia != null && this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.MaxValue != null && this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.MaxValue.HasValue)
					_cbxBudgetMinimaQuantia.MaxValue = this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.MaxValue;
				// Decimal places come from the plan. Setting FixedDecimalDigits to true keeps that
				// count fixed.
				_cbxBudgetMinimaQuantia.DecimalDigits = this.Model.CurrentAnnualPurchasingPlan.Value.DecimalPlaces;
				_cbxBudgetMinimaQuantia.FixedDecimalDigits = new BooleanValueWrapper(true);
				// When the node is enabled, it gets a NodeId named like the control's Name, tying
				// the model node to this box; a disabled node keeps whatever NodeId it had.
				if (this.Model.CurrentAnnualPurchasingPlan.HasValue && this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia != null && this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.IsEnabled)
				{
					var ctlId = new MVCViewElementNodeIdentifier(this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia);
					ctlId.Name = "cbxBudgetMinimaQuantia";
					this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.NodeId = ctlId;
				}
				
				// The box is registered only after its value, bounds and digits are set.
				this.AddViewElementInstance("BudgetMinimaQuantia", _cbxBudgetMinimaQuantia);
			}
		}
    }
    
    #pragma warning restore 1591
}
