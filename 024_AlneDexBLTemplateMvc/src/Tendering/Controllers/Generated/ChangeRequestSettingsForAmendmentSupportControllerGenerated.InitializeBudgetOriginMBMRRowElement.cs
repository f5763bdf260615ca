using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.BI.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Abstract;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Main;
using Fenlalio.CommonLibrary.Entities;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Enums;
using Fenlalio.CommonLibrary.MvcLib.Models.Search;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generic;
using AlneDex.Mvc.Community.Models.Generated;
using AlneDex.Services.Community.Contracts.User;
using Fenlalio.CommonLibrary.Common;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using AlneDex.Services.Marketplace.Contracts.Entities;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using static Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.ReferenceData.Services.Contracts.DataContract;
using Fenlalio.CommonLibrary.Translator.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.ExtensionMethods;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    ///  Controller {ChangeRequestSettingsForAmendmentSupportController} de suporte para página de visualização {Definições do Aditamento} <br />
    ///  Responsável pela inicialização de elementos de interface do processo de negócio, esta classe controládora nunca deverá ser modificada!!<br />
    ///  Classe Gerada Automáticamente a partir do Modelo de Dados Canónico
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {

        #region Methods

        /// <summary>
        /// Initializes the MVCView element model for the TR TableRow element MBMRRow
        /// </summary>
        /// <remarks>
        /// This method is generated automatically based on the canonical data model (Canonical Entities, Forms, Business Operations) marked with
        /// <code>[InitializeForm("Tendering", "ChangeRequestSettingsForAmendmentController", "BudgetOrigin", "Edit")]</code>
        /// for more details please refer to the method that invokes this method
        /// 
        /// <para>Related MVCView element methods</para>
        /// <list type="bullet">
        /// <item>
        /// <description>InitializeBudgetOriginMBMRRowElement()</description>
        /// </item>
        /// <item>
        /// <description>InitializeBudgetOriginElement(ViewResultPage modalPage)  : invokes the above method to initializes this element</description>
        /// </item>
        /// </list>
        /// </remarks>
        public virtual void InitializeBudgetOriginMBMRRowElement()
        {
            // Lazy, run-once initialization: a second call leaves the existing row and its cells
            // untouched, so the row is built only the first time.
            if (_trBudgetOriginMBMRRow == null)
            {
                // Visibility is a delegate, so it is evaluated each time it is read, not once at
                // construction. All conditions must hold: expense type present and MBMR,
                // HasBudgetSettingsDetails present and true, the MunicipalitiesBanksMagdalenaRiver
                // field visible, and SpecialAllocationsCheck present and true. The && chain
                // short-circuits, so each HasValue test guards the .Value read after it;
                // reordering them can throw when a value is absent.
                _trBudgetOriginMBMRRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "trBudgetOriginMBMRRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.Value == ExpenseTypeEnumDataContract.MBMR && Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Value == true && Model.CurrentAmendment.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver.IsVisible&&Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocationsCheck.HasValue&&Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocationsCheck.Value.Value == true),
                    ParentElement = _tblBudgetOriginTable
                };
                // The collection must exist before the cell initializers run, because each cell is
                // added to it right after its initializer returns.
                _trBudgetOriginMBMRRow.Cells = new MVCViewTableCellCollection();
                // Each cell initializer sets its cell field only when it is still null; the Add
                // that follows relies on that field being set.
                InitializeBudgetOriginMBMRRowCell1Element();
                // Cells are added in display order, label cell first, then the choice cell, then
                // cell 3.
                _trBudgetOriginMBMRRow.Cells.Add(_trBudgetOriginMBMRRowTdCell1);
                InitializeBudgetOriginMBMRRowCell2Element();
                _trBudgetOriginMBMRRow.Cells.Add(_trBudgetOriginMBMRRowTdCell2);
                InitializeBudgetOriginMBMRRowCell3Element();
                _trBudgetOriginMBMRRow.Cells.Add(_trBudgetOriginMBMRRowTdCell3);
                // Registers the row under the key "BudgetOriginMBMRRow"; the key differs from the
                // Id "trBudgetOriginMBMRRow", so lookups by key and by Id are not interchangeable.
                AddViewElementInstance("BudgetOriginMBMRRow", _trBudgetOriginMBMRRow);
            }
        }

        /// <summary>
        /// Initializes the MVCView element model for the TD table column element tdCell1 of type TableCell related to the TR table row element BudgetOriginMBMRRow
        /// </summary>
        /// <remarks>
        /// This method is generated automatically based on the canonical data model (Canonical Entities, Forms, Business Operations) marked with
        /// <code>[InitializeForm("Tendering", "ChangeRequestSettingsForAmendmentController", "BudgetOrigin", "Edit")]</code>
        /// for more details please refer to the method that invokes this method
        /// 
        /// <para>Related MVCView element methods</para>
        /// <list type="bullet">
        /// <item>
        /// <description>InitializeBudgetOriginMBMRRowCell1Element()</description>
        /// </item>
        /// <item>
        /// <description>InitializeBudgetOriginElement(ViewResultPage modalPage)  : invokes the above method to initializes this element</description>
        /// </item>
        /// </list>
        /// </remarks>
        public virtual void InitializeBudgetOriginMBMRRowCell1Element()
        {
            if (_trBudgetOriginMBMRRowTdCell1 == null)
            {
                // ParentElement points at the row field, which is already assigned when the row
                // initializer calls this method.
                _trBudgetOriginMBMRRowTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trBudgetOriginMBMRRow_tdCell1",
                    CssClass = "Label",
                    Width = new Unit("100%"),
                    PaddingLeft = new Unit("40px"),
                    ParentElement = _trBudgetOriginMBMRRow
                };
                // The label is created inside this block, so the label exists only once its parent
                // cell has been built.
                _trBudgetOriginMBMRRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBudgetOriginMBMRLabelElement();
                _trBudgetOriginMBMRRowTdCell1.ChildElements.Add(_lblBudgetOriginMBMRLabel);
                AddViewElementInstance("BudgetOriginMBMRRowCell1", _trBudgetOriginMBMRRowTdCell1);
            }
        }

        /// <summary>
        /// Initializes the MVCView element model for the Label element MBMRLabel
        /// </summary>
        /// <remarks>
        /// This method is generated automatically based on the canonical data model (Canonical Entities, Forms, Business Operations) marked with
        /// <code>[InitializeForm("Tendering", "ChangeRequestSettingsForAmendmentController", "BudgetOrigin", "Edit")]</code>
        /// for more details please refer to the method that invokes this method
        /// 
        /// <para>Related MVCView element methods</para>
        /// <list type="bullet">
        /// <item>
        /// <description>InitializeBudgetOriginElement(ViewResultPage modalPage)  : invokes the above method to initializes this element</description>
        /// </item>
        /// </list>
        /// </remarks>
        public virtual void InitializeBudgetOriginMBMRLabelElement()
        {
            if (_lblBudgetOriginMBMRLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same text.
                var stringFormatContent_1 = new StringValueWrapper("Municipalities Banks Magdalena River - MBMR");
                // The first argument is the resource key used for this label; the English text
                // above is the value assigned to it here.
                _lblBudgetOriginMBMRLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblBudgetOriginMBMRLabel")
                {
                    Controller = this,
                    Id = "lblBudgetOriginMBMRLabel",
                    ParentElement = _trBudgetOriginMBMRRowTdCell1,
                    HelpText = stringFormatContent_1,
                    Title = stringFormatContent_1,
                    Text = stringFormatContent_1
                };
                // Text is a plain StringValueWrapper here, so this branch is skipped unless that
                // type derives from StringFormatValueWrapper; it only matters for formatted
                // labels.
                if (_lblBudgetOriginMBMRLabel.Text is StringFormatValueWrapper)
                {
                    var labelIdParamList = new List<object>();
                    var formatWrapper = _lblBudgetOriginMBMRLabel.Text as StringFormatValueWrapper;
                    foreach(var item in formatWrapper.Values)
                    {
                        // Each format value becomes an { id, value } pair with an empty id; a
                        // value without HasValue is written as an empty string, so the list has
                        // one entry per format value and never holds null.
                        labelIdParamList.Add(new
                        {
                            id = string.Empty,
                            value = item.HasValue ? item.Value: string.Empty,
                        });
                    }
                    // JsonHelper.SerializeToHtmlAttribute writes the list as a data-sentencevalues
                    // attribute. For example, values "A" and an empty one give
                    // [{"id":"","value":"A"},{"id":"","value":""}].
                    _lblBudgetOriginMBMRLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(labelIdParamList);
                }
                // Inline style left-aligns the label across the full cell width, matching the
                // cell's Width of 100%.
                _lblBudgetOriginMBMRLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align:left; width:100%");
                AddViewElementInstance("BudgetOriginMBMRLabel", _lblBudgetOriginMBMRLabel);
            }
        }

        /// <summary>
        /// Initializes the MVCView element model for the TD table column element tdCell2 of type TableCell related to the TR table row element BudgetOriginMBMRRow
        /// </summary>
        /// <remarks>
        /// This method is generated automatically based on the canonical data model (Canonical Entities, Forms, Business Operations) marked with
        /// <code>[InitializeForm("Tendering", "ChangeRequestSettingsForAmendmentController", "BudgetOrigin", "Edit")]</code>
        /// for more details please refer to the method that invokes this method
        /// 
        /// <para>Related MVCView element methods</para>
        /// <list type="bullet">
        /// <item>
        /// <description>InitializeBudgetOriginMBMRRowCell2Element()</description>
        /// </item>
        /// <item>
        /// <description>InitializeBudgetOriginElement(ViewResultPage modalPage)  : invokes the above method to initializes this element</description>
        /// </item>
        /// </list>
        /// </remarks>
        public virtual void InitializeBudgetOriginMBMRRowCell2Element()
        {
            // Same run-once guard as the other cells; the field is reused once it is set.
            if (_trBudgetOriginMBMRRowTdCell2 == null)
            {
                _trBudgetOriginMBMRRowTdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trBudgetOriginMBMRRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trBudgetOriginMBMRRow
                };
                // min-width keeps the choice cell from collapsing beside the 100%-wide label cell.
                _trBudgetOriginMBMRRowTdCell2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("min-width: 90px;");
                _trBudgetOriginMBMRRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The P2Gen radio group must be initialized here, before the Add below, or a null
                // element would be added.
                InitializeBudgetOriginMBMRCheckValueP2GenElement();
                _trBudgetOriginMBMRRowTdCell2.ChildElements.Add(_rdbgBudgetOriginMBMRCheckValueP2Gen);
                AddViewElementInstance("BudgetOriginMBMRRowCell2", _trBudgetOriginMBMRRowTdCell2);
            }
        }

        #endregion Methods

    }

}
