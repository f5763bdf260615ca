/*
 * Lazily builds part of a view's element tree for a budget-info table: a currency span that
 * belongs to the second cell of row 0, a validation cell in row 0, and row 1 with its label,
 * currency box and currency span. Each Initialize method creates its element only while the
 * backing field is null, so later calls do nothing. A parent initializer assigns its own field
 * first, then calls each child initializer and adds the child's field to a new collection, so each
 * child can read that field as its ParentElement. Visibility rules are lambdas over the Model, so
 * they read model state when they are evaluated, not when the element is built.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

/// <summary>
/// Business Line Controller for AnnualPurchasingPlanEditSupplier View
/// </summary>
    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditSupplierModel>
    {
        


                // From Table: fdsBudgetInfo.tblBudgetInfoTable
        protected MVCViewTable _fdsBudgetInfoTblBudgetInfoTable;
        
        

                // From Row : fdsBudgetInfo.tblBudgetInfoTable.trRow0
        protected MVCViewTableRow _fdsBudgetInfoTblBudgetInfoTableTrRow0;
        


                // From Cell: fdsBudgetInfo.tblBudgetInfoTable.trRow0.tdCell2
        protected MVCViewTableCell _fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2;
        


                // From Span: spnBudgetGlobalValueCurrency
        protected MVCViewSpan _spnBudgetGlobalValueCurrency;
        
        


                // From Cell: fdsBudgetInfo.tblBudgetInfoTable.trRow0.tdCell3
        protected MVCViewTableCell _fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell3;
        
        

                // From Row : fdsBudgetInfo.tblBudgetInfoTable.trRow1
        protected MVCViewTableRow _fdsBudgetInfoTblBudgetInfoTableTrRow1;
        


                // From Cell: fdsBudgetInfo.tblBudgetInfoTable.trRow1.tdCell1
        protected MVCViewTableCell _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1;
        




                // From Label: lblBudgetMenorQuantiaLabel
        protected MVCViewLabel _lblBudgetMenorQuantiaLabel;
        


                // From Cell: fdsBudgetInfo.tblBudgetInfoTable.trRow1.tdCell2
        protected MVCViewTableCell _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2;
        

                // From CurrencyBox: cbxBudgetMenorQuantia
        protected MvcViewCurrencyBox _cbxBudgetMenorQuantia;
        

                // From Span: spnBudgetMenorQuantiaCurrency
        protected MVCViewSpan _spnBudgetMenorQuantiaCurrency;
        

                // From Cell: fdsBudgetInfo.tblBudgetInfoTable.trRow1.tdCell3
        protected MVCViewTableCell _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell3;
        
        
        /// <summary>
        /// Builds the span that shows the currency next to the global budget value, placed under
        /// row 0's second cell.
        /// </summary>
        public virtual void InitializeBudgetGlobalValueCurrencyElement()
        {
            // The null guard makes repeated calls harmless: the span, its text and its attributes
            // are set only once per controller instance.
            if (this._spnBudgetGlobalValueCurrency == null)
            {
                // ParentElement is read from the row 0 cell field at this moment, so that cell
                // should be initialized first or the span gets a null parent. The IsVisible lambda
                // is false when BudgetGlobalValue is null and also when it is non-null but
                // HasValue is false.
                this._spnBudgetGlobalValueCurrency = new MVCViewSpan(null)
                {
                    Controller = this, 
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>
                    ((this.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue != null) && this.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.HasValue)), 
                    Id = "spnBudgetGlobalValueCurrency", 
                    ParentElement = this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2
                };

                // Define value
                this._spnBudgetGlobalValueCurrency.Text = new StringBuilderValueWrapper
                {
                        Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                        {
                            new StringValueWrapper(" "),
                            this.Model.CurrentAnnualPurchasingPlan.Value.CurrencyCode,
                        })
                };

                // The sentence-values attribute is written only when Text is a
                // StringFormatValueWrapper. Otherwise the span keeps no data-sentencevalues
                // attribute.
                List<object> parameters;
                if (this._spnBudgetGlobalValueCurrency.Text is StringFormatValueWrapper)
                {
                   parameters = new List<object>();
                   var stringFormatValueWrapper = this._spnBudgetGlobalValueCurrency.Text as StringFormatValueWrapper;
                   foreach (var value in stringFormatValueWrapper.Values)
                   {
                       // Missing values become empty strings, so the list keeps one entry per
                       // value. For example, values "X" and a missing one give two entries whose
                       // Param values are "X" and "".
                       parameters.Add(new { Sentence = string.Empty, Param = value.HasValue ? value.Value : string.Empty });
                   }

                   // The list is serialized into an HTML attribute, where it sits alongside the
                   // rendered text.
                   this._spnBudgetGlobalValueCurrency.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameters);
                }
            }
        }

        /// <summary>
        /// Creates row 0's third cell with the Validation CSS class. Its parent is whatever the row
        /// 0 field holds when this runs.
        /// </summary>
        public virtual void InitializeBudgetInfoBudgetInfoTableRow0Cell3Element()
        {
            if (this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell3 == null)
            {
                this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell3 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow0_tdCell3", 
                    CssClass = "Validation", 
                    ParentElement = this._fdsBudgetInfoTblBudgetInfoTableTrRow0
                };
            }
        }
        /// <summary>
        /// Builds row 1 and its three cells in order, and that order is the order of the cells in
        /// the row.
        /// </summary>
        public virtual void InitializeBudgetInfoBudgetInfoTableRow1Element()
        {
            if (this._fdsBudgetInfoTblBudgetInfoTableTrRow1 == null)
            {
                // Row 1 is shown only while the model's BudgetMenorQuantia reports IsVisible. The
                // lambda re-reads this each time the visibility is evaluated.
                this._fdsBudgetInfoTblBudgetInfoTableTrRow1 = new MVCViewTableRow(null) {
                    Controller = this, 
                    Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow1", 
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>
((this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia.IsVisible))), 
                    ParentElement = this._fdsBudgetInfoTblBudgetInfoTable
                };
                // The cell collection is created only here. Each cell is therefore added once,
                // when the row itself is first built.
                this._fdsBudgetInfoTblBudgetInfoTableTrRow1.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned above, so each cell initializer sets a
                // non-null ParentElement. A cell initialized earlier on its own is skipped here
                // and keeps the parent it read at that time.
                this.InitializeBudgetInfoBudgetInfoTableRow1Cell1Element();
                this._fdsBudgetInfoTblBudgetInfoTableTrRow1.Cells.Add(this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1);
                this.InitializeBudgetInfoBudgetInfoTableRow1Cell2Element();
                this._fdsBudgetInfoTblBudgetInfoTableTrRow1.Cells.Add(this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2);
                this.InitializeBudgetInfoBudgetInfoTableRow1Cell3Element();
                this._fdsBudgetInfoTblBudgetInfoTableTrRow1.Cells.Add(this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell3);
            }
        }
        
        /// <summary>
        /// Creates the Label-class cell and puts the Menor Cuantía label inside it as its only
        /// child.
        /// </summary>
        public virtual void InitializeBudgetInfoBudgetInfoTableRow1Cell1Element()
        {
            if (this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1 == null)
            {
                this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow1_tdCell1", 
                    CssClass = "Label", 
                    ParentElement = this._fdsBudgetInfoTblBudgetInfoTableTrRow1
                };
                this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This runs after the cell field is assigned, so the label's ParentElement points
                // at this cell.
                this.InitializeBudgetMenorQuantiaLabelElement();
                this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1.ChildElements.Add(this._lblBudgetMenorQuantiaLabel);
            }
        }


        /// <summary>
        /// Builds the caption label for the Menor Cuantía limit.
        /// </summary>
        public virtual void InitializeBudgetMenorQuantiaLabelElement()
        {
   
            if (this._lblBudgetMenorQuantiaLabel == null)
            {
                // A single wrapper instance backs HelpText, Title and Text, so all three show the
                // same string.
                var helpText = new StringValueWrapper("Menor Cuantía contract limit: ");

                this._lblBudgetMenorQuantiaLabel = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEditSupplier.lblBudgetMenorQuantiaLabel")
                {
                    Controller = this,
                    Id = "lblBudgetMenorQuantiaLabel",
                    ParentElement = this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                };

                List<object> parameters;
                // The same sentence-values serialization as for the global currency span runs
                // here, but only when the label's Text is a StringFormatValueWrapper.
                if (this._lblBudgetMenorQuantiaLabel.Text is StringFormatValueWrapper)
                {
                    parameters = new List<object>();
                    var stringFormatValueWrapper = this._lblBudgetMenorQuantiaLabel.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatValueWrapper.Values)
                    {
                        // Each value adds one entry with an empty Sentence, and a missing value
                        // turns into an empty Param.
                        parameters.Add(new { Sentence = string.Empty, Param = value.HasValue ? value.Value : string.Empty });
                    }
                    this._lblBudgetMenorQuantiaLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameters);
                }
            }
        }
        /// <summary>
        /// Creates the Field-class cell holding the currency input followed by its currency span.
        /// The order in which they are added is their order in ChildElements.
        /// </summary>
        public virtual void InitializeBudgetInfoBudgetInfoTableRow1Cell2Element()
        {
            if (this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2 == null)
            {
                this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow1_tdCell2", 
                    CssClass = "Field", 
                    ParentElement = this._fdsBudgetInfoTblBudgetInfoTableTrRow1
                };
                this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The currency box is initialized before it is added, because Add takes whatever
                // the field holds at that point.
                this.InitializeBudgetMenorQuantiaElement();
                this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2.ChildElements.Add(this._cbxBudgetMenorQuantia);
                this.InitializeBudgetMenorQuantiaCurrencyElement();
                this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2.ChildElements.Add(this._spnBudgetMenorQuantiaCurrency);
            }
        }
    }
}
