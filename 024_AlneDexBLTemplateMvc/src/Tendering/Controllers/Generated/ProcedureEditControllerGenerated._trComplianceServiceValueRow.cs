/*
 * Builds, on first request, the view-element tree for one row of the financial settings table: the
 * row, its six cells and a radio button wrapped in a div inside one of them. Each Initialize
 * method creates its element only while its field is still null, links it to its parent element
 * and registers it under a string key with AddViewElementInstance. A parent creates its child
 * collection, calls the child's Initialize method and then adds the child's field. Whether the row
 * shows is decided each time from the current request's financial settings and the current
 * perspective.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Views;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Views;
using AlneDex.BLTemplate.Mvc.Tendering.Views.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generated;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.ReferenceData.MvcLib;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.Cryptography;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Security;
using AlneDex.CommonBusinessMvc;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller (generated) for performing various operations over ProcedureDocument instances.
    /// Procedure configuration occur in this controller.
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Each field holds one element once it is built and stays null until then, so the null
        /// checks in the Initialize methods make repeated calls return without building anything
        /// again.
        /// </summary>
        protected MVCViewTableRow _trComplianceServiceValueRow;
        protected MVCViewTableCell _trComplianceServiceValueRowTdEmptyCell1;
        protected MVCViewTableCell _tdComplianceServiceValueRBCell;
        protected MVCViewDiv _tdComplianceServiceValueRBCellDivComplianceServiceValueRBDiv;
        protected MVCViewRadioButton _tdComplianceServiceValueRBCellDivComplianceServiceValueRBDivRdbComplianceServiceValueRB;
        protected MVCViewTableCell _tdComplianceServiceValueFieldCell;
        protected MVCViewTableCell _tdComplianceServiceEndDateLabelCell;
        protected MVCViewTableCell _tdComplianceServiceEndDateFieldCell;
        protected MVCViewTableCell _trComplianceServiceValueRowTdCell3;
        #region View Element Initialization

        /// <summary>
        /// Builds the row and then its cells, so the cells can take the row field as their
        /// ParentElement.
        /// </summary>
        public virtual void InitializeComplianceServiceValueRowElement()
        {
            if (this._trComplianceServiceValueRow == null)
            {
                // ParentElement takes whatever value the table field holds at this moment, so the
                // table should be initialized before this method runs.
                this._trComplianceServiceValueRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trComplianceServiceValueRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // The nested checks make the row visible only when warranties are on,
                        // compliance is on, and either the perspective is UpdateProcedure or
                        // service quality is set and true. Because && binds tighter than ||, the
                        // perspective check on its own is enough for that third test. The last
                        // test hides the row when warranties are split by lots, groups or stages.
                        // Example: in UpdateProcedure with warranties and compliance true, quality
                        // unset and WarrantiesByLotsGroupsStages false, the result is !false,
                        // which is true.
                        if (this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.HasValue
                        && this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties != null)
                            if (this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value.Value
                            && this.Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.HasValue
                            && this.Model.CurrentRequest.Value.FinancialSettings.Value.Compliance != null)
                                if (this.Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.Value.Value)
                                    if (object.Equals(this.Model.CurrentPerspective, ProcedureEditPerspectiveEnum.UpdateProcedure)
                                    || this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceQuality.HasValue
                                    && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceQuality != null
                                    && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceQuality.Value.Value)
                                        if (this.Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue)
                                            return !this.Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value;
                                        else
                                            return true;
                        // Reached when any of the outer conditions fails or has no value, so a
                        // missing setting hides the row.
                        return false;
                    }),

                    ParentElement = this._tblFinancialSettingsTable,
                };

                // A new collection is set before any cell is added, and the Add calls below fix
                // the left-to-right order of the six cells.
                this._trComplianceServiceValueRow.Cells = new MVCViewTableCellCollection();
                // Each Initialize call comes before its Add so that the field being added is not
                // null when the cell is first built.
                InitializeComplianceServiceValueRowEmptyCell1Element();
                this._trComplianceServiceValueRow.Cells.Add(this._trComplianceServiceValueRowTdEmptyCell1);
                InitializeComplianceServiceValueRBCellElement();
                this._trComplianceServiceValueRow.Cells.Add(this._tdComplianceServiceValueRBCell);
                InitializeComplianceServiceValueFieldCellElement();
                this._trComplianceServiceValueRow.Cells.Add(this._tdComplianceServiceValueFieldCell);
                InitializeComplianceServiceEndDateLabelCellElement();
                this._trComplianceServiceValueRow.Cells.Add(this._tdComplianceServiceEndDateLabelCell);
                InitializeComplianceServiceEndDateFieldCellElement();
                this._trComplianceServiceValueRow.Cells.Add(this._tdComplianceServiceEndDateFieldCell);
                InitializeComplianceServiceValueRowCell3Element();
                this._trComplianceServiceValueRow.Cells.Add(this._trComplianceServiceValueRowTdCell3);
                // Registration happens only after all cells are attached, so the registered row is
                // complete.
                AddViewElementInstance("ComplianceServiceValueRow", _trComplianceServiceValueRow);
            }
        }

        /// <summary>
        /// Creates a placeholder first cell styled with the Label class and parented to the row, so
        /// the row field must already be set.
        /// </summary>
        public virtual void InitializeComplianceServiceValueRowEmptyCell1Element()
        {
            if (this._trComplianceServiceValueRowTdEmptyCell1 == null)
            {
                this._trComplianceServiceValueRowTdEmptyCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trComplianceServiceValueRow_tdEmptyCell1",
                    ParentElement = this._trComplianceServiceValueRow,
                    CssClass = "Label",
                };
                // The key passed here differs from the element Id, so lookups by key and by Id use
                // different strings.
                AddViewElementInstance("ComplianceServiceValueRowEmptyCell1", _trComplianceServiceValueRowTdEmptyCell1);
            }
        }

        /// <summary>
        /// Creates the cell that holds the radio-button div and builds that div as its only child.
        /// </summary>
        public virtual void InitializeComplianceServiceValueRBCellElement()
        {
            if (this._tdComplianceServiceValueRBCell == null)
            {
                this._tdComplianceServiceValueRBCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceServiceValueRBCell",
                    ParentElement = this._trComplianceServiceValueRow,
                };

                // The child collection is created before the div is initialized, because the div's
                // Initialize method reads this cell field as its parent.
                this._tdComplianceServiceValueRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceServiceValueRBCellComplianceServiceValueRBDivElement();
                this._tdComplianceServiceValueRBCell.ChildElements.Add(this._tdComplianceServiceValueRBCellDivComplianceServiceValueRBDiv);
                AddViewElementInstance("ComplianceServiceValueRBCell", _tdComplianceServiceValueRBCell);
            }
        }

        /// <summary>
        /// Wraps the radio button in a div of fixed width; the div's ParentElement is the cell
        /// field, which must already exist.
        /// </summary>
        public virtual void InitializeComplianceServiceValueRBCellComplianceServiceValueRBDivElement()
        {
            if (this._tdComplianceServiceValueRBCellDivComplianceServiceValueRBDiv == null)
            {
                // The 160-pixel width keeps the radio button's area the same size whatever text
                // sits beside it.
                this._tdComplianceServiceValueRBCellDivComplianceServiceValueRBDiv = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "tdComplianceServiceValueRBCell_divComplianceServiceValueRBDiv",
                    ParentElement = this._tdComplianceServiceValueRBCell,
                    Width = Unit.Pixel(160),
                };

                // The same order is kept here: first the collection, then the child radio button's
                // Initialize call, then the Add of its field, so the button is built with this div
                // as its parent.
                this._tdComplianceServiceValueRBCellDivComplianceServiceValueRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceServiceValueRBCellComplianceServiceValueRBDivComplianceServiceValueRBElement();
                this._tdComplianceServiceValueRBCellDivComplianceServiceValueRBDiv.ChildElements.Add(this._tdComplianceServiceValueRBCellDivComplianceServiceValueRBDivRdbComplianceServiceValueRB);
                // Like the other elements, the div is registered only once, on the call that
                // creates it.
                AddViewElementInstance("ComplianceServiceValueRBCellComplianceServiceValueRBDiv", _tdComplianceServiceValueRBCellDivComplianceServiceValueRBDiv);
            }
        }
        #endregion View Element Initialization
    }
}
