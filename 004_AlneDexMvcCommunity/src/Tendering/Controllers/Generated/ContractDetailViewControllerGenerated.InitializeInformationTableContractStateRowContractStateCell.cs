/*
 * Builds, once per controller instance, part of the contract detail view's element tree. It covers
 * the contract state row's field and validation cells, the contract-options row whose visibility
 * depends on the model, the nested options table with its many rows, and the liquidation row's
 * label cell. Each Initialize method checks its backing field for null, creates the element, and
 * sets controller, id, CSS class and parent. It then calls the child initializers and adds the
 * resulting fields to its child or cell collection. A child takes its ParentElement from the
 * parent's field, so a parent initializer assigns its own field before calling its children.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;

using AlneDex.Mvc.Community.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ActionResults;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Config;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Communication;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts;

// Data types
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {
        /// <summary>
        /// Initializes the GenericContractInformationTable ContractStateRow ContractStateCell element.
        /// </summary>
        public virtual void InitializeGenericContractInformationTableContractStateRowContractStateCellElement()
        {
            // Lazy guard: the cell is built only while its field is null, so repeated calls leave
            // the existing element and its children untouched.
            if (this._tblGenericContractInformationTableTrContractStateRowTdContractStateCell == null)
            {
                // The constructor receives null here, unlike the liquidation label further down,
                // which receives a dotted key.
                this._tblGenericContractInformationTableTrContractStateRowTdContractStateCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tblGenericContractInformationTableTrContractStateRowTdContractStateCell.Controller = this;
                this._tblGenericContractInformationTableTrContractStateRowTdContractStateCell.Id = "tblGenericContractInformationTable_trContractStateRow_tdContractStateCell";
                this._tblGenericContractInformationTableTrContractStateRowTdContractStateCell.CssClass = "Field";
                // The row field is read, not created, so it must already be assigned when this
                // runs; otherwise the cell's ParentElement is left null.
                this._tblGenericContractInformationTableTrContractStateRowTdContractStateCell.ParentElement = this._tblGenericContractInformationTableTrContractStateRow;
                this._tblGenericContractInformationTableTrContractStateRowTdContractStateCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The cell field was assigned above before this call, which lets the span
                // initializer pick up this cell as its parent.
                this.InitializeContractStateElement();
                // Adding after initialization means the collection holds the span instance stored
                // in the field, whether it was just created or built earlier.
                this._tblGenericContractInformationTableTrContractStateRowTdContractStateCell.ChildElements.Add(this._spnContractState);
            } // end if
        } // end method InitializeGenericContractInformationTableContractStateRowContractStateCellElement

        /// <summary>
        /// Initializes the ContractState element.
        /// </summary>
        public virtual void InitializeContractStateElement()
        {
            // Guard keeps the span, its text and its data attribute computed only on the first
            // call.
            if (this._spnContractState == null)
            {
                this._spnContractState = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
                this._spnContractState.Controller = this;
                this._spnContractState.Id = "spnContractState";
                this._spnContractState.ParentElement = this._tblGenericContractInformationTableTrContractStateRowTdContractStateCell;
                // Text comes from the model only when both ContractDetail and its StateLabel
                // report HasValue, and is null otherwise. For example, a present ContractDetail
                // whose StateLabel has no value still yields null.
                this._spnContractState.Text = this.Model.ContractDetail.HasValue && this.Model.ContractDetail.Value.StateLabel.HasValue ? this.Model.ContractDetail.Value.StateLabel : null;

                // A null Text fails this type test, so the no-label case skips the attribute work
                // entirely.
                if (this._spnContractState.Text is StringFormatValueWrapper)
                {
                    List<Object> __sentences = new List<Object>();
                    StringFormatValueWrapper __template = this._spnContractState.Text as StringFormatValueWrapper;
                    
                    // One entry is produced per template value, in template order, each with an
                    // empty Sentence. A value without content becomes an empty string, so two
                    // values "A" and an unset one give
                    // [{Sentence:"",Value:"A"},{Sentence:"",Value:""}].
                    foreach(IValueWrapper<string> __valWrapper in __template.Values)
                    {
                        __sentences.Add(new
                        {
                            Sentence = "",
                            Value = __valWrapper.HasValue ? __valWrapper.Value : ""
                        });
                    }
                    // The list is serialized with the helper meant for HTML attributes, so the
                    // JSON can sit inside the element's data-sentencevalues attribute.
                    this._spnContractState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentences);
                } // end if
            } // end if
        } // end method InitializeContractStateElement

        /// <summary>
        /// Initializes the GenericContractInformationTable ContractStateRow Validation element.
        /// </summary>
        public virtual void InitializeGenericContractInformationTableContractStateRowValidationElement()
        {
            // The validation cell gets no child collection here; only its identity, the
            // "Validation" class and its parent row are set.
            if (this._tblGenericContractInformationTableTrContractStateRowTdValidation == null)
            {
                this._tblGenericContractInformationTableTrContractStateRowTdValidation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tblGenericContractInformationTableTrContractStateRowTdValidation.Controller = this;
                this._tblGenericContractInformationTableTrContractStateRowTdValidation.Id = "tblGenericContractInformationTable_trContractStateRow_tdValidation";
                this._tblGenericContractInformationTableTrContractStateRowTdValidation.CssClass = "Validation";
                this._tblGenericContractInformationTableTrContractStateRowTdValidation.ParentElement = this._tblGenericContractInformationTableTrContractStateRow;
            } // end if
        } // end method InitializeGenericContractInformationTableContractStateRowValidationElement

        /// <summary>
        /// Initializes the GenericContractInformationTable ContractOptions element.
        /// </summary>
        public virtual void InitializeGenericContractInformationTableContractOptionsElement()
        {
            // Guard: the options row and everything under it are built once per controller
            // instance.
            if (this._tblGenericContractInformationTableTrContractOptions == null)
            {
                this._tblGenericContractInformationTableTrContractOptions = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._tblGenericContractInformationTableTrContractOptions.Controller = this;
                this._tblGenericContractInformationTableTrContractOptions.Id = "tblGenericContractInformationTable_trContractOptions";
                // IsVisible is wrapped in a delegate, so the condition is evaluated whenever the
                // wrapper is read, not at construction, and follows later model changes.
                this._tblGenericContractInformationTableTrContractOptions.IsVisible = new DelegateValueWrapper<bool?>(() => 
                {
                    // The row is visible when at least one of four optional contract fields holds
                    // a value. Each operand tests the wrapper for null before HasValue, and
                    // short-circuiting stops at the first true one. With only Reversion set the
                    // result is true; with all four null or empty it is false.
                    return (this.Model.ContractDetail.Value.Liquidation != null && this.Model.ContractDetail.Value.Liquidation.Value.HasValue) || 
                    (this.Model.ContractDetail.Value.EnvironmentObligation != null && this.Model.ContractDetail.Value.EnvironmentObligation.Value.HasValue) || 
                    (this.Model.ContractDetail.Value.PostConsumptionObligation != null && this.Model.ContractDetail.Value.PostConsumptionObligation.Value.HasValue) ||
                    (this.Model.ContractDetail.Value.Reversion != null && this.Model.ContractDetail.Value.Reversion.Value.HasValue);
                });
                // This row hangs directly off the generic information table, so that table's field
                // must be assigned before this runs.
                this._tblGenericContractInformationTableTrContractOptions.ParentElement = this._tblGenericContractInformationTable;
                // Rows keep their cells in a dedicated cell collection rather than the generic
                // ChildElements collection the cells and tables use.
                this._tblGenericContractInformationTableTrContractOptions.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row's field was assigned above, so the cell built here gets this row as its
                // parent.
                this.InitializeGenericContractInformationTableContractOptionsCell1Element();
                this._tblGenericContractInformationTableTrContractOptions.Cells.Add(this._tblGenericContractInformationTableTrContractOptionsTdCell1);
            } // end if
        } // end method InitializeGenericContractInformationTableContractOptionsElement

        /// <summary>
        /// Initializes the GenericContractInformationTable ContractOptions Cell1 element.
        /// </summary>
        public virtual void InitializeGenericContractInformationTableContractOptionsCell1Element()
        {
            // Guard: the wrapper cell and the whole options table inside it are built only once.
            if (this._tblGenericContractInformationTableTrContractOptionsTdCell1 == null)
            {
                this._tblGenericContractInformationTableTrContractOptionsTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tblGenericContractInformationTableTrContractOptionsTdCell1.Controller = this;
                this._tblGenericContractInformationTableTrContractOptionsTdCell1.Id = "tblGenericContractInformationTable_trContractOptions_tdCell1";
                this._tblGenericContractInformationTableTrContractOptionsTdCell1.ParentElement = this._tblGenericContractInformationTableTrContractOptions;
                // A column span of 3 lets this single cell stretch across a full row; the
                // liquidation row inside it has three cells.
                this._tblGenericContractInformationTableTrContractOptionsTdCell1.ColumnSpan = new IntValueWrapper(3);
                this._tblGenericContractInformationTableTrContractOptionsTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The cell field is already assigned, so the options table records this cell as
                // its parent.
                this.InitializeContractOptionsTableElement();
                this._tblGenericContractInformationTableTrContractOptionsTdCell1.ChildElements.Add(this._tblContractOptionsTable);
                this._tblGenericContractInformationTableTrContractOptionsTdCell1.ColumnSpan = new IntValueWrapper(3);
            } // end if
        } // end method InitializeGenericContractInformationTableContractOptionsCell1Element

        /// <summary>
        /// Initializes the ContractOptionsTable element.
        /// </summary>
        public virtual void InitializeContractOptionsTableElement()
        {
            // Guard: the options table and all of its rows are created only on the first call.
            if (this._tblContractOptionsTable == null)
            {
                this._tblContractOptionsTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                this._tblContractOptionsTable.Controller = this;
                this._tblContractOptionsTable.Id = "tblContractOptionsTable";
                // The "Form" class is set on this nested table only; the outer elements here get
                // "Field", "Validation", "Label" or no class.
                this._tblContractOptionsTable.CssClass = "Form";
                this._tblContractOptionsTable.ParentElement = this._tblGenericContractInformationTableTrContractOptionsTdCell1;
                // Child rows go into the generic element collection, unlike the options row above,
                // which uses the cell collection.
                this._tblContractOptionsTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each initializer runs before its matching Add so the field is non-null when
                // added. This sequence fixes the children's order: liquidation rows first, then
                // environment obligation, sustainability and criteria rows, then post-consumption
                // and reversion rows.
                this.InitializeLiquidationRowElement();
                this._tblContractOptionsTable.ChildElements.Add(this._trLiquidationRow);
                this.InitializeLiquidationStartDateRowElement();
                this._tblContractOptionsTable.ChildElements.Add(this._trLiquidationStartDateRow);
                this.InitializeLiquidationDateRowElement();
                this._tblContractOptionsTable.ChildElements.Add(this._trLiquidationDateRow);
                this.InitializeLiquidationMinuteRowElement();
                this._tblContractOptionsTable.ChildElements.Add(this._trLiquidationMinuteRow);
                // The environment obligation group has start date, date and reason rows, matching
                // the post-consumption and reversion groups below. The liquidation group has a
                // minute row in place of a reason row.
                this.InitializeEnvironmentObligationRowElement();
                this._tblContractOptionsTable.ChildElements.Add(this._trEnvironmentObligationRow);
                this.InitializeEnvironmentObligationStartDateRowElement();
                this._tblContractOptionsTable.ChildElements.Add(this._trEnvironmentObligationStartDateRow);
                this.InitializeEnvironmentObligationDateRowElement();
                this._tblContractOptionsTable.ChildElements.Add(this._trEnvironmentObligationDateRow);
                this.InitializeEnvironmentObligationReasonRowElement();
                this._tblContractOptionsTable.ChildElements.Add(this._trEnvironmentObligationReasonRow);
                // These four rows sit between the environment and post-consumption groups and are
                // added unconditionally, like every other row here.
                this.InitializeEnvironmentalSustainabilityRowElement();
                this._tblContractOptionsTable.ChildElements.Add(this._trEnvironmentalSustainabilityRow);
                this.InitializeAcquireEnvironmentalRequirementsRowElement();
                this._tblContractOptionsTable.ChildElements.Add(this._trAcquireEnvironmentalRequirementsRow);
                this.InitializeBidEvaluationCriteriaAssociatedRowElement();
                this._tblContractOptionsTable.ChildElements.Add(this._trBidEvaluationCriteriaAssociatedRow);
                this.InitializeContractualObligationsAssociatedRowElement();
                this._tblContractOptionsTable.ChildElements.Add(this._trContractualObligationsAssociatedRow);
                this.InitializeEcoLabelingUsedRowElement();
                this._tblContractOptionsTable.ChildElements.Add(this._trEcoLabelingUsedRow);
                this.InitializePostConsumptionObligationRowElement();
                this._tblContractOptionsTable.ChildElements.Add(this._trPostConsumptionObligationRow);
                this.InitializePostConsumptionObligationStartDateRowElement();
                this._tblContractOptionsTable.ChildElements.Add(this._trPostConsumptionObligationStartDateRow);
                this.InitializePostConsumptionObligationDateRowElement();
                this._tblContractOptionsTable.ChildElements.Add(this._trPostConsumptionObligationDateRow);
                this.InitializePostConsumptionObligationReasonRowElement();
                this._tblContractOptionsTable.ChildElements.Add(this._trPostConsumptionObligationReasonRow);
                // The reversion group is added last, so it ends the table.
                this.InitializeReversionRowElement();
                this._tblContractOptionsTable.ChildElements.Add(this._trReversionRow);
                this.InitializeReversionStartDateRowElement();
                this._tblContractOptionsTable.ChildElements.Add(this._trReversionStartDateRow);
                this.InitializeReversionDateRowElement();
                this._tblContractOptionsTable.ChildElements.Add(this._trReversionDateRow);
                this.InitializeReversionReasonRowElement();
                this._tblContractOptionsTable.ChildElements.Add(this._trReversionReasonRow);
            } // end if
        } // end method InitializeContractOptionsTableElement

        /// <summary>
        /// Initializes the ContractOptionsTable LiquidationRow element.
        /// </summary>
        public virtual void InitializeLiquidationRowElement()
        {
            // Guard: the liquidation row and its three cells are built once.
            if (this._trLiquidationRow == null)
            {
                this._trLiquidationRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._trLiquidationRow.Controller = this;
                this._trLiquidationRow.Id = "trLiquidationRow";
                // Parent is the options table field, which its initializer assigns before calling
                // this method.
                this._trLiquidationRow.ParentElement = this._tblContractOptionsTable;
                this._trLiquidationRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cells are added in order: label cell first, then the second and third cells,
                // whose initializers live elsewhere in the class.
                this.InitializeLiquidationRowCell1Element();
                this._trLiquidationRow.Cells.Add(this._trLiquidationRowTdCell1);
                this.InitializeLiquidationRowCell2Element();
                this._trLiquidationRow.Cells.Add(this._trLiquidationRowTdCell2);
                this.InitializeLiquidationRowCell3Element();
                this._trLiquidationRow.Cells.Add(this._trLiquidationRowTdCell3);
            } // end if
        } // end method InitializeLiquidationRowElement

        /// <summary>
        /// Initializes the ContractOptionsTable LiquidationRow Cell1 element.
        /// </summary>
        public virtual void InitializeLiquidationRowCell1Element()
        {
            // Guard: the label cell and its label are created only once.
            if (this._trLiquidationRowTdCell1 == null)
            {
                this._trLiquidationRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._trLiquidationRowTdCell1.Controller = this;
                this._trLiquidationRowTdCell1.Id = "trLiquidationRow_tdCell1";
                // The "Label" class marks this as the caption column of the row.
                this._trLiquidationRowTdCell1.CssClass = "Label";
                this._trLiquidationRowTdCell1.ParentElement = this._trLiquidationRow;
                this._trLiquidationRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The cell field is set before this call so the label gets the cell as its parent.
                this.InitializeLiquidationLabelElement();
                this._trLiquidationRowTdCell1.ChildElements.Add(this._lblLiquidationLabel);
            } // end if
        } // end method InitializeLiquidationRowCell1Element

        /// <summary>
        /// Initializes the LiquidationLabel element.
        /// </summary>
        public virtual void InitializeLiquidationLabelElement()
        {
            // Guard: the label and its text wrappers are created only on the first call.
            if (this._lblLiquidationLabel == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // read the same string.
                StringValueWrapper __sharedValueWrapper = new StringValueWrapper("Liquidation");
                // Unlike the other elements here, which pass null, the label's constructor gets a
                // dotted key built from the area, view and element id.
                this._lblLiquidationLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractDetailView.lblLiquidationLabel");
                this._lblLiquidationLabel.Controller = this;
                this._lblLiquidationLabel.Id = "lblLiquidationLabel";
                // The parent is the label cell field, assigned by its initializer before this
                // method is called from there.
                this._lblLiquidationLabel.ParentElement = this._trLiquidationRowTdCell1;
                this._lblLiquidationLabel.HelpText = __sharedValueWrapper;
                this._lblLiquidationLabel.Title = __sharedValueWrapper;
                this._lblLiquidationLabel.Text = __sharedValueWrapper;

                // Same template check as for the contract state span; it adds the data attribute
                // only when Text is a format wrapper.
                if (this._lblLiquidationLabel.Text is StringFormatValueWrapper)
                {
                    List<Object> __sentences = new List<Object>();
                    StringFormatValueWrapper __template = this._lblLiquidationLabel.Text as StringFormatValueWrapper;
                    
                    // Values are walked in template order, and any value without content is
                    // written as an empty string.
                    foreach(IValueWrapper<string> __valWrapper in __template.Values)
                    {
                        __sentences.Add(new
                        {
                            Sentence = "",
                            Value = __valWrapper.HasValue ? __valWrapper.Value : ""
                        });
                    }
                    // The serialized list is stored under the same data-sentencevalues attribute
                    // name used by the state span.
                    this._lblLiquidationLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentences);
                } // end if
            } // end if
        } // end method InitializeLiquidationLabelElement
    } // end class ContractDetailViewControllerGenerated
} // end namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
