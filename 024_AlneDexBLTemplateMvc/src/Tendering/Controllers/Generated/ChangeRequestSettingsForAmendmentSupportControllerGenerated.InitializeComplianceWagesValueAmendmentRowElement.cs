/*
 * Builds, on first use, the view-element subtree for one row of the financial settings amendment
 * table, and computes that row's visibility from the current amendment's financial settings. Each
 * Initialize method creates its element only while the backing field is null, then sets
 * Controller, Id and ParentElement, builds its children and registers the element through
 * AddViewElementInstance. A parent's field is assigned before its child initializers run, because
 * each child reads that field as its ParentElement. The row builds its cells through their
 * Initialize methods, and the radio-button cell builds its div the same way.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using System.Web.UI.WebControls;
    using System.Xml.Serialization;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using Fenlalio.BI.MvcLib.Controllers;
    using Fenlalio.BI.MvcLib.Models;
    using Fenlalio.CommonLibrary.BL;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.DocumentsManager.Common;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Entities.Common;
    using AlneDex.CommonBusiness.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Entities;
    using AlneDex.DataSheetManager.Entities;
    using AlneDex.DataSheetManager;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels.Common;
    using Fenlalio.CommonLibrary.MetaModels.Services;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Parameters;
    using AlneDex.CommonBusiness.Mvc.Common;
    using AlneDex.Mvc.Community.Controllers;
    using AlneDex.Mvc.Community.Models;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using System;
    using Fenlalio.CommonLibrary.Security.Contracts;
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.Mvc.Community;
    using Fenlalio.CommonLibrary.MvcLib;
    using System.Configuration.Provider;
    using AlneDex.Services.Marketplace.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Common;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using cml = Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.MvcLib.Extensibility;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Services.Contracts.Generated;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
    
    
    /// <summary>
    /// Controller class for Domain Model <see cref="AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ChangeRequestSettingsForAmendmentSupportControllerGenerated" />.
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        
        /// <summary>
        /// Initializes the <see cref="MVCViewTableRow" /> with Id "trComplianceWagesValueAmendmentRow".
        /// </summary>
        public virtual void InitializeComplianceWagesValueAmendmentRowElement()
        {
            // The null guard makes repeated calls do nothing, so the row, its cells and its
            // registration are each created only once per controller instance.
            if ((this._trComplianceWagesValueAmendmentRow == null))
            {
                this._trComplianceWagesValueAmendmentRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                // Every element in this subtree gets the same controller, which is also the object
                // whose Model the visibility delegate reads.
                this._trComplianceWagesValueAmendmentRow.Controller = this;
                this._trComplianceWagesValueAmendmentRow.Id = "trComplianceWagesValueAmendmentRow";
                // The lambda body runs only when the wrapper invokes it, not here, so visibility
                // follows the Model's state at evaluation time rather than at initialization.
                this._trComplianceWagesValueAmendmentRow.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() =>
                {
                    // Visibility needs three facts together: Warranties is set and true,
                    // Compliance is set and true, and the ComplianceWagesEndDate field is visible.
                    // HasValue is tested before .Value, so .Value is read only when the flag is
                    // set. For example, with Warranties true and Compliance false, the chain stops
                    // early and the row is hidden.
                    if((this.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.HasValue
                                && (this.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties != null) 
                                && (this.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value == true)
                                    && this.Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.HasValue
                                    && (this.Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance != null) 
                                        && (this.Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.Value == true) 
                                            && (this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesEndDate.IsVisible == true))){
                        // When the by-lots-groups-stages flag is set, the row shows only if that
                        // flag is false, so a per-lot warranties setting hides it. When the flag
                        // is unset, the row stays visible. For example, Warranties true,
                        // Compliance true, end date visible and by-lots true gives false.
                        if (this.Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue){
                            return (System.Nullable<System.Boolean>)(!this.Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value);
                        }
                        // The three conditions held and no by-lots setting is present, so the row
                        // is shown.
                        return (System.Nullable<System.Boolean>)true;
                    }
                    // If any condition fails, the result is an explicit false rather than null.
                    return (System.Nullable<System.Boolean>)false;
                });
                // This reads whatever the table field holds now; if the table has not been
                // initialized yet, the row's ParentElement stays null.
                this._trComplianceWagesValueAmendmentRow.ParentElement = this._tblFinancialSettingsAmendmentTable;
                // The collection must exist before the cells below are added to it.
                this._trComplianceWagesValueAmendmentRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each cell's initializer runs before its Add, so the field holds the created
                // element when it is added. The Add order fixes the cell order: empty cell, RB
                // cell, value field, end-date label, end-date field, then Cell3.
                this.InitializeComplianceWagesValueAmendmentRowAmendmentEmptyCell1Element();
                this._trComplianceWagesValueAmendmentRow.Cells.Add(this._trComplianceWagesValueAmendmentRowTdAmendmentEmptyCell1);
                this.InitializeComplianceWagesValueAmendmentRBCellElement();
                this._trComplianceWagesValueAmendmentRow.Cells.Add(this._tdComplianceWagesValueAmendmentRBCell);
                this.InitializeComplianceWagesValueAmendmentFieldCellElement();
                this._trComplianceWagesValueAmendmentRow.Cells.Add(this._tdComplianceWagesValueAmendmentFieldCell);
                this.InitializeComplianceWagesEndDateAmendmentLabelCellElement();
                this._trComplianceWagesValueAmendmentRow.Cells.Add(this._tdComplianceWagesEndDateAmendmentLabelCell);
                this.InitializeComplianceWagesEndDateAmendmentFieldCellElement();
                this._trComplianceWagesValueAmendmentRow.Cells.Add(this._tdComplianceWagesEndDateAmendmentFieldCell);
                this.InitializeComplianceWagesValueAmendmentRowCell3Element();
                this._trComplianceWagesValueAmendmentRow.Cells.Add(this._trComplianceWagesValueAmendmentRowTdCell3);
                // The registration key drops the "tr" prefix, so it differs from the element's Id.
                // Lookups by key and by Id must use their respective strings.
                this.AddViewElementInstance("ComplianceWagesValueAmendmentRow", this._trComplianceWagesValueAmendmentRow);
            }
        }
        
        /// <summary>
        /// Initializes the <see cref="MVCViewTableCell" /> with Id "trComplianceWagesValueAmendmentRowTdAmendmentEmptyCell1".
        /// </summary>
        public virtual void InitializeComplianceWagesValueAmendmentRowAmendmentEmptyCell1Element()
        {
            // As with the row, the guard lets the row initializer call this safely even if the
            // cell was built earlier.
            if ((this._trComplianceWagesValueAmendmentRowTdAmendmentEmptyCell1 == null))
            {
                this._trComplianceWagesValueAmendmentRowTdAmendmentEmptyCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._trComplianceWagesValueAmendmentRowTdAmendmentEmptyCell1.Controller = this;
                // The Id joins the row Id and the cell name with an underscore, unlike the field
                // and registration names.
                this._trComplianceWagesValueAmendmentRowTdAmendmentEmptyCell1.Id = "trComplianceWagesValueAmendmentRow_tdAmendmentEmptyCell1";
                // The empty cell still carries the "Label" CSS class, so it lines up with the
                // label cells around it.
                this._trComplianceWagesValueAmendmentRowTdAmendmentEmptyCell1.CssClass = "Label";
                // The parent is taken from the row field; calling this before the row exists
                // leaves ParentElement null.
                this._trComplianceWagesValueAmendmentRowTdAmendmentEmptyCell1.ParentElement = this._trComplianceWagesValueAmendmentRow;
                this.AddViewElementInstance("ComplianceWagesValueAmendmentRowAmendmentEmptyCell1", this._trComplianceWagesValueAmendmentRowTdAmendmentEmptyCell1);
            }
        }
        
        /// <summary>
        /// Initializes the <see cref="MVCViewTableCell" /> with Id "tdComplianceWagesValueAmendmentRBCell".
        /// </summary>
        public virtual void InitializeComplianceWagesValueAmendmentRBCellElement()
        {
            // The same null guard keeps this cell and its div from being rebuilt or registered
            // twice.
            if ((this._tdComplianceWagesValueAmendmentRBCell == null))
            {
                this._tdComplianceWagesValueAmendmentRBCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._tdComplianceWagesValueAmendmentRBCell.Controller = this;
                this._tdComplianceWagesValueAmendmentRBCell.Id = "tdComplianceWagesValueAmendmentRBCell";
                this._tdComplianceWagesValueAmendmentRBCell.ParentElement = this._trComplianceWagesValueAmendmentRow;
                // The child collection is created before the div initializer runs, so the div can
                // be added straight away.
                this._tdComplianceWagesValueAmendmentRBCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeComplianceWagesValueAmendmentRBCellComplianceWagesValueAmendmentRBDivElement();
                // The div field is set by the initializer called just above, which is why that
                // call must come first.
                this._tdComplianceWagesValueAmendmentRBCell.ChildElements.Add(this._tdComplianceWagesValueAmendmentRBCellDivComplianceWagesValueAmendmentRBDiv);
                this.AddViewElementInstance("ComplianceWagesValueAmendmentRBCell", this._tdComplianceWagesValueAmendmentRBCell);
            }
        }
        
        /// <summary>
        /// Builds the fixed-width div that holds the RB element inside the RB cell, using the same
        /// lazy create-then-register pattern.
        /// </summary>
        public virtual void InitializeComplianceWagesValueAmendmentRBCellComplianceWagesValueAmendmentRBDivElement()
        {
            if ((this._tdComplianceWagesValueAmendmentRBCellDivComplianceWagesValueAmendmentRBDiv == null))
            {
                this._tdComplianceWagesValueAmendmentRBCellDivComplianceWagesValueAmendmentRBDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                this._tdComplianceWagesValueAmendmentRBCellDivComplianceWagesValueAmendmentRBDiv.Controller = this;
                this._tdComplianceWagesValueAmendmentRBCellDivComplianceWagesValueAmendmentRBDiv.Id = "tdComplianceWagesValueAmendmentRBCell_divComplianceWagesValueAmendmentRBDiv";
                // The width is parsed from a CSS-style string into a pixel Unit, giving a fixed
                // 160-pixel column for the RB element.
                this._tdComplianceWagesValueAmendmentRBCellDivComplianceWagesValueAmendmentRBDiv.Width = new System.Web.UI.WebControls.Unit("160px");
                // This depends on the cell field already being assigned, which holds when the cell
                // initializer calls this method.
                this._tdComplianceWagesValueAmendmentRBCellDivComplianceWagesValueAmendmentRBDiv.ParentElement = this._tdComplianceWagesValueAmendmentRBCell;
                this._tdComplianceWagesValueAmendmentRBCellDivComplianceWagesValueAmendmentRBDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The RB element is initialized before being added, so the div's child list
                // receives the element the initializer stored in its field.
                this.InitializeComplianceWagesValueAmendmentRBCellComplianceWagesValueAmendmentRBDivComplianceWagesValueAmendmentRBElement();
                this._tdComplianceWagesValueAmendmentRBCellDivComplianceWagesValueAmendmentRBDiv.ChildElements.Add(this._tdComplianceWagesValueAmendmentRBCellDivComplianceWagesValueAmendmentRBDivRdbComplianceWagesValueAmendmentRB);
                // The div is registered after its child is attached, so the registered instance
                // already contains the RB element.
                this.AddViewElementInstance("ComplianceWagesValueAmendmentRBCellComplianceWagesValueAmendmentRBDiv", this._tdComplianceWagesValueAmendmentRBCellDivComplianceWagesValueAmendmentRBDiv);
            }
        }
    }
}
