/*
 * Builds, on first use, part of the view element tree for the advance payments rows of the
 * financial settings table: the "No" span, the third cell of the advance payments row, and the
 * percentage row with its label cell, field cell and third cell. Each initializer creates its
 * element only while its backing field is null, so calling it again leaves the existing element in
 * place. Container initializers store themselves in their field before calling their children's
 * initializers and then append those children in a fixed order. Visibility is given as delegates
 * over the model's current notice, so the "No" span and the percentage row show for opposite
 * values of AdvancePayments.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Community.Tendering.Controllers;
    using AlneDex.Mvc.Community.Tendering.Models;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Localization;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.Translator;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using AlneDex.Mvc.Community.Tendering.Controllers.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
        
    /// <summary>
    /// Public base partial class for the OpportunityDetailController class
    /// </summary>
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {










        
        /// <summary>
        /// Virtual, so a derived controller can replace how this span is built; the null check
        /// means only the first call creates it.
        /// </summary>
        public virtual void InitializeAdvancePaymentsFieldFalseElement()
        {
            if (this._spnAdvancePaymentsFieldFalse == null)
            {
                var helpAndTitleText = new StringValueWrapper("No");
                this._spnAdvancePaymentsFieldFalse = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnAdvancePaymentsFieldFalse")
                {
                    Controller = this,
                    Id = "spnAdvancePaymentsFieldFalse",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.HasValue &&
                        !this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.Value.Value),
                    ParentElement = _tdAdvancePaymentsFieldCell,
                    HelpText = helpAndTitleText,
                    Title = helpAndTitleText,
                    Text = helpAndTitleText
                };
                // Only a format wrapper carries placeholder values; with the plain wrapper
                // assigned above, no data-sentencevalues attribute is added.
                if (_spnAdvancePaymentsFieldFalse.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValuesObject = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _spnAdvancePaymentsFieldFalse.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatValueWrapper.Values)
                    {
                        // Each placeholder becomes an object with an empty FieldName, and a
                        // missing value becomes an empty string, so the JSON array keeps one entry
                        // per placeholder in order.
                        sentenceValuesObject.Add(new {
                            FieldName = "",
                            FieldValue = value.HasValue ? value.Value : "" });
                    }
                    this._spnAdvancePaymentsFieldFalse.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesObject);
                }
            }
        }
        /// <summary>
        /// Builds an empty cell styled "Validation" with no child elements, parented to whatever
        /// the advance payments row field holds at that time.
        /// </summary>
        public virtual void InitializeAdvancePaymentsRowCell3Element()
        {
            if (this._trAdvancePaymentsRowTdCell3 == null)
            {
                this._trAdvancePaymentsRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trAdvancePaymentsRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trAdvancePaymentsRow
                };
            }
        }        
        public virtual void InitializeAdvancePaymentsPercentageRowElement()
        {
            if (this._trAdvancePaymentsPercentageRow == null)
            {
                this._trAdvancePaymentsPercentageRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trAdvancePaymentsPercentageRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments != null &&
                        this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.Value.Value),
                    ParentElement = _tblFinancialSettingsTable,
                    Cells = new MVCViewTableCellCollection()
                };
                // The row is already stored in its field, so the cell initializers below see it
                // and use it as their ParentElement; calling a child initializer before this point
                // would leave that child's parent null.
                this.InitializeAdvancePaymentsPercentageLabelCellElement();
                // The cells are added as label, field, then third cell, which fixes their column
                // order. A cell created earlier by a direct call is reused and added here.
                this._trAdvancePaymentsPercentageRow.Cells.Add(_tdAdvancePaymentsPercentageLabelCell);
                this.InitializeAdvancePaymentsPercentageFieldCellElement();
                this._trAdvancePaymentsPercentageRow.Cells.Add(_tdAdvancePaymentsPercentageFieldCell);
                this.InitializeAdvancePaymentsPercentageRowCell3Element();
                this._trAdvancePaymentsPercentageRow.Cells.Add(_trAdvancePaymentsPercentageRowTdCell3);
            }
        }
        public virtual void InitializeAdvancePaymentsPercentageLabelCellElement()
        {
            if (this._tdAdvancePaymentsPercentageLabelCell == null)
            {
                this._tdAdvancePaymentsPercentageLabelCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdAdvancePaymentsPercentageLabelCell",
                    CssClass = "Label",
                    ParentElement = _trAdvancePaymentsPercentageRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The label initializer runs after the cell is stored, so the label gets this cell
                // as its parent.
                this.InitializeAdvancePaymentsPercentageLabelElement();
                this._tdAdvancePaymentsPercentageLabelCell.ChildElements.Add(this._lblAdvancePaymentsPercentageLabel);
            }
        }
        /// <summary>
        /// The label text, help text and title share one wrapper instance.
        /// </summary>
        public virtual void InitializeAdvancePaymentsPercentageLabelElement()
        {
            if (this._lblAdvancePaymentsPercentageLabel == null)
            {
                var helpAndTitleText = new StringValueWrapper("% of advance over the total contract value");
                this._lblAdvancePaymentsPercentageLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblAdvancePaymentsPercentageLabel")
                {
                    Controller = this,
                    Id = "lblAdvancePaymentsPercentageLabel",
                    ParentElement = _tdAdvancePaymentsPercentageLabelCell,
                    HelpText = helpAndTitleText,
                    Title = helpAndTitleText,
                    Text = helpAndTitleText,
                    AssociatedElementId = "nbxAdvancePaymentsPercentageField"
                };
                // Same sentence-values step as for the span; it is skipped for the plain string
                // wrapper set above.
                if (_lblAdvancePaymentsPercentageLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValuesObject = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _lblAdvancePaymentsPercentageLabel.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatValueWrapper.Values)
                    {
                        sentenceValuesObject.Add(new {
                            FieldName = "",
                            FieldValue = value.HasValue ? value.Value : "" });
                    }
                    this._lblAdvancePaymentsPercentageLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesObject);
                }
            }
        }
        /// <summary>
        /// The field cell spans four columns, so the percentage row needs fewer cells to fill the
        /// same table width as rows with more cells.
        /// </summary>
        public virtual void InitializeAdvancePaymentsPercentageFieldCellElement()
        {
            if (this._tdAdvancePaymentsPercentageFieldCell == null)
            {
                this._tdAdvancePaymentsPercentageFieldCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdAdvancePaymentsPercentageFieldCell",
                    CssClass = "Field",
                    ParentElement = _trAdvancePaymentsPercentageRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    ColumnSpan = new IntValueWrapper(4)
                };
                // The numeric field is created after this cell is stored, so it can take this cell
                // as its parent before it is added to the cell's children.
                this.InitializeAdvancePaymentsPercentageFieldElement();
                this._tdAdvancePaymentsPercentageFieldCell.ChildElements.Add(this._nbxAdvancePaymentsPercentageField);
                // The span is set to 4 again after the child is added, so the cell ends with a
                // span of 4 whatever the child initializer did to ColumnSpan.
                this._tdAdvancePaymentsPercentageFieldCell.ColumnSpan = new IntValueWrapper(4);
            }
        }
    }
}
