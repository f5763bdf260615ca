/*
 * Builds, on first request, the view elements for one row of the budget origin table: the row,
 * three cells, and a label placed in the first cell. The row initializer runs each cell
 * initializer, and the first and second cells each run the initializer of their own content. Every
 * initializer stores its element in a field before building children, because the children read
 * that field as their parent. It then registers the element by name through
 * AddViewElementInstance. The row's visibility is a delegate over Model, so it is worked out when
 * read rather than when the row is built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Grid;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {

        /// <summary>
        /// Null until InitializeBudgetOriginCultureRowElement runs, so it doubles as that method's
        /// "already built" flag; the cell initializers read it as their ParentElement.
        /// </summary>
        protected MVCViewTableRow _trBudgetOriginCultureRow;

        protected MVCViewTableCell _trBudgetOriginCultureRowTdCell1;

        protected MVCViewLabel _lblBudgetOriginCultureLabel;

        protected MVCViewTableCell _trBudgetOriginCultureRowTdCell2;

        protected MVCViewTableCell _trBudgetOriginCultureRowTdCell3;

        /// <summary>
        /// Initialize the MVCViewTableRow BudgetOriginCultureRow for the ProcedureEdit controller
        /// </summary>
        public virtual void InitializeBudgetOriginCultureRowElement()
        {
            // The null guard makes repeated calls do nothing, so the row is neither rebuilt nor
            // registered twice.
            if ((this._trBudgetOriginCultureRow == null))
            {
                ProcedureEditControllerGenerated controller = this;
                MVCViewTableRow row = new MVCViewTableRow(null);
                row.Controller = this;
                row.Id = "trBudgetOriginCultureRow";
                // Evaluated on every read, so it tracks later Model changes. All four tests must
                // pass, and each HasValue check short-circuits before its Value is touched.
                // Example: ExpenseType is Suplemento, HasBudgetSettingsDetails is true and
                // CultureCheck is visible, but GeneralPurposeParticipationCheck is false, which
                // gives false and hides the row.
                row.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => (bool)(((this.Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue && object.Equals(this.Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.Value, ExpenseTypeEnumDataContract.Suplemento)) 
                                && (this.Model.HasBudgetSettingsDetails.HasValue && object.Equals(this.Model.HasBudgetSettingsDetails.Value.Value, true)) 
                                && (this.Model.CurrentRequest.Value.SIIFIntegration.Value.CultureCheck.IsVisible 
                                && (this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.HasValue 
                                && object.Equals(this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.Value.Value, true))))));
                // Takes whatever _tblBudgetOriginTable holds at this moment; the link is not
                // refreshed if that field is set later.
                row.ParentElement = this._tblBudgetOriginTable;
                // Must come before the cell initializers below, which copy this field into each
                // cell's ParentElement; moving it after them would leave the cells with a null
                // parent.
                controller._trBudgetOriginCultureRow = row;
                this._trBudgetOriginCultureRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each initializer fills its field and the next line adds that field. If a cell
                // was already built by an earlier direct call, the guard skips creation and the
                // existing cell, with the parent it got then, is added.
                this.InitializeBudgetOriginCultureRowCell1Element();
                this._trBudgetOriginCultureRow.Cells.Add(this._trBudgetOriginCultureRowTdCell1);
                this.InitializeBudgetOriginCultureRowCell2Element();
                this._trBudgetOriginCultureRow.Cells.Add(this._trBudgetOriginCultureRowTdCell2);
                this.InitializeBudgetOriginCultureRowCell3Element();
                this._trBudgetOriginCultureRow.Cells.Add(this._trBudgetOriginCultureRowTdCell3);
                // The registration name drops the "tr" prefix that the Id carries.
                this.AddViewElementInstance("BudgetOriginCultureRow", this._trBudgetOriginCultureRow);
            }
        }

        /// <summary>
        /// Initialize the MVCViewTableCell BudgetOriginCultureRowCell1 for the ProcedureEdit controller
        /// </summary>
        public virtual void InitializeBudgetOriginCultureRowCell1Element()
        {
            // Same guard as the row: a second call leaves the existing cell and its registration
            // untouched.
            if ((this._trBudgetOriginCultureRowTdCell1 == null))
            {
                ProcedureEditControllerGenerated controller = this;
                MVCViewTableCell cell = new MVCViewTableCell(null);
                cell.Controller = this;
                cell.Id = "trBudgetOriginCultureRow_tdCell1";
                cell.CssClass = "Label";
                // Full width with a 40px left inset for the label text.
                cell.Width = new System.Web.UI.WebControls.Unit("100%");
                cell.PaddingLeft = new System.Web.UI.WebControls.Unit("40px");
                cell.ParentElement = this._trBudgetOriginCultureRow;
                // Stored before the label initializer runs, because the label reads this field as
                // its ParentElement.
                controller._trBudgetOriginCultureRowTdCell1 = cell;
                this._trBudgetOriginCultureRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeBudgetOriginCultureLabelElement();
                this._trBudgetOriginCultureRowTdCell1.ChildElements.Add(this._lblBudgetOriginCultureLabel);
                this.AddViewElementInstance("BudgetOriginCultureRowCell1", this._trBudgetOriginCultureRowTdCell1);
            }
        }

        /// <summary>
        /// Initialize the MVCViewLabel BudgetOriginCultureLabel for the ProcedureEdit controller
        /// </summary>
        public virtual void InitializeBudgetOriginCultureLabelElement()
        {
            if ((this._lblBudgetOriginCultureLabel == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper labelText = new StringValueWrapper("Culture - Culture");
                ProcedureEditControllerGenerated controller = this;
                MVCViewLabel label = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblBudgetOriginCultureLabel");
                label.Controller = this;
                label.Id = "lblBudgetOriginCultureLabel";
                label.ParentElement = this._trBudgetOriginCultureRowTdCell1;
                label.HelpText = labelText;
                label.Title = labelText;
                label.Text = labelText;
                controller._lblBudgetOriginCultureLabel = label;
                // The block runs only when the Text wrapper is a StringFormatValueWrapper. It then
                // passes the format values to the page as a JSON attribute.
                if ((this._lblBudgetOriginCultureLabel.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper formatWrapper = (this._lblBudgetOriginCultureLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in formatWrapper.Values)
                    {
                        // Each format value becomes a pair with r always empty and o holding the
                        // value, or empty when HasValue is false. Example: values "A" and one
                        // without a value become [{r:"",o:"A"},{r:"",o:""}].
                        sentenceValues.Add(new
                        {
                            r = String.Empty,
                            o = (value.HasValue ? value.Value : String.Empty)
                        });
                    }
                    this._lblBudgetOriginCultureLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Inline style keeps the label left-aligned across the whole cell width.
                this._lblBudgetOriginCultureLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align:left; width:100%");
                this.AddViewElementInstance("BudgetOriginCultureLabel", this._lblBudgetOriginCultureLabel);
            }
        }

        /// <summary>
        /// Initialize the MVCViewTableCell BudgetOriginCultureRowCell2 for the ProcedureEdit controller
        /// </summary>
        public virtual void InitializeBudgetOriginCultureRowCell2Element()
        {
            // Guarded like the other cells, so only the first call builds and registers the field
            // cell.
            if ((this._trBudgetOriginCultureRowTdCell2 == null))
            {
                ProcedureEditControllerGenerated controller = this;
                MVCViewTableCell cell = new MVCViewTableCell(null);
                cell.Controller = this;
                cell.Id = "trBudgetOriginCultureRow_tdCell2";
                cell.CssClass = "Field";
                cell.ParentElement = this._trBudgetOriginCultureRow;
                controller._trBudgetOriginCultureRowTdCell2 = cell;
                // The minimum width keeps the field cell from collapsing next to the full-width
                // label cell.
                this._trBudgetOriginCultureRowTdCell2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("min-width: 90px;");
                this._trBudgetOriginCultureRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // This fills _rdbgBudgetOriginCultureCheckValueP2Gen, which the next line adds.
                // The field is read after the call, so it picks up an element built here or
                // earlier.
                this.InitializeBudgetOriginCultureCheckValueP2GenElement();
                this._trBudgetOriginCultureRowTdCell2.ChildElements.Add(this._rdbgBudgetOriginCultureCheckValueP2Gen);
                this.AddViewElementInstance("BudgetOriginCultureRowCell2", this._trBudgetOriginCultureRowTdCell2);
            }
        }
    }
}
