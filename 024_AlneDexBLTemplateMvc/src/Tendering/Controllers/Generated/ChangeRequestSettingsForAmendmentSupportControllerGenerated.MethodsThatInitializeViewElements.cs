/*
 * Builds part of the amendment financial-settings table: a read-only currency text box, several
 * table cells, and the civil-liability-percentage row with its cells. Each initializer runs only
 * while its backing field is null, so repeated calls reuse the element already built. Each one
 * creates the element with this controller, an Id and a parent taken from another field, and
 * registers it through AddViewElementInstance under a key without the type prefix. Parents fill
 * their Cells or ChildElements collections by calling the child initializers first and then adding
 * the resulting fields, so call order sets both nesting and display order.
 */
#region Namespace Imports

using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Context;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MetaModels.Core;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Models;
using Fenlalio.CommonLibrary.Common;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Validators.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;

#endregion

#region S:(PartialClassInclusion-Generated)

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> {

        #region methods that initialize view elements
        /// <summary>
        /// Method for initializing CivilLiabilityValueAmendmentCurrency view element (view element specific).
        /// </summary>
        public virtual void InitializeCivilLiabilityValueAmendmentCurrencyElement() { if (_txtCivilLiabilityValueAmendmentCurrency == null) {
        // The help text and title are empty wrappers, so the text box gets no help text or title.
        StringValueWrapper MVCViewElement_HelpTextExpression_StringValueWrapper0 =  new StringValueWrapper((string) "");
        StringValueWrapper MVCViewElement_TitleExpression_StringValueWrapper0 =  new StringValueWrapper((string) "");
        // ValueNode binds the box to the currency Code node, but Value shows that code's
        // description from CurrencyRefDataCache, or an empty string when Code has no value;
        // IsEnabled false keeps it display-only.
        _txtCivilLiabilityValueAmendmentCurrency =  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.txtCivilLiabilityValueAmendmentCurrency")
        {
        Controller = this
        , 
        Id = "txtCivilLiabilityValueAmendmentCurrency"
        , 
        Name = "txtCivilLiabilityValueAmendmentCurrency"
        , 
        ValueNode = () =>Model.CurrentCurrency.Value.Code
        , 
        IsEnabled = false
        , 
        ParentElement = _tdCivilLiabilityValueAmendmentCurrencyCell
        , 
        HelpText = MVCViewElement_HelpTextExpression_StringValueWrapper0
        , 
        Title = MVCViewElement_TitleExpression_StringValueWrapper0
        , 
        Value = new StringValueWrapper(Model.CurrentCurrency.Value.Code.HasValue ? AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.Get(Model.CurrentCurrency.Value.Code.Value).Description.Value : string.Empty)
        , 
        MaxLength = 100
        }
        ;
        // A node identifier is attached only when the currency exists, its Code node is not null
        // and that node is enabled; otherwise the model node keeps whatever NodeId it already had.
        if (Model.CurrentCurrency.HasValue && Model.CurrentCurrency.Value.Code != null && Model.CurrentCurrency.Value.Code.IsEnabled) {
        MVCViewElementNodeIdentifier txtCivilLiabilityValueAmendmentCurrencyElementNodeId;
        // The identifier wraps the Code node and takes the text box name, linking the model node
        // back to this element.
        txtCivilLiabilityValueAmendmentCurrencyElementNodeId = new MVCViewElementNodeIdentifier(Model.CurrentCurrency.Value.Code);
        txtCivilLiabilityValueAmendmentCurrencyElementNodeId.Name = "txtCivilLiabilityValueAmendmentCurrency";
        Model.CurrentCurrency.Value.Code.NodeId = txtCivilLiabilityValueAmendmentCurrencyElementNodeId;
        }
        // The registration key drops the "txt" prefix used in Id and Name.
        AddViewElementInstance("CivilLiabilityValueAmendmentCurrency", _txtCivilLiabilityValueAmendmentCurrency);
        }
        }

        /// <summary>
        /// Method for initializing CivilLiabilityValueAmendmentRowCell3 view element (view element specific).
        /// </summary>
        public virtual void InitializeCivilLiabilityValueAmendmentRowCell3Element() { if (_trCivilLiabilityValueAmendmentRowTdCell3 == null) {
        // The cell's Id joins the row Id and the cell name with an underscore, and its parent is
        // the civil-liability-value row field, which is null unless that row was built first.
        _trCivilLiabilityValueAmendmentRowTdCell3 =  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string) null)
        {
        Controller = this
        , 
        Id = "trCivilLiabilityValueAmendmentRow_tdCell3"
        , 
        CssClass = "Validation"
        , 
        ParentElement = _trCivilLiabilityValueAmendmentRow
        }
        ;
        AddViewElementInstance("CivilLiabilityValueAmendmentRowCell3", _trCivilLiabilityValueAmendmentRowTdCell3);
        }
        }

        /// <summary>
        /// Method for initializing CivilLiabilityPercentageAmendmentRow view element (view element specific).
        /// </summary>
        public virtual void InitializeCivilLiabilityPercentageAmendmentRowElement() { if (_trCivilLiabilityPercentageAmendmentRow == null) {
        // The row field is assigned before the child initializers below run, so each cell they
        // create picks up this row as its ParentElement.
        _trCivilLiabilityPercentageAmendmentRow =  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string) null)
        {
        Controller = this
        , 
        Id = "trCivilLiabilityPercentageAmendmentRow"
        , 
        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>( () =>
        {
        // The lambda runs each time the wrapper is evaluated, so visibility follows the model's
        // current flags rather than their values at construction.
        if (Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties != null)
        {
        bool valueWarranties;
        // The inner Value reads the boolean held by the Warranties node.
        valueWarranties = Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value.Value;
        // Example: Warranties true and CivilLiability true gives visible; Warranties true and
        // CivilLiability false gives hidden.
        if (valueWarranties)
        {
        // CivilLiability is only checked once Warranties is true.
        if (Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiability.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiability != null)
        {
        // The row is visible exactly when CivilLiability is true at this point.
        return Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiability.Value.Value;
        }
        else
        {
        // A missing CivilLiability value hides the row even though Warranties is true.
        return false;
        }
        }
        }
        // Warranties that is missing or false also hides the row.
        return false;
        }
        )
        , 
        ParentElement = _tblFinancialSettingsAmendmentTable
        }
        ;
        // A fresh Cells collection is created before the adds, so the four cells appear in this
        // order: empty label cell, radio-button cell, field cell, cell 3.
        _trCivilLiabilityPercentageAmendmentRow.Cells =  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
        // Each initializer call comes before its Add so the field being added is already set; if
        // the cell was built earlier, the guard keeps that existing instance.
        InitializeCivilLiabilityPercentageAmendmentRowEmptyCell1Element();
        _trCivilLiabilityPercentageAmendmentRow.Cells.Add(_trCivilLiabilityPercentageAmendmentRowTdEmptyCell1);
        InitializeCivilLiabilityPercentageAmendmentRBCellElement();
        _trCivilLiabilityPercentageAmendmentRow.Cells.Add(_tdCivilLiabilityPercentageAmendmentRBCell);
        InitializeCivilLiabilityPercentageAmendmentFieldCellElement();
        _trCivilLiabilityPercentageAmendmentRow.Cells.Add(_tdCivilLiabilityPercentageAmendmentFieldCell);
        InitializeCivilLiabilityPercentageAmendmentRowCell3Element();
        _trCivilLiabilityPercentageAmendmentRow.Cells.Add(_trCivilLiabilityPercentageAmendmentRowTdCell3);
        // The row is registered only after all four cells are attached.
        AddViewElementInstance("CivilLiabilityPercentageAmendmentRow", _trCivilLiabilityPercentageAmendmentRow);
        }
        }

        /// <summary>
        /// Method for initializing CivilLiabilityPercentageAmendmentRowEmptyCell1 view element (view element specific).
        /// </summary>
        public virtual void InitializeCivilLiabilityPercentageAmendmentRowEmptyCell1Element() { if (_trCivilLiabilityPercentageAmendmentRowTdEmptyCell1 == null) {
        // This cell's CssClass is "Label" and it gets no child elements.
        _trCivilLiabilityPercentageAmendmentRowTdEmptyCell1 =  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string) null)
        {
        Controller = this
        , 
        Id = "trCivilLiabilityPercentageAmendmentRow_tdEmptyCell1"
        , 
        CssClass = "Label"
        , 
        ParentElement = _trCivilLiabilityPercentageAmendmentRow
        }
        ;
        // If this method runs before the row initializer, ParentElement stays null for this cell
        // because the guard prevents it being rebuilt later.
        AddViewElementInstance("CivilLiabilityPercentageAmendmentRowEmptyCell1", _trCivilLiabilityPercentageAmendmentRowTdEmptyCell1);
        }
        }

        /// <summary>
        /// Method for initializing CivilLiabilityPercentageAmendmentRBCell view element (view element specific).
        /// </summary>
        public virtual void InitializeCivilLiabilityPercentageAmendmentRBCellElement() { if (_tdCivilLiabilityPercentageAmendmentRBCell == null) {
        _tdCivilLiabilityPercentageAmendmentRBCell =  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string) null)
        {
        Controller = this
        , 
        Id = "tdCivilLiabilityPercentageAmendmentRBCell"
        , 
        ParentElement = _trCivilLiabilityPercentageAmendmentRow
        }
        ;
        // ChildElements is created here so the radio-button element can be added right after its
        // initializer runs.
        _tdCivilLiabilityPercentageAmendmentRBCell.ChildElements =  new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
        // The radio-button initializer must run first, because the Add below reads the field it
        // sets.
        InitializeCivilLiabilityPercentageAmendmentRBCellCivilLiabilityPercentageAmendmentRBElement();
        _tdCivilLiabilityPercentageAmendmentRBCell.ChildElements.Add(_tdCivilLiabilityPercentageAmendmentRBCellRdbCivilLiabilityPercentageAmendmentRB);
        // The cell is registered after its child is attached, matching how the row registers after
        // its cells.
        AddViewElementInstance("CivilLiabilityPercentageAmendmentRBCell", _tdCivilLiabilityPercentageAmendmentRBCell);
        }
        }

        #endregion
    }
}
#endregion
