/*
 * Builds the table row for the Sports and Recreation budget origin, creating each view element
 * only once. It fills the row with a label cell, a field cell and a third cell. The row method
 * calls each cell's initializer, and each cell calls its child's initializer, so one call to
 * InitializeBudgetOriginSARRowElement builds the whole subtree. Each method creates its element
 * only while the backing field is null, sets ParentElement to link it upward, and registers it by
 * name with AddViewElementInstance. The row's visibility is a delegate over the Model, so it
 * follows the model's state each time it is read, not when the row is built.
 */
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Schema;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.DataContracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Helpers.Extensions;
using Fenlalio.CommonLibrary.Linq;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Utilities;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Permissions;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Sorting;
using Fenlalio.CommonLibrary.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Validation;
using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Common;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using AlneDex.Services.Marketplace.Contracts.Supplier;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated :
        ProcedureDocumentControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        public virtual void InitializeBudgetOriginSARRowElement()
        {
            // The null check makes repeated calls do nothing, so the row is created and registered
            // at most once per controller instance.
            if (_trBudgetOriginSARRow == null)
            {
                _trBudgetOriginSARRow = new MVCViewTableRow {Controller = this, Id = "trBudgetOriginSARRow"};
                // This lambda runs whenever visibility is read. The row shows only when the
                // expense type is OperatingCosts, HasBudgetSettingsDetails is true,
                // SportsAndRecreation is visible and GeneralPurposeParticipationCheck is true.
                // Because && short-circuits, each HasValue test stops evaluation before the
                // matching .Value read. For example, an ExpenseType with no value yields false at
                // once.
                _trBudgetOriginSARRow.IsVisible =
                    new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.Value == ExpenseTypeEnumDataContract.OperatingCosts && Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Value == true && Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreation.IsVisible && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.Value.Value == true);
                _trBudgetOriginSARRow.ParentElement = _tblBudgetOriginTable;
            
                // The collection must exist before the Add calls below.
                _trBudgetOriginSARRow.Cells = new MVCViewTableCellCollection();
                 // Each initializer must run before its Add, because the Add reads the field that
                 // the initializer fills. The order of the Adds sets the column order: cell 1,
                 // then 2, then 3.
                 InitializeBudgetOriginSARRowCell1Element();
                _trBudgetOriginSARRow.Cells.Add(_trBudgetOriginSARRowTdCell1);
                 InitializeBudgetOriginSARRowCell2Element();
                _trBudgetOriginSARRow.Cells.Add(_trBudgetOriginSARRowTdCell2);
                 InitializeBudgetOriginSARRowCell3Element();
                _trBudgetOriginSARRow.Cells.Add(_trBudgetOriginSARRowTdCell3);
                // Registration comes after all cells are attached, so the registered row already
                // holds its full subtree.
                AddViewElementInstance("BudgetOriginSARRow", _trBudgetOriginSARRow);
            }
        }
        public virtual void InitializeBudgetOriginSARRowCell1Element()
        {
            if (_trBudgetOriginSARRowTdCell1 == null)
            {
                _trBudgetOriginSARRowTdCell1 = new MVCViewTableCell {Controller = this, Id = "trBudgetOriginSARRow_tdCell1", CssClass = "Label"};
                // The 100% width lets the label column take the free space, and the 40px left
                // padding indents the label under the table.
                _trBudgetOriginSARRowTdCell1.Width = new Unit(100, UnitType.Percentage);
                _trBudgetOriginSARRowTdCell1.PaddingLeft = new Unit(40, UnitType.Pixel);
                _trBudgetOriginSARRowTdCell1.ParentElement = _trBudgetOriginSARRow;
				// The child collection must exist before the label is added two lines below.
				_trBudgetOriginSARRowTdCell1.ChildElements = new MVCViewElementCollection <MVCViewElement>();
                 InitializeBudgetOriginSARLabelElement();
                _trBudgetOriginSARRowTdCell1.ChildElements.Add(_lblBudgetOriginSARLabel);
                AddViewElementInstance("BudgetOriginSARRowCell1", _trBudgetOriginSARRowTdCell1);
            }
        }
        public virtual void InitializeBudgetOriginSARLabelElement()
        {
            if (_lblBudgetOriginSARLabel == null)
            {
                var localizedText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Sports and Recreation - SAR");
                // The same wrapper instance serves as help text, title and text, so all three show
                // the same string.
                _lblBudgetOriginSARLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblBudgetOriginSARLabel") {Controller = this, Id = "lblBudgetOriginSARLabel", ParentElement = _trBudgetOriginSARRowTdCell1, HelpText = localizedText, Title = localizedText, Text = localizedText };
                // This branch runs only when Text holds a format wrapper. It then writes each
                // format value into a data-sentencevalues attribute as a JSON list, with an empty
                // name on every entry.
                if (_lblBudgetOriginSARLabel.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var strValues = new List<object>();
                    var strFormatTextValue = _lblBudgetOriginSARLabel.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var strValue in strFormatTextValue.Values)
                    {
                        // A value without HasValue becomes an empty string. For example, values
                        // "A" and an unset one give [{name:"", value:"A"}, {name:"", value:""}].
                        strValues.Add(new {name = string.Empty, value = strValue.HasValue ? strValue.Value : string.Empty});
                    }
                    _lblBudgetOriginSARLabel.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(strValues);
                }
                // The inline style left-aligns the label and stretches it across its cell.
                _lblBudgetOriginSARLabel.AddAttributes[new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("text-align:left; width:100%");
                AddViewElementInstance("BudgetOriginSARLabel", _lblBudgetOriginSARLabel);
            }
        }
        public virtual void InitializeBudgetOriginSARRowCell2Element()
        {
            if (_trBudgetOriginSARRowTdCell2 == null)
            {
                // The "Field" class marks this as the value column, next to the "Label" cell.
                _trBudgetOriginSARRowTdCell2 = new MVCViewTableCell {Controller = this, Id = "trBudgetOriginSARRow_tdCell2", CssClass = "Field"};
                _trBudgetOriginSARRowTdCell2.ParentElement = _trBudgetOriginSARRow;
                // The minimum width keeps the field column from collapsing when its content is
                // narrow.
                _trBudgetOriginSARRowTdCell2.AddAttributes[new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("min-width: 90px;");
				_trBudgetOriginSARRowTdCell2.ChildElements = new MVCViewElementCollection <MVCViewElement>();
                 // This fills _rdbgBudgetOriginSARCheckValueP2Gen, which the next line adds, so
                 // the call must come first.
                 InitializeBudgetOriginSARCheckValueP2GenElement();
                _trBudgetOriginSARRowTdCell2.ChildElements.Add(_rdbgBudgetOriginSARCheckValueP2Gen);
                // The cell is registered only after its child element is attached.
                AddViewElementInstance("BudgetOriginSARRowCell2", _trBudgetOriginSARRowTdCell2);
            }
        }
    }
}
