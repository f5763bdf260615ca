/*
 * Builds the budget-origin "SA" table row of the amendment settings view and its cells, each one
 * once per controller instance. Every Initialize method checks its backing field for null, creates
 * the element with its parent already set, calls the initializers of its children and adds them in
 * display order, then registers the element by name with AddViewElementInstance. A child reads its
 * parent field when it is constructed, so each parent field is assigned before the children are
 * initialized. The row also reads _tblBudgetOriginTable at that moment.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.InputElements;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using System.Collections.Generic;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{

    /// <summary>
    /// Procedure document controller: Settings for Amendment Support
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        public virtual void InitializeBudgetOriginSARowElement()
        {
            // The null check makes later calls do nothing, so the row and its cells are not
            // rebuilt or registered twice.
            if (_trBudgetOriginSARow == null)
            {
                // Because && binds tighter than ?:, the whole && chain in IsVisible is the
                // condition. When ExpenseType is DoubleSIIF, HasBudgetSettingsDetails is true and
                // SpecialAllocations is visible, the result is whether
                // GeneralSystemOfParticipationsCheck is true, or false if that check has no value.
                // In every other case it is false. The lambda reads Model only when it is invoked.
                var _this = this;

                //Row element for View element
                _trBudgetOriginSARow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trBudgetOriginSARow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.HasValue &&
                               object.Equals(Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.Value, ExpenseTypeEnumDataContract.DoubleSIIF) && Model.HasBudgetSettingsDetails.HasValue && object.Equals(Model.HasBudgetSettingsDetails.Value, true)
                               && Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocations.IsVisible && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.HasValue ? object.Equals(Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.Value.Value, true) : false),
                    ParentElement = _tblBudgetOriginTable
                };

                //Table cells
                _trBudgetOriginSARow.Cells = new MVCViewTableCellCollection();

                //Cell element #2 for View element
                InitializeBudgetOriginSARowCell1Element();
                // Each cell initializer sets the field that is added here. The order of the Add
                // calls is the order of the cells in the row.
                _trBudgetOriginSARow.Cells.Add(_trBudgetOriginSARowTdCell1);

                //Cell element #3 for View element
                InitializeBudgetOriginSARowCell2Element();
                _trBudgetOriginSARow.Cells.Add(_trBudgetOriginSARowTdCell2);

                //Cell element #4 for View element
                InitializeBudgetOriginSARowCell3Element();
                _trBudgetOriginSARow.Cells.Add(_trBudgetOriginSARowTdCell3);
                // The row is registered only after all three cells have been added to it.
                AddViewElementInstance("BudgetOriginSARow", _trBudgetOriginSARow);
            }
        }

        public virtual void InitializeBudgetOriginSARowCell1Element()
        {
            if (_trBudgetOriginSARowTdCell1 == null)
            {
                var _this = this;

                //Cell element for View element
                _trBudgetOriginSARowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trBudgetOriginSARow_tdCell1",
                    CssClass = @"Label",
                    Width = new Unit("100%"),
                    PaddingLeft = new Unit("20px"),
                    ParentElement = _trBudgetOriginSARow
                };
                // The collection must exist before the label is added to it below.
                _trBudgetOriginSARowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                //Content element for View element
                InitializeBudgetOriginSALabelElement();
                _trBudgetOriginSARowTdCell1.ChildElements.Add(_lblBudgetOriginSALabel);
                AddViewElementInstance("BudgetOriginSARowCell1", _trBudgetOriginSARowTdCell1);
            }
        }

        public virtual void InitializeBudgetOriginSALabelElement()
        {
            if (_lblBudgetOriginSALabel == null)
            {
                // One wrapper serves as the label's help text, title and text.
                var i18nValue1 = new StringValueWrapper(@"Special Allocations - SA");

                var _this = this;

                //Label element for View element
                _lblBudgetOriginSALabel = new MVCViewLabel(@"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblBudgetOriginSALabel")
                {
                    Controller = this,
                    Id = "lblBudgetOriginSALabel",
                    ParentElement = _trBudgetOriginSARowTdCell1,
                    HelpText = i18nValue1,
                    Title = i18nValue1,
                    Text = i18nValue1
                };
                // This branch runs only when the text wrapper is a StringFormatValueWrapper. For
                // each format value it builds an entry with an empty sentence and that value, or
                // an empty string when the value is missing. The list is then serialized into the
                // data-sentencevalues attribute.
                if (_lblBudgetOriginSALabel.Text is StringFormatValueWrapper)
                {
                    var temp = new List<object>();
                    var item = _lblBudgetOriginSALabel.Text as StringFormatValueWrapper;
                    foreach (var formatItem in item.Values)
                        temp.Add(new
                        {
                            sentence = @"",
                            sentenceValue = formatItem.HasValue ? formatItem.Value : string.Empty
                        });
                    _lblBudgetOriginSALabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(temp);
                }
                // The style is added as an extra attribute, so the label text is left-aligned
                // across the full cell width.
                _lblBudgetOriginSALabel.AddAttributes[new StringValueWrapper(@"style")] = new StringValueWrapper(@"text-align:left; width:100%");
                AddViewElementInstance("BudgetOriginSALabel", _lblBudgetOriginSALabel);
            }
        }

        public virtual void InitializeBudgetOriginSARowCell2Element()
        {
            if (_trBudgetOriginSARowTdCell2 == null)
            {
                var _this = this;

                //Cell element for View element
                _trBudgetOriginSARowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trBudgetOriginSARow_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _trBudgetOriginSARow
                };
                // A minimum width keeps the field cell at 90px or more, next to the label cell
                // that is set to 100%.
                _trBudgetOriginSARowTdCell2.AddAttributes[new StringValueWrapper(@"style")] = new StringValueWrapper(@"min-width: 90px;");
                _trBudgetOriginSARowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                //Content element for View element
                InitializeBudgetOriginSACheckValueP2GenElement();
                // The child that InitializeBudgetOriginSACheckValueP2GenElement just created is
                // the only content of this cell.
                _trBudgetOriginSARowTdCell2.ChildElements.Add(_rdbgBudgetOriginSACheckValueP2Gen);
                // The cell is registered under "BudgetOriginSARowCell2" once its content has been
                // added.
                AddViewElementInstance("BudgetOriginSARowCell2", _trBudgetOriginSARowTdCell2);
            }
        }
    }
}
