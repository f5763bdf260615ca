/*
 * Builds part of a table-based edit view as a tree of view elements, each created lazily on first
 * call and kept in a controller field: the validation cell of the compliance service quality row,
 * and the compliance service percentage row with its cells. Each Initialize method creates its
 * element only while its field is null. It binds the element to this controller, gives it an Id
 * and a ParentElement, builds children by calling their initializers, and registers it under a key
 * with AddViewElementInstance. Order matters, because ParentElement reads the parent's field when
 * it is assigned. The percentage row's visibility is a delegate evaluated against the model's
 * financial settings.
 */
#region Usings
using Fenlalio.CommonLibrary;
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.ReferenceData;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.DocumentsManager.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Entities;
using AlneDex.Services.Community.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.DataSheetManager;
using AlneDex.ReferenceData.Mvc;
using AlneDex.Services.Community.Contracts.Messaging;
using AlneDex.Services.Marketplace.Contracts.Messaging;
using AlneDex.CommonBusiness.MetaModel.Entities;
using AlneDex.Mvc.Common.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine;
using System.Web.UI.WebControls;
using System.Web.Mvc.Html;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using Newtonsoft.Json;
using System.Linq.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

#endregion
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Each field stays null until its initializer runs, and the null check in that initializer
        /// is what makes repeated calls return without creating or registering a second instance.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceServiceQualityRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceServiceQualityRowTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceServicePercentageRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceServicePercentageRowTdEmptyCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceServicePercentageRBCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDiv;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceServicePercentageFieldCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceServiceStartDateLabelCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceServiceStartDateFieldCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceServicePercentageRowTdCell3;
        /// <summary>
        /// Creates the third cell of the quality row with the Validation CSS class and no children.
        /// Its parent is whatever _trComplianceServiceQualityRow holds at call time, so if the row
        /// is not built yet the cell keeps a null ParentElement.
        /// </summary>
        public virtual void InitializeComplianceServiceQualityRowCell3Element()
        {
            // Guarding on the field keeps the first instance and its registration, so calling this
            // again from another initializer is harmless.
            if (_trComplianceServiceQualityRowTdCell3 == null)
            {
                _trComplianceServiceQualityRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _trComplianceServiceQualityRowTdCell3.Controller = this;
                _trComplianceServiceQualityRowTdCell3.Id = "trComplianceServiceQualityRow_tdCell3";
                _trComplianceServiceQualityRowTdCell3.CssClass = "Validation";
                _trComplianceServiceQualityRowTdCell3.ParentElement = this._trComplianceServiceQualityRow;
                AddViewElementInstance("ComplianceServiceQualityRowCell3", this._trComplianceServiceQualityRowTdCell3);
            }
        }
        /// <summary>
        /// Builds the percentage row and all six of its cells in one pass, after the row field is
        /// assigned. Calling it again leaves the existing row and cells untouched.
        /// </summary>
        public virtual void InitializeComplianceServicePercentageRowElement()
        {
            if (_trComplianceServicePercentageRow == null)
            {
                _trComplianceServicePercentageRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                _trComplianceServicePercentageRow.Controller = this;
                _trComplianceServicePercentageRow.Id = "trComplianceServicePercentageRow";
                // Visibility is wrapped in a delegate rather than computed here, so it reflects
                // the model at the moment it is read, not at initialization.
                _trComplianceServicePercentageRow.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>
                {
                    // The row is shown only if Warranties is set and true, Compliance is set and
                    // true, and either the perspective is UpdateProcedure or
                    // ComplianceServiceQuality is set and true. For example, with Warranties and
                    // Compliance true, a perspective other than UpdateProcedure and
                    // ComplianceServiceQuality unset, the condition fails and the row is hidden.
                    if ((this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.HasValue) && (this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties != null))
                    {
                        bool temp_0 = this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value.Value;
                        if (temp_0)
                        {
                            if ((this.Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.HasValue) && (this.Model.CurrentRequest.Value.FinancialSettings.Value.Compliance != null))
                            {
                                bool temp_1 = this.Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.Value.Value;
                                if (temp_1)
                                {
                                    // UpdateProcedure alone satisfies this step, so in that
                                    // perspective the ComplianceServiceQuality flag does not
                                    // matter.
                                    if ((object.Equals(this.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.UpdateProcedure)) || ((this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceQuality.HasValue) && (this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceQuality != null) && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceQuality.Value.Value))
                                    {
                                        // Once the earlier conditions hold, the
                                        // per-lots/groups/stages flag decides. When it is set, the
                                        // row shows only if that flag is false; when it is unset,
                                        // the row shows. Example: UpdateProcedure with Warranties
                                        // and Compliance true gives true while the flag is unset,
                                        // and false once it is set to true.
                                        if (this.Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue)
                                            return !(this.Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value);
                                        else
                                            return true;
                                    }
                                }
                            }
                        }
                    }
                    // Every branch that fails an earlier condition falls through to here, so any
                    // unset or false prerequisite hides the row.
                    return false;
                });
                // The parent table field is read now, so the table should be initialized before
                // this row to get a non-null parent.
                _trComplianceServicePercentageRow.ParentElement = this._tblFinancialSettingsTable;
                // A fresh collection is created before any Add. The order of the Add calls below
                // fixes the column order: empty label cell, radio cell, percentage field, start
                // date label, start date field, validation cell.
                _trComplianceServicePercentageRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each child initializer runs after the row field was assigned above, so every
                // cell picks up this row as its ParentElement. Building a cell before the row
                // would leave that parent null, and the null guard would then keep that cell as it
                // is.
                InitializeComplianceServicePercentageRowEmptyCell1Element();
                _trComplianceServicePercentageRow.Cells.Add(_trComplianceServicePercentageRowTdEmptyCell1);
                InitializeComplianceServicePercentageRBCellElement();
                _trComplianceServicePercentageRow.Cells.Add(_tdComplianceServicePercentageRBCell);
                InitializeComplianceServicePercentageFieldCellElement();
                _trComplianceServicePercentageRow.Cells.Add(_tdComplianceServicePercentageFieldCell);
                InitializeComplianceServiceStartDateLabelCellElement();
                _trComplianceServicePercentageRow.Cells.Add(_tdComplianceServiceStartDateLabelCell);
                InitializeComplianceServiceStartDateFieldCellElement();
                _trComplianceServicePercentageRow.Cells.Add(_tdComplianceServiceStartDateFieldCell);
                InitializeComplianceServicePercentageRowCell3Element();
                _trComplianceServicePercentageRow.Cells.Add(_trComplianceServicePercentageRowTdCell3);
                // The row is registered only after all its cells are attached, so the registered
                // instance is already complete.
                AddViewElementInstance("ComplianceServicePercentageRow", this._trComplianceServicePercentageRow);
            }
        }
        /// <summary>
        /// Creates the first cell of the percentage row with the Label CSS class and no child
        /// elements or content of its own.
        /// </summary>
        public virtual void InitializeComplianceServicePercentageRowEmptyCell1Element()
        {
            if (_trComplianceServicePercentageRowTdEmptyCell1 == null)
            {
                // The cell is built only once; later calls from the row initializer reuse it.
                _trComplianceServicePercentageRowTdEmptyCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _trComplianceServicePercentageRowTdEmptyCell1.Controller = this;
                _trComplianceServicePercentageRowTdEmptyCell1.Id = "trComplianceServicePercentageRow_tdEmptyCell1";
                _trComplianceServicePercentageRowTdEmptyCell1.CssClass = "Label";
                _trComplianceServicePercentageRowTdEmptyCell1.ParentElement = this._trComplianceServicePercentageRow;
                AddViewElementInstance("ComplianceServicePercentageRowEmptyCell1", this._trComplianceServicePercentageRowTdEmptyCell1);
            }
        }
        /// <summary>
        /// Creates the cell that holds the radio button. The cell contains a div, and the div
        /// contains the radio button, so this call builds that whole nested chain.
        /// </summary>
        public virtual void InitializeComplianceServicePercentageRBCellElement()
        {
            if (_tdComplianceServicePercentageRBCell == null)
            {
                _tdComplianceServicePercentageRBCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _tdComplianceServicePercentageRBCell.Controller = this;
                _tdComplianceServicePercentageRBCell.Id = "tdComplianceServicePercentageRBCell";
                _tdComplianceServicePercentageRBCell.ParentElement = this._trComplianceServicePercentageRow;
                // The child collection must exist before the Add below, since the div is appended
                // right after its initializer runs.
                _tdComplianceServicePercentageRBCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // The cell field was assigned above, so the div sees this cell as its parent when
                // it reads _tdComplianceServicePercentageRBCell.
                InitializeComplianceServicePercentageRBCellComplianceServicePercentageRBDivElement();
                _tdComplianceServicePercentageRBCell.ChildElements.Add(_tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDiv);
                AddViewElementInstance("ComplianceServicePercentageRBCell", this._tdComplianceServicePercentageRBCell);
            }
        }
        /// <summary>
        /// Creates the fixed-width div inside the radio cell and then its radio button child. The
        /// div needs the radio cell to exist first for its ParentElement to be set.
        /// </summary>
        public virtual void InitializeComplianceServicePercentageRBCellComplianceServicePercentageRBDivElement()
        {
            if (_tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDiv == null)
            {
                _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDiv.Controller = this;
                _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDiv.Id = "tdComplianceServicePercentageRBCell_divComplianceServicePercentageRBDiv";
                // The width string is parsed into a pixel Unit, giving the div a constant 160
                // pixel width regardless of content.
                _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDiv.Width = new System.Web.UI.WebControls.Unit("160px");
                _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDiv.ParentElement = this._tdComplianceServicePercentageRBCell;
                _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // The radio button is initialized after the div field is set, so it can take the
                // div as its parent. Its field is then added to the div's children.
                InitializeComplianceServicePercentageRBCellComplianceServicePercentageRBDivComplianceServicePercentageRBElement();
                _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDiv.ChildElements.Add(_tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB);
                // Registration happens last, once the div already holds its radio button.
                AddViewElementInstance("ComplianceServicePercentageRBCellComplianceServicePercentageRBDiv", this._tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDiv);
            }
        }
    }
}
