/*
 * Lazily builds the budget-info table of the supplier plan edit view as a tree of view elements:
 * the table, its rows, the first row's cells, and the label and currency box inside those cells.
 * Each Initialize method creates its element only while its backing field is null. It sets
 * Controller and ParentElement, then calls the child initializers and adds the fields they fill to
 * its own child collection. A parent field is assigned before its children are built, because each
 * child reads that field as its ParentElement. Row 0's visibility and the currency box's value
 * come from the BudgetGlobalValue node of Model.CurrentAnnualPurchasingPlan.Value.
 */
using System;
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated
	{
		public virtual void InitializeBudgetInfoBudgetInfoTableElement()
		{
			// The null check makes a repeated call a no-op, so the table keeps its existing rows
			// instead of gaining a second copy of each.
			if(this._fdsBudgetInfoTblBudgetInfoTable == null)
			{
				this._fdsBudgetInfoTblBudgetInfoTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(){
						Controller = this,
						Id = "fdsBudgetInfo_tblBudgetInfoTable",
		                CssClass = "Form",
						ParentElement = this._fdsBudgetInfo,
					};
				
				// The collection must exist before the Add calls below. The rows' ParentElement
				// reads the table field that has just been assigned.
				this._fdsBudgetInfoTblBudgetInfoTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				// Each initializer runs before its Add because the Add reads the field the
				// initializer fills. If a row was already built by an earlier direct call, that
				// existing instance is the one added. The call order fixes the row order 0, 1, 2.
				InitializeBudgetInfoBudgetInfoTableRow0Element();
				this._fdsBudgetInfoTblBudgetInfoTable.ChildElements.Add(this._fdsBudgetInfoTblBudgetInfoTableTrRow0);
				InitializeBudgetInfoBudgetInfoTableRow1Element();
				this._fdsBudgetInfoTblBudgetInfoTable.ChildElements.Add(this._fdsBudgetInfoTblBudgetInfoTableTrRow1);
				InitializeBudgetInfoBudgetInfoTableRow2Element();
				this._fdsBudgetInfoTblBudgetInfoTable.ChildElements.Add(this._fdsBudgetInfoTblBudgetInfoTableTrRow2);
			}
		}

		public virtual void InitializeBudgetInfoBudgetInfoTableRow0Element()
		{
			if(this._fdsBudgetInfoTblBudgetInfoTableTrRow0 == null)
			{
				// IsVisible wraps a delegate, so visibility is read from
				// BudgetGlobalValue.IsVisible each time it is evaluated, not fixed here. The
				// delegate dereferences CurrentAnnualPurchasingPlan.Value, so a plan must be
				// present at that point.
				this._fdsBudgetInfoTblBudgetInfoTableTrRow0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(){
						Controller = this,
						Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow0",
		                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() { return this.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.IsVisible; }) ,
						ParentElement = this._fdsBudgetInfoTblBudgetInfoTable,
					};
				
				this._fdsBudgetInfoTblBudgetInfoTableTrRow0.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				// The cells are added in order 1, 2, 3, which sets the column order: label, then
				// field, then the third cell.
				InitializeBudgetInfoBudgetInfoTableRow0Cell1Element();
				this._fdsBudgetInfoTblBudgetInfoTableTrRow0.Cells.Add(this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell1);
				InitializeBudgetInfoBudgetInfoTableRow0Cell2Element();
				this._fdsBudgetInfoTblBudgetInfoTableTrRow0.Cells.Add(this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2);
				InitializeBudgetInfoBudgetInfoTableRow0Cell3Element();
				this._fdsBudgetInfoTblBudgetInfoTableTrRow0.Cells.Add(this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell3);
			}
		}

		public virtual void InitializeBudgetInfoBudgetInfoTableRow0Cell1Element()
		{
			if(this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell1 == null)
			{
				this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){
						Controller = this,
						Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow0_tdCell1",
		                CssClass = "Label",
						ParentElement = this._fdsBudgetInfoTblBudgetInfoTableTrRow0,
					};
				
				this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				InitializeBudgetGlobalValueLabelElement();
				this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell1.ChildElements.Add(this._lblBudgetGlobalValueLabel);
			}
		}

		public virtual void InitializeBudgetGlobalValueLabelElement()
		{
			if(this._lblBudgetGlobalValueLabel == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				var BudgetGlobalValueLabelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Global value:");
				this._lblBudgetGlobalValueLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEditSupplier.lblBudgetGlobalValueLabel"){
						Controller = this,
						Id = "lblBudgetGlobalValueLabel",
						ParentElement = this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell1,
		                HelpText = BudgetGlobalValueLabelText,
		                Title = BudgetGlobalValueLabelText,
						Text = BudgetGlobalValueLabelText,
					};
				
				// This block runs only when Text is a StringFormatValueWrapper. It then turns each
				// format value into a Separator/Value pair and writes the list as JSON into
				// data-sentencevalues. For example, values "a" and an empty one give
				// [{Separator:"",Value:"a"},{Separator:"",Value:""}].
				if (this._lblBudgetGlobalValueLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
		        {
		            var elements = new List<Object>();

		            var sentence = this._lblBudgetGlobalValueLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
		            foreach (var item in sentence.Values)
		            {                
		                elements.Add(new { Separator = string.Empty, Value = (item.HasValue ? item.Value : string.Empty) });
		            }
				    
		            this._lblBudgetGlobalValueLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(elements);
		        }
			}
		}

		public virtual void InitializeBudgetInfoBudgetInfoTableRow0Cell2Element()
		{
			if(this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2 == null)
			{
				this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){
						Controller = this,
						Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow0_tdCell2",
		                CssClass = "Field",
						ParentElement = this._fdsBudgetInfoTblBudgetInfoTableTrRow0,
					};
				
				this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				InitializeBudgetGlobalValueElement();
				this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2.ChildElements.Add(this._cbxBudgetGlobalValue);
				// The currency span is added after the box, so it follows the amount inside the
				// same field cell.
				InitializeBudgetGlobalValueCurrencyElement();
				this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2.ChildElements.Add(this._spnBudgetGlobalValueCurrency);
			}
		}

		public virtual void InitializeBudgetGlobalValueElement()
		{
			if(this._cbxBudgetGlobalValue == null)
			{
				// The empty wrapper is shared by HelpText and Title of the box.
				var BudgetGlobalValueHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// ValueNode is a delegate that re-reads the model node whenever it is called.
				// Value, set just below, is assigned once from the same node when the box is
				// created. The box is created disabled, whatever the node's IsEnabled says.
				this._cbxBudgetGlobalValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.App.AnnualPurchasingPlanEditSupplier.cbxBudgetGlobalValue"){
						Controller = this,
						Id = "cbxBudgetGlobalValue",
						Name = "cbxBudgetGlobalValue",
		                ValueNode = delegate() { return this.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue; } ,
						CssClass = "AlignRight Width190",
		                IsEnabled = false,
						ParentElement = this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2,
		                HelpText = BudgetGlobalValueHelpText,
		                Title = BudgetGlobalValueHelpText,
					};
				
				this._cbxBudgetGlobalValue.Value = this.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue;
				// A bound is copied only when the node exists and the bound has a value. Otherwise
				// the box's MinValue or MaxValue is left as it was.
				if (this.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue != null && this.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.MinValue != null && this.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.MinValue.HasValue)
				{
					this._cbxBudgetGlobalValue.MinValue = this.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.MinValue;
				}
				if (this.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue != null && this.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.MaxValue != null && this.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.MaxValue.HasValue)
				{
					this._cbxBudgetGlobalValue.MaxValue = this.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.MaxValue;
				}
				// The digit count comes from the plan's DecimalPlaces, and FixedDecimalDigits set
				// to true asks the box to keep that count of digits.
				this._cbxBudgetGlobalValue.DecimalDigits = this.Model.CurrentAnnualPurchasingPlan.Value.DecimalPlaces;
				this._cbxBudgetGlobalValue.FixedDecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
				// A NodeId named "cbxBudgetGlobalValue" is attached to the model node only when
				// the plan is present and the node is enabled. This links the node to the box's
				// name; disabled nodes get no identifier here.
				if(this.Model.CurrentAnnualPurchasingPlan.HasValue && this.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue != null && this.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.IsEnabled)
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier BudgetGlobalValueNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue);
					BudgetGlobalValueNodeId.Name = "cbxBudgetGlobalValue";
					this.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.NodeId = BudgetGlobalValueNodeId;
				}
			}
		}
	}
}
