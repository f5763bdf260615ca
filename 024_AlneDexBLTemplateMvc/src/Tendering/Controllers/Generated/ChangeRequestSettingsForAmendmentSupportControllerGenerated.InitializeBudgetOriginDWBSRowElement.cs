/*
 * Builds, on first use, the view element tree for one table row in the budget-origin table: the
 * row, its first cell holding a label, and its second cell holding a further child element. Each
 * initializer runs only while its backing field is null, so calling it again reuses the existing
 * instance and does not register it twice. A parent is always created and assigned to its field
 * before its children are initialized, because each child reads that field to set its
 * ParentElement. Each element is registered under its name only after its children have been
 * added.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Usings

    using System.Collections.Generic;
    using System.Security.Claims;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;

    using AlneDex.Archive.Client;
    using AlneDex.BLTemplate.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Tendering;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.CommonBusiness.Mvc.Generated;
    using AlneDex.CommonBusiness.Services.Contracts.Organization;
    using AlneDex.DataSheetManager;
    using AlneDex.DataSheetManager.Models;
    using AlneDex.DataSheetManager.Services;
    using AlneDex.DataSheetManager.Services.Contracts;
    using AlneDex.Mvc;
    using AlneDex.Mvc.Community.Helpers;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
    using AlneDex.Mvc.Marketplace.Marketplace.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ProcurementProcedureDocuments;
    using AlneDex.ProcurementProcedureDocuments.Services.Contracts;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Generated;
    using AlneDex.ReferenceData.Mvc.Client;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Marketplace;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
    using AlneDex.Services.Marketplace.Contracts.Marketplace;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    using Fenlalio.BI;
    using Fenlalio.BI.MvcLib;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Authentication;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.ReferenceData.Mvc;

    #endregion

    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Element: BudgetOriginDWBSRow [TR]

        /// <summary>
        /// Creates the row, attaches it to the budget-origin table, fills three cells in order and
        /// registers the row as "BudgetOriginDWBSRow".
        /// </summary>
        public virtual void InitializeBudgetOriginDWBSRowElement()
        {
            if (_trBudgetOriginDWBSRow == null)
            {
                // Visibility is a lambda over the model, read when it is invoked rather than at
                // construction. The ternary binds looser than the && chain, so the row shows only
                // when the expense type is CURRENT_INVESTMENT, HasBudgetSettingsDetails is true,
                // the DrinkingWaterAndBasicSanitation element is visible,
                // GeneralSystemOfParticipationsCheck has a value, and that inner value equals
                // true. If any earlier test fails, the result is false.
                _trBudgetOriginDWBSRow = new MVCViewTableRow(null) { Controller = this, Id = "trBudgetOriginDWBSRow", IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.HasValue && Equals(Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.Value, ExpenseTypeEnumDataContract.CURRENT_INVESTMENT) && Model.HasBudgetSettingsDetails.HasValue && Equals(Model.HasBudgetSettingsDetails.Value, true) && Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.IsVisible && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.HasValue ? Equals(Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.Value.Value, true) : false) };
                // _tblBudgetOriginTable is read as it stands, so the table should be initialized
                // before this row or the link is null.
                _trBudgetOriginDWBSRow.ParentElement = _tblBudgetOriginTable;
                _trBudgetOriginDWBSRow.Cells = new MVCViewTableCellCollection();
                // The row field is already set here, which lets the cell take it as its parent.
                // Cell order in the collection follows these Add calls: 1, 2, 3.
                InitializeBudgetOriginDWBSRowCell1Element();
                _trBudgetOriginDWBSRow.Cells.Add(_trBudgetOriginDWBSRowTdCell1);
                InitializeBudgetOriginDWBSRowCell2Element();
                _trBudgetOriginDWBSRow.Cells.Add(_trBudgetOriginDWBSRowTdCell2);
                InitializeBudgetOriginDWBSRowCell3Element();
                _trBudgetOriginDWBSRow.Cells.Add(_trBudgetOriginDWBSRowTdCell3);

                AddViewElementInstance("BudgetOriginDWBSRow", _trBudgetOriginDWBSRow);
            }
        }


        #endregion

        #region Sub-Element: BudgetOriginDWBSRowCell1  {STANDARD}

        /// <summary>
        /// If this is called before the row exists, the cell keeps a null ParentElement, and the
        /// null guard stops a later row initialization from fixing it.
        /// </summary>
        public virtual void InitializeBudgetOriginDWBSRowCell1Element()
        {
            if (_trBudgetOriginDWBSRowTdCell1 == null)
            {
                // A width of 100% and 20px left padding make this label cell take the remaining
                // row width with an indent.
                _trBudgetOriginDWBSRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "trBudgetOriginDWBSRow_tdCell1", CssClass = "Label", Width = new Unit("100%"), PaddingLeft = new Unit("20px"), ParentElement = _trBudgetOriginDWBSRow };
                _trBudgetOriginDWBSRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBudgetOriginDWBSLabelElement();
                _trBudgetOriginDWBSRowTdCell1.ChildElements.Add(_lblBudgetOriginDWBSLabel);

                AddViewElementInstance("BudgetOriginDWBSRowCell1", _trBudgetOriginDWBSRowTdCell1);
            }
        }

        #endregion
        #region Sub-Element: BudgetOriginDWBSLabel [LABEL]

        /// <summary>
        /// Builds the label shown in the first cell, with one wrapper serving as its text, title
        /// and help text.
        /// </summary>
        public virtual void InitializeBudgetOriginDWBSLabelElement()
        {
            if (_lblBudgetOriginDWBSLabel == null)
            {
                // The same wrapper instance is shared by HelpText, Title and Text.
                var hintValue = new StringValueWrapper("Drinking Water and Basic Sanitation - DWBS");

                // The string passed to the constructor appears to be a resource key, while
                // hintValue supplies the literal text.
                _lblBudgetOriginDWBSLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblBudgetOriginDWBSLabel") { Controller = this, Id = "lblBudgetOriginDWBSLabel", ParentElement = _trBudgetOriginDWBSRowTdCell1, HelpText = hintValue, Title = hintValue, Text = hintValue };
                // This branch runs only when Text is a StringFormatValueWrapper. It then
                // serializes each format value into a data-sentencevalues HTML attribute.
                if (_lblBudgetOriginDWBSLabel.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var text = _lblBudgetOriginDWBSLabel.Text as StringFormatValueWrapper;
                    foreach (var val in text.Values)
                    {
                        // Each entry gets an empty key. A value without HasValue becomes an empty
                        // string, so for values [a, none] the list is [{key:"", value:a}, {key:"",
                        // value:""}].
                        values.Add(new {key=string.Empty, value = val.HasValue ? val.Value : string.Empty});
                    }

                    ((MVCViewElement)_lblBudgetOriginDWBSLabel).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

                // Inline style keeps the label left-aligned across the full cell, matching the
                // cell's 100% width.
                _lblBudgetOriginDWBSLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align:left; width:100%");

                AddViewElementInstance("BudgetOriginDWBSLabel", _lblBudgetOriginDWBSLabel);
            }
        }

        #endregion
        #region Sub-Element: BudgetOriginDWBSRowCell2  {STANDARD}

        /// <summary>
        /// Second cell, marked "Field", holds one child element that is added after its initializer
        /// runs, and is registered as "BudgetOriginDWBSRowCell2".
        /// </summary>
        public virtual void InitializeBudgetOriginDWBSRowCell2Element()
        {
            if (_trBudgetOriginDWBSRowTdCell2 == null)
            {
                _trBudgetOriginDWBSRowTdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "trBudgetOriginDWBSRow_tdCell2", CssClass = "Field", ParentElement = _trBudgetOriginDWBSRow };
                // A minimum width of 90px keeps the field column from collapsing next to the
                // full-width label cell.
                _trBudgetOriginDWBSRowTdCell2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("min-width: 90px;");
                _trBudgetOriginDWBSRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The row-cell field is set before this call so the child can refer to this cell
                // as its parent.
                InitializeBudgetOriginDWBSCheckValueP2GenElement();
                _trBudgetOriginDWBSRowTdCell2.ChildElements.Add(_rdbgBudgetOriginDWBSCheckValueP2Gen);

                AddViewElementInstance("BudgetOriginDWBSRowCell2", _trBudgetOriginDWBSRowTdCell2);
            }
        }

        #endregion
    }
}
