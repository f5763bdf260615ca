/*
 * Builds, on first request, part of the amendment view's element tree: a validation cell of the
 * repayment plan row, then the amortization plan row with a label cell holding a text span and a
 * field cell holding a grid, a total block and an actions block. Each initializer creates its
 * element only while its backing field is null, wires Controller and ParentElement, and passes the
 * result to AddViewElementInstance under a fixed key. Parents call child initializers before
 * adding the child field, so the row initializer builds the whole subtree in order. Later calls
 * reuse the stored instances.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Proxies;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Binding;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.DataSources;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Logging;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// The generated controller <see cref="ChangeRequestSettingsForAmendmentSupportControllerGenerated"/> contains basic members building view.
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Initializes RepaymentPlanAmendmentRowCell3 of ViewType Cell.
        ///</summary>
        public virtual void InitializeRepaymentPlanAmendmentRowCell3Element()
        {
            // The null check makes the call repeatable: once the cell exists, later calls leave it
            // and its registration untouched.
            if (_trRepaymentPlanAmendmentRowTdCell3 == null)
            {
                // ParentElement reads _trRepaymentPlanAmendmentRow as it is now, so if that row
                // has not been built yet the cell keeps a null parent.
                _trRepaymentPlanAmendmentRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"trRepaymentPlanAmendmentRow_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _trRepaymentPlanAmendmentRow,
                };
                AddViewElementInstance("RepaymentPlanAmendmentRowCell3", _trRepaymentPlanAmendmentRowTdCell3);
            }
        }

        /// <summary>
        /// Initializes AmortizationPlanRow of ViewType TableRow.
        ///</summary>
        public virtual void InitializeAmortizationPlanRowElement()
        {
            if (_trAmortizationPlanRow == null)
            {
                // IsVisible is a delegate, so the condition is evaluated against the model each
                // time it is read, not once here. The row shows when DefinePaymentPlan is true, or
                // when the DefinePaymentPlan field is hidden and AdvancePayments is true. For
                // example, DefinePaymentPlan false but visible hides the row whatever
                // AdvancePayments holds.
                _trAmortizationPlanRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"trAmortizationPlanRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.FinancialSettings.Value.DefinePaymentPlan.Value.Value || (!Model.CurrentAmendment.Value.FinancialSettings.Value.DefinePaymentPlan.IsVisible && Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayments.Value.Value)),
                    ParentElement = _tblFinancialSettingsAmendmentTable,
                };
                // The collection must exist before the cells are added, and the row field must
                // already be assigned so each cell initializer can take it as its ParentElement.
                _trAmortizationPlanRow.Cells = new MVCViewTableCellCollection();
                // Each initializer runs before its field is added, because Add reads the field the
                // initializer assigns. Order of the calls sets the cell order in the row.
                InitializeAmortizationPlanRowAmortizationPlanCell1Element();
                _trAmortizationPlanRow.Cells.Add(_trAmortizationPlanRowTdAmortizationPlanCell1);
                InitializeAmortizationPlanRowAmortizationPlanCell2Element();
                _trAmortizationPlanRow.Cells.Add(_trAmortizationPlanRowTdAmortizationPlanCell2);
                AddViewElementInstance("AmortizationPlanRow", _trAmortizationPlanRow);
            }
        }

        /// <summary>
        /// Initializes AmortizationPlanRowAmortizationPlanCell1 of ViewType Cell.
        ///</summary>
        public virtual void InitializeAmortizationPlanRowAmortizationPlanCell1Element()
        {
            // If this runs before InitializeAmortizationPlanRowElement, _trAmortizationPlanRow may
            // still be null and becomes this cell's parent as such, since the guard below never
            // revisits it.
            if (_trAmortizationPlanRowTdAmortizationPlanCell1 == null)
            {
                _trAmortizationPlanRowTdAmortizationPlanCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"trAmortizationPlanRow_tdAmortizationPlanCell1",
                    CssClass = @"Label",
                    ParentElement = _trAmortizationPlanRow,
                };
                _trAmortizationPlanRowTdAmortizationPlanCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span initializer reads _trAmortizationPlanRowTdAmortizationPlanCell1 as its
                // parent, which is why the cell is assigned before this call.
                InitializeAmortizationPlanSpanElement();
                _trAmortizationPlanRowTdAmortizationPlanCell1.ChildElements.Add(_spnAmortizationPlanSpan);
                AddViewElementInstance("AmortizationPlanRowAmortizationPlanCell1", _trAmortizationPlanRowTdAmortizationPlanCell1);
            }
        }

        /// <summary>
        /// Initializes AmortizationPlanSpan of ViewType Span.
        ///</summary>
        public virtual void InitializeAmortizationPlanSpanElement()
        {
            if (_spnAmortizationPlanSpan == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var helpText0 = new StringValueWrapper(@"Payment plan:");
                // The first constructor argument is a dotted key handed to MVCViewSpan alongside
                // the literal text.
                _spnAmortizationPlanSpan = new MVCViewSpan(@"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.spnAmortizationPlanSpan")
                {
                    Controller = this,
                    Id = @"spnAmortizationPlanSpan",
                    ParentElement = _trAmortizationPlanRowTdAmortizationPlanCell1,
                    HelpText = helpText0,
                    Title = helpText0,
                    Text = helpText0,
                };
                // The attribute below is only written when Text is a format wrapper whose inserted
                // values the client side needs.
                if (_spnAmortizationPlanSpan.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var valueWrapper_ = _spnAmortizationPlanSpan.Text as StringFormatValueWrapper;
                    foreach(var valueWrapperValue_ in valueWrapper_.Values)
                    {
                        // Each inserted value becomes an object with an empty translation and
                        // either its value or an empty string when the wrapper has no value. For
                        // example, values with and without a value give one entry carrying the
                        // value and one entry with value set to empty.
                        sentenceValues.Add(new { translation = string.Empty, value = ((IValueWrapper)valueWrapperValue_).HasValue ? valueWrapperValue_.Value : string.Empty });
                    }
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute into the
                    // data-sentencevalues attribute, keeping one entry per value in the same
                    // order.
                    _spnAmortizationPlanSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                AddViewElementInstance("AmortizationPlanSpan", _spnAmortizationPlanSpan);
            }
        }

        /// <summary>
        /// Initializes AmortizationPlanRowAmortizationPlanCell2 of ViewType Cell.
        ///</summary>
        public virtual void InitializeAmortizationPlanRowAmortizationPlanCell2Element()
        {
            if (_trAmortizationPlanRowTdAmortizationPlanCell2 == null)
            {
                // The field cell spans two columns, while the label cell beside it keeps the
                // default span.
                _trAmortizationPlanRowTdAmortizationPlanCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"trAmortizationPlanRow_tdAmortizationPlanCell2",
                    CssClass = @"Field",
                    ParentElement = _trAmortizationPlanRow,
                    ColumnSpan = new IntValueWrapper(2),
                };
                _trAmortizationPlanRowTdAmortizationPlanCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Grid, total block and actions block are built and added in this order, which is
                // their order inside the cell.
                InitializeAmortizantionPlanGridElement();
                _trAmortizationPlanRowTdAmortizationPlanCell2.ChildElements.Add(_grdAmortizantionPlanGrid);
                InitializeAmortizanPlanTotalElement();
                _trAmortizationPlanRowTdAmortizationPlanCell2.ChildElements.Add(_divAmortizanPlanTotal);
                InitializeAmortizanPlanActionsElement();
                _trAmortizationPlanRowTdAmortizationPlanCell2.ChildElements.Add(_divAmortizanPlanActions);
                _trAmortizationPlanRowTdAmortizationPlanCell2.ColumnSpan = new IntValueWrapper(2);
                // The cell is registered only after all three children are in place.
                AddViewElementInstance("AmortizationPlanRowAmortizationPlanCell2", _trAmortizationPlanRowTdAmortizationPlanCell2);
            }
        }

    }
}
