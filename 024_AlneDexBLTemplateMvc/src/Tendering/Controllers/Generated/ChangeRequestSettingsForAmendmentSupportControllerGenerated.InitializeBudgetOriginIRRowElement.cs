/*
 * Builds the view elements of one budget-origin table row on first use and registers each under a
 * name with the controller. InitializeBudgetOriginIRRowElement creates the row, then calls one
 * initializer per cell, and the first two cells call initializers for their own child elements.
 * Each initializer does nothing once its field is set, so repeated calls reuse the same instances.
 * Each element gets this controller, an id and a ParentElement that is read from the field of its
 * container. The row's visibility is a delegate over the model, so it is evaluated each time it is
 * read.
 */
using System;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Contracts;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region Methods


        //Budget origin IR

        //Table row trBudgetOriginIRRow
        public virtual void InitializeBudgetOriginIRRowElement()
        {
            // The null check makes the method idempotent: a second call leaves the existing row,
            // its cells and its registration untouched.
            if ((_trBudgetOriginIRRow == null))
            {
                _trBudgetOriginIRRow = new MVCViewTableRow();
                _trBudgetOriginIRRow.Controller = this;
                _trBudgetOriginIRRow.Id = "trBudgetOriginIRRow";
                // The row is shown only when every condition holds: the expense type is
                // Investment, HasBudgetSettingsDetails is true, IndigenousReserves is visible and
                // SpecialAllocationsCheck holds true. The && operators short-circuit, so each
                // HasValue is tested before its Value is read. For example, with Investment
                // selected but no SpecialAllocationsCheck value, the delegate returns false and
                // the row is hidden.
                _trBudgetOriginIRRow.IsVisible = new DelegateValueWrapper<bool?>(() => { return base.Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.HasValue && object.Equals(base.Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.Value, ExpenseTypeEnumDataContract.Investment) && base.Model.HasBudgetSettingsDetails.HasValue && object.Equals(base.Model.HasBudgetSettingsDetails.Value, true) && base.Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReserves.IsVisible && base.Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocationsCheck.HasValue && object.Equals(base.Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocationsCheck.Value.Value, true); });
                _trBudgetOriginIRRow.ParentElement = _tblBudgetOriginTable;

                // The collection must exist before the cell initializers run, because each cell is
                // added to it right after it is built. Cells are added in the order 1, 2, 3.
                _trBudgetOriginIRRow.Cells = new MVCViewTableCellCollection();
                // _trBudgetOriginIRRow is already assigned at this point, so the cell's
                // ParentElement receives the row rather than null.
                InitializeBudgetOriginIRRowCell1Element();
                _trBudgetOriginIRRow.Cells.Add(_trBudgetOriginIRRowTdCell1);

                InitializeBudgetOriginIRRowCell2Element();
                _trBudgetOriginIRRow.Cells.Add(_trBudgetOriginIRRowTdCell2);

                InitializeBudgetOriginIRRowCell3Element();
                _trBudgetOriginIRRow.Cells.Add(_trBudgetOriginIRRowTdCell3);

                // The row is registered only after all its cells are attached.
                AddViewElementInstance("BudgetOriginIRRow", _trBudgetOriginIRRow);
            }
        }

        public virtual void InitializeBudgetOriginIRRowCell1Element()
        {
            if ((_trBudgetOriginIRRowTdCell1 == null))
            {
                _trBudgetOriginIRRowTdCell1 = new MVCViewTableCell();
                _trBudgetOriginIRRowTdCell1.Controller = this;
                _trBudgetOriginIRRowTdCell1.Id = "trBudgetOriginIRRow_tdCell1";
                _trBudgetOriginIRRowTdCell1.CssClass = "Label";
                // Full width plus a 40px left padding indents the label inside its cell.
                _trBudgetOriginIRRowTdCell1.Width = new Unit("100%");
                _trBudgetOriginIRRowTdCell1.PaddingLeft = new Unit("40px");
                _trBudgetOriginIRRowTdCell1.ParentElement = _trBudgetOriginIRRow;

                _trBudgetOriginIRRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is set before this call, so the label's ParentElement points at
                // this cell.
                InitializeBudgetOriginIRLabelElement();
                _trBudgetOriginIRRowTdCell1.ChildElements.Add(_lblBudgetOriginIRLabel);

                AddViewElementInstance("BudgetOriginIRRowCell1", _trBudgetOriginIRRowTdCell1);
            }
        }

        public virtual void InitializeBudgetOriginIRLabelElement()
        {
            if ((_lblBudgetOriginIRLabel == null))
            {
                // One wrapper instance is shared by the help text, the title and the visible text.
                var labelCommonText = new StringValueWrapper("Indigenous Reserves - IR");
                _lblBudgetOriginIRLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblBudgetOriginIRLabel");
                _lblBudgetOriginIRLabel.Controller = this;
                _lblBudgetOriginIRLabel.Id = "lblBudgetOriginIRLabel";
                _lblBudgetOriginIRLabel.ParentElement = _trBudgetOriginIRRowTdCell1;
                _lblBudgetOriginIRLabel.HelpText = labelCommonText;
                _lblBudgetOriginIRLabel.Title = labelCommonText;
                _lblBudgetOriginIRLabel.Text = labelCommonText;
                // This branch runs only when the text wrapper is a StringFormatValueWrapper. Each
                // format value then becomes an object with an empty key and its string value, or
                // an empty string when it has no value. The list is serialized into the
                // data-sentencevalues attribute.
                if (_lblBudgetOriginIRLabel.Text is StringFormatValueWrapper)
                {
                    var listOfTranslateStrings = new List<object>();
                    var srtFormat = _lblBudgetOriginIRLabel.Text as StringFormatValueWrapper;
                    foreach (var srtFormatValue in srtFormat.Values)
                        listOfTranslateStrings.Add(new { key = string.Empty, value = srtFormatValue.HasValue ? (string)srtFormatValue.Value : string.Empty });

                    _lblBudgetOriginIRLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listOfTranslateStrings);
                }

                // The inline style left-aligns the label and stretches it to the cell's width.
                _lblBudgetOriginIRLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align:left; width:100%");

                AddViewElementInstance("BudgetOriginIRLabel", _lblBudgetOriginIRLabel);
            }
        }

        public virtual void InitializeBudgetOriginIRRowCell2Element()
        {
            if ((_trBudgetOriginIRRowTdCell2 == null))
            {
                _trBudgetOriginIRRowTdCell2 = new MVCViewTableCell();
                _trBudgetOriginIRRowTdCell2.Controller = this;
                _trBudgetOriginIRRowTdCell2.Id = "trBudgetOriginIRRow_tdCell2";
                _trBudgetOriginIRRowTdCell2.CssClass = "Field";
                _trBudgetOriginIRRowTdCell2.ParentElement = _trBudgetOriginIRRow;

                // The inline minimum width of 90px keeps the field cell from collapsing when the
                // label cell takes the remaining width.
                _trBudgetOriginIRRowTdCell2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("min-width: 90px;");
                _trBudgetOriginIRRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child is built first and then added to the cell's collection as its only
                // child element.
                InitializeBudgetOriginIRCheckValueP2GenElement();
                _trBudgetOriginIRRowTdCell2.ChildElements.Add(_rdbgBudgetOriginIRCheckValueP2Gen);

                AddViewElementInstance("BudgetOriginIRRowCell2", _trBudgetOriginIRRowTdCell2);
            }
        }


        #endregion Methods
    }
}
