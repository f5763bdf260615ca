/*
 * Builds, on first request, the view elements of the first row of the compliance-other-value
 * amendment table: one cell holding a numeric input bound to the current amendment's
 * ComplianceOtherValue, and one cell holding a currency text box. Each initializer creates its
 * element only while the backing field is null. It then sets this controller and the parent
 * element, builds the children by calling the child's initializer, and registers the result with
 * AddViewElementInstance under a fixed key. The cells take the row field as their parent and the
 * numeric box takes the first cell, so each parent field should be set before its children are
 * initialized.
 */
using Fenlalio.CommonLibrary.Services.Interfaces;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Security;
using Fenlalio.CommonLibrary.MvcLib.Models.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Client;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.DocumentsManager.Common;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
    
        
        /// <summary>
        /// Row that both cells use as their ParentElement; the initializers here only read it and
        /// never create it.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTableTrRow1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTableTrRow1TdCell1;
        
        /// <summary>
        /// Created lazily by InitializeComplianceOtherValueAmendmentFieldElement and placed inside
        /// the first cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _nbxComplianceOtherValueAmendmentField;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTableTrRow1TdCell2;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtComplianceOtherValueAmendmentCurrencyP3Gen;

    
        /// <summary>
        /// Builds the first cell and the numeric box it contains, then registers the cell.
        /// </summary>
        public virtual void InitializeComplianceOtherValueAmendmentFieldCellComplianceOtherValueAmendmentTableRow1Cell1Element()
        {
            // The null guard turns repeat calls into no-ops, so the cell is created, given a child
            // collection and registered at most once while the field stays set.
            if (_tdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTableTrRow1TdCell1 == null)
            {
                var currentVar =
                    _tdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTableTrRow1TdCell1 =
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                currentVar.Controller = this;
                currentVar.Id = "tdComplianceOtherValueAmendmentFieldCell_tblComplianceOtherValueAmendmentTable_trRow1_tdCell1";
                // The row field is read at this moment; if it is still null, the cell keeps a null
                // parent.
                currentVar.ParentElement =
                    _tdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTableTrRow1;
                _tdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTableTrRow1TdCell1
                    .ChildElements =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection
                        <Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // The box is initialized only after the cell field is assigned, so its
                // ParentElement picks up this cell; the box field is added to the children after
                // this call, when it is no longer null.
                this.InitializeComplianceOtherValueAmendmentFieldElement();

                _tdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTableTrRow1TdCell1.ChildElements
                    .Add(_nbxComplianceOtherValueAmendmentField);

                // The key registered here is how the controller can look up this cell instance
                // later.
                this.AddViewElementInstance(
                    "ComplianceOtherValueAmendmentFieldCellComplianceOtherValueAmendmentTableRow1Cell1",
                    _tdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTableTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Creates the numeric box once, binds it to the amendment's ComplianceOtherValue, copies
        /// that value's limits and enabled state, and links the model node back to the box.
        /// </summary>
        public virtual void InitializeComplianceOtherValueAmendmentFieldElement()
        {
            if (_nbxComplianceOtherValueAmendmentField == null)
            {
                // A single empty wrapper instance serves as both HelpText and Title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextToUse =
                    new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

                var currentVar =
                    _nbxComplianceOtherValueAmendmentField =
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox(
                            "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.nbxComplianceOtherValueAmendmentField");
                currentVar.Controller = this;
                currentVar.Id = "nbxComplianceOtherValueAmendmentField";
                currentVar.Name = "nbxComplianceOtherValueAmendmentField";
                currentVar.CssClass = "WidthPixel150 AlignTextRight";
                // The enabled state is copied once, at build time, from the model value's
                // IsEnabled.
                currentVar.IsEnabled =
                    Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherValue
                        .IsEnabled;
                currentVar.ParentElement =
                    _tdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTableTrRow1TdCell1;
                currentVar.HelpText = helpTextToUse;
                currentVar.Title = helpTextToUse;
                // ValueNode is a delegate, so each call reads the model's current
                // ComplianceOtherValue, whereas Value below is assigned once during this build.
                currentVar.ValueNode =
                    () =>
                    {
                        return Model.CurrentAmendment.Value.FinancialSettings.Value
                            .ComplianceOtherValue;
                    };

                // No input mask is applied; the number format comes from the decimal settings set
                // further down.
                _nbxComplianceOtherValueAmendmentField.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.None;

                _nbxComplianceOtherValueAmendmentField.Value =
                    Model.CurrentAmendment.Value.FinancialSettings.Value
                        .ComplianceOtherValue;

                // Each limit is copied only when the value exists and the limit has a value. For
                // example, MinValue 0 with a MaxValue that has no value gives the box MinValue 0
                // and leaves its MaxValue untouched.
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherValue !=
                    null
                    && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherValue
                        .MinValue !=
                    null
                    && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherValue
                        .MinValue
                        .HasValue)
                {
                    _nbxComplianceOtherValueAmendmentField.MinValue =
                        Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherValue
                            .MinValue;
                }

                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherValue !=
                    null
                    && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherValue
                        .MaxValue !=
                    null
                    && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherValue
                        .MaxValue.HasValue)
                {
                    _nbxComplianceOtherValueAmendmentField.MaxValue =
                        Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherValue
                            .MaxValue;
                }

                // Two decimal places with a fixed digit count and no negative input, each passed
                // as a value wrapper.
                _nbxComplianceOtherValueAmendmentField.DecimalDigits =
                    new Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper((short) (2));
                _nbxComplianceOtherValueAmendmentField.AllowNegativeValues =
                    new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                _nbxComplianceOtherValueAmendmentField.FixedDecimalDigits =
                    new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);

                // The node id is assigned only when the amendment and its financial settings both
                // have values and the value is non-null and enabled; otherwise the value's NodeId
                // is left as it was.
                if (Model.CurrentAmendment.HasValue && Model
                        .CurrentAmendment.Value.FinancialSettings.HasValue &&
                    Model.CurrentAmendment.Value.FinancialSettings.Value
                        .ComplianceOtherValue !=
                    null && Model.CurrentAmendment.Value.FinancialSettings.Value
                        .ComplianceOtherValue.IsEnabled)
                {
                    // The identifier wraps the model value and is given the same Name as the box,
                    // which ties the model node to this element.
                    var tempNodeID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(
                        Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherValue);
                    tempNodeID.Name = "nbxComplianceOtherValueAmendmentField";

                    Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherValue.NodeId =
                        tempNodeID;
                }

                // Registered under its own key, separate from the key of the cell that holds it.
                this.AddViewElementInstance("ComplianceOtherValueAmendmentField", _nbxComplianceOtherValueAmendmentField);
            }
        }

        /// <summary>
        /// Builds the second cell and the currency text box it contains, in the same order as the
        /// first cell.
        /// </summary>
        public virtual void InitializeComplianceOtherValueAmendmentFieldCellComplianceOtherValueAmendmentTableRow1Cell2Element()
        {
            // The same null guard as the first cell, so the cell is created and registered at most
            // once.
            if (_tdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTableTrRow1TdCell2 == null)
            {
                var currentVar =
                    _tdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTableTrRow1TdCell2 =
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                currentVar.Controller = this;
                currentVar.Id = "tdComplianceOtherValueAmendmentFieldCell_tblComplianceOtherValueAmendmentTable_trRow1_tdCell2";
                currentVar.ParentElement =
                    _tdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTableTrRow1;
                _tdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTableTrRow1TdCell2
                    .ChildElements =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection
                        <Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // The text box is initialized after the cell field is assigned, so the box can
                // take this cell as its parent before it is added below.
                this.InitializeComplianceOtherValueAmendmentCurrencyP3GenElement();

                _tdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTableTrRow1TdCell2.ChildElements
                    .Add(_txtComplianceOtherValueAmendmentCurrencyP3Gen);

                // This key differs from the first cell's only in its final segment.
                this.AddViewElementInstance(
                    "ComplianceOtherValueAmendmentFieldCellComplianceOtherValueAmendmentTableRow1Cell2",
                    _tdComplianceOtherValueAmendmentFieldCellTblComplianceOtherValueAmendmentTableTrRow1TdCell2);
            }
        }
    
    }
}
