/*
 * Builds, on first use, the two cells of one table row for the current amendment's compliance
 * invest value, plus the controls inside them, and registers each with AddViewElementInstance. The
 * first cell holds a numeric box bound to
 * Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestValue, and the second holds
 * a text box. Each initializer runs its body only while its backing field is null, so repeated
 * calls reuse the element already built. A cell initializer creates its child before adding it,
 * and each element's ParentElement is copied from the parent field at construction. The row field
 * should therefore be set before the cell initializers run.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Collections;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents generated class, which is base class for the MVCView based controllers.
    /// </summary>
    #pragma warning disable CS0693
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Represent the Child Element 'tdComplianceInvestValueAmendmentFieldCell_tblComplianceInvestValueAmendmentTable_trRow1' of Type 'MVCViewTableRow'.
        /// </summary>
        protected MVCViewTableRow _tdComplianceInvestValueAmendmentFieldCellTblComplianceInvestValueAmendmentTableTrRow1;
        /// <summary>
        /// Represent the Child Element 'tdComplianceInvestValueAmendmentFieldCell_tblComplianceInvestValueAmendmentTable_trRow1_tdCell1' of Type 'MVCViewTableCell'.
        /// </summary>
        protected MVCViewTableCell _tdComplianceInvestValueAmendmentFieldCellTblComplianceInvestValueAmendmentTableTrRow1TdCell1;
        /// <summary>
        /// Represent the Child Element 'nbxComplianceInvestValueAmendmentField' of Type 'MvcViewNumericBox'.
        /// </summary>
        protected MvcViewNumericBox _nbxComplianceInvestValueAmendmentField;
        /// <summary>
        /// Represent the Child Element 'tdComplianceInvestValueAmendmentFieldCell_tblComplianceInvestValueAmendmentTable_trRow1_tdCell2' of Type 'MVCViewTableCell'.
        /// </summary>
        protected MVCViewTableCell _tdComplianceInvestValueAmendmentFieldCellTblComplianceInvestValueAmendmentTableTrRow1TdCell2;
        /// <summary>
        /// Represent the Child Element 'txtComplianceInvestValueAmendmentCurrencyP3Gen' of Type 'MVCViewTextBox'.
        /// </summary>
        protected MVCViewTextBox _txtComplianceInvestValueAmendmentCurrencyP3Gen;
        

        /// <summary>
        /// Initializes the Child Element 'ComplianceInvestValueAmendmentFieldCell_ComplianceInvestValueAmendmentTable_Row1_Cell1' of Type 'MVCViewTableCell'.
        /// </summary>
        #pragma warning disable RCS1163, S1172, IDE0060
        public virtual void InitializeComplianceInvestValueAmendmentFieldCellComplianceInvestValueAmendmentTableRow1Cell1Element()
        {
            // The null check keeps the cell a single instance per controller, so the child
            // creation and the registration below happen once.
            if (_tdComplianceInvestValueAmendmentFieldCellTblComplianceInvestValueAmendmentTableTrRow1TdCell1 == null)
            {
                // ParentElement takes the row field's current value; if the row has not been built
                // yet, the cell keeps a null parent even after the row is created later.
                _tdComplianceInvestValueAmendmentFieldCellTblComplianceInvestValueAmendmentTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceInvestValueAmendmentFieldCell_tblComplianceInvestValueAmendmentTable_trRow1_tdCell1",
                    ParentElement = this._tdComplianceInvestValueAmendmentFieldCellTblComplianceInvestValueAmendmentTableTrRow1
                };
                #pragma warning restore RCS1163, S1172, IDE0060
                // A fresh collection is assigned before the child is added.
                _tdComplianceInvestValueAmendmentFieldCellTblComplianceInvestValueAmendmentTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Runs while the cell field is already assigned, so the numeric box created here
                // gets this cell as its ParentElement rather than null.
                InitializeComplianceInvestValueAmendmentFieldElement();
                // Adds the field as it stands after the call above; if the box already existed,
                // the same instance is reused.
                _tdComplianceInvestValueAmendmentFieldCellTblComplianceInvestValueAmendmentTableTrRow1TdCell1.ChildElements.Add(this._nbxComplianceInvestValueAmendmentField);
                #pragma warning disable RCS1163, S1172, IDE0060
                // The registration key is the element name without the "td" and "tbl" prefixes, so
                // it differs from the Id used for the cell.
                AddViewElementInstance("ComplianceInvestValueAmendmentFieldCellComplianceInvestValueAmendmentTableRow1Cell1", _tdComplianceInvestValueAmendmentFieldCellTblComplianceInvestValueAmendmentTableTrRow1TdCell1);
            }
            #pragma warning restore RCS1163, S1172, IDE0060
        }/// <summary>
        /// Initializes the Child Element 'ComplianceInvestValueAmendmentField' of Type 'MvcViewNumericBox'.
        /// </summary>
        #pragma warning disable RCS1163, S1172, IDE0060
        public virtual void InitializeComplianceInvestValueAmendmentFieldElement()
        {
            // Guarded like the cells, so the model is read and the node identifier is stamped only
            // when the box is first created.
            if (_nbxComplianceInvestValueAmendmentField == null)
            {
                // One wrapper instance is shared by HelpText and Title, so both properties refer
                // to the same object.
                StringValueWrapper titleValue = new StringValueWrapper("");
                // ValueNode is a delegate that is evaluated again each time it is called, so it
                // follows later changes to the model. IsEnabled, by contrast, is copied once here,
                // and the box keeps that snapshot.
                _nbxComplianceInvestValueAmendmentField = new MvcViewNumericBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.nbxComplianceInvestValueAmendmentField")
                {
                    Controller = this,
                    Id = "nbxComplianceInvestValueAmendmentField",
                    Name = "nbxComplianceInvestValueAmendmentField",
                    ValueNode = () => this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestValue,
                    CssClass = "WidthPixel150 AlignTextRight",
                    IsEnabled = this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestValue.IsEnabled,
                    ParentElement = this._tdComplianceInvestValueAmendmentFieldCellTblComplianceInvestValueAmendmentTableTrRow1TdCell1,
                    HelpText = titleValue,
                    Title = titleValue,
                };
                #pragma warning restore RCS1163, S1172, IDE0060
                this._nbxComplianceInvestValueAmendmentField.MaskType = NumberDataMask.DecimalDigits;
                // Value is set to the same model node that ValueNode returns at this moment.
                this._nbxComplianceInvestValueAmendmentField.Value = this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestValue;
                // MinValue is copied only when the node exists and its MinValue is present and
                // holds a value. If the node has no minimum, the box's MinValue is left untouched
                // instead of being set to an empty value.
                if (this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestValue != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestValue.MinValue != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestValue.MinValue.HasValue)
                {
                    this._nbxComplianceInvestValueAmendmentField.MinValue = this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestValue.MinValue;
                }
                // Same rule for the upper bound: a missing or valueless MaxValue leaves the box's
                // MaxValue as it was.
                if (this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestValue != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestValue.MaxValue != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestValue.MaxValue.HasValue)
                {
                    this._nbxComplianceInvestValueAmendmentField.MaxValue = this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestValue.MaxValue;
                }
                // Fixes the box at two decimal places, together with the fixed-digits flag set
                // below.
                this._nbxComplianceInvestValueAmendmentField.DecimalDigits = new ShortValueWrapper(2);
                // Rejects negative input independently of any MinValue copied above.
                this._nbxComplianceInvestValueAmendmentField.AllowNegativeValues = new BooleanValueWrapper(false);
                this._nbxComplianceInvestValueAmendmentField.FixedDecimalDigits = new BooleanValueWrapper(true);
                // The identifier is stamped only when CurrentAmendment and FinancialSettings both
                // have values, the node is not null, and it is enabled. A disabled node gets no
                // NodeId from this method.
                if (this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.HasValue && !ReferenceEquals(this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestValue, null) && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestValue.IsEnabled)
                {
                    // The identifier wraps the model node itself.
                    MVCViewElementNodeIdentifier identifier1 = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestValue);
                    // The identifier's Name matches the box's Id and Name, which ties the model
                    // node to this control.
                    identifier1.Name = "nbxComplianceInvestValueAmendmentField";this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestValue.NodeId = identifier1;
                }
                // Registered under the field name without the "nbx" prefix. This happens inside
                // the null check, so it occurs once per box instance.
                AddViewElementInstance("ComplianceInvestValueAmendmentField", _nbxComplianceInvestValueAmendmentField);}
        }/// <summary>
        /// Initializes the Child Element 'ComplianceInvestValueAmendmentFieldCell_ComplianceInvestValueAmendmentTable_Row1_Cell2' of Type 'MVCViewTableCell'.
        /// </summary>
        #pragma warning disable RCS1163, S1172, IDE0060
        public virtual void InitializeComplianceInvestValueAmendmentFieldCellComplianceInvestValueAmendmentTableRow1Cell2Element()
        {
            // Mirrors the first cell. Repeated calls leave the existing cell and its children
            // unchanged.
            if (_tdComplianceInvestValueAmendmentFieldCellTblComplianceInvestValueAmendmentTableTrRow1TdCell2 == null)
            {
                // Like the first cell, its parent is taken from the row field at this moment.
                _tdComplianceInvestValueAmendmentFieldCellTblComplianceInvestValueAmendmentTableTrRow1TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceInvestValueAmendmentFieldCell_tblComplianceInvestValueAmendmentTable_trRow1_tdCell2",
                    ParentElement = this._tdComplianceInvestValueAmendmentFieldCellTblComplianceInvestValueAmendmentTableTrRow1
                };
                #pragma warning restore RCS1163, S1172, IDE0060
                // Children are attached only after a new collection replaces whatever the new cell
                // held.
                _tdComplianceInvestValueAmendmentFieldCellTblComplianceInvestValueAmendmentTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Called after the cell field is assigned, so a child that reads this field for
                // its parent sees the new cell.
                InitializeComplianceInvestValueAmendmentCurrencyP3GenElement();
                // Adds whatever the text box field holds after the call above.
                _tdComplianceInvestValueAmendmentFieldCellTblComplianceInvestValueAmendmentTableTrRow1TdCell2.ChildElements.Add(this._txtComplianceInvestValueAmendmentCurrencyP3Gen);
                #pragma warning disable RCS1163, S1172, IDE0060
                // Registered with the same key pattern as the first cell, ending in Cell2 instead
                // of Cell1.
                AddViewElementInstance("ComplianceInvestValueAmendmentFieldCellComplianceInvestValueAmendmentTableRow1Cell2", _tdComplianceInvestValueAmendmentFieldCellTblComplianceInvestValueAmendmentTableTrRow1TdCell2);
            }
            #pragma warning restore RCS1163, S1172, IDE0060
        }
    }
    #pragma warning restore CS0693
}
