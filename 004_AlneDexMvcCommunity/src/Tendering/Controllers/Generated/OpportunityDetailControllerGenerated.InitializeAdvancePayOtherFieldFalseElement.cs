/*
 * Builds, on first call, part of the view-element tree for the opportunity detail page's financial
 * settings table: a "No" span for the other-advance-payment check, a spare validation cell, the
 * repayment plan row with its label and document download link, and the amortization plan row.
 * Each method creates its element only while its backing field is null and stores it in that
 * field. Row methods assign the row field first, then call each cell's initializer and add the
 * cell. Cell methods do the same for their children, so each child's ParentElement reads an
 * already-set field. Visibility is given as delegates that read Model when evaluated, while the
 * link's text and download id are read from Model once, at construction.
 */
using AlneDex.Archive.Client;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.State;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Input;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Generated;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {
        public virtual void InitializeAdvancePayOtherFieldFalseElement()
        {
            // The null guard keeps the first instance, so calling this again neither rebuilds the
            // span nor loses state set on it since.
            if (_spnAdvancePayOtherFieldFalse == null)
            {
                // One wrapper instance serves as help text, title and text, so all three show the
                // same "No".
                var _lbl = new StringValueWrapper("No");
                // IsVisible is re-evaluated from the model each time it is read and is true only
                // when AdvancePayOtherCheck has a value and that value is false; an unset check
                // hides the span. ParentElement takes whatever _tdAdvancePayOtherFieldCell holds
                // now, so the cell must be initialized before this runs or the parent is null.
                _spnAdvancePayOtherFieldFalse = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnAdvancePayOtherFieldFalse")
                {
                    Controller = this,
                    Id = "spnAdvancePayOtherFieldFalse",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayOtherCheck.HasValue && !Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayOtherCheck.Value.Value),
                    ParentElement = _tdAdvancePayOtherFieldCell,
                    HelpText = _lbl,
                    Title = _lbl,
                    Text = _lbl
                };

                // This branch runs only when Text is a StringFormatValueWrapper; it then exposes
                // the format's values to the page through an HTML attribute.
                if (_spnAdvancePayOtherFieldFalse.Text is StringFormatValueWrapper)
                {
                    var mappings = new List<object>();
                    var swVal = _spnAdvancePayOtherFieldFalse.Text as StringFormatValueWrapper;
                    // Each format value becomes an entry with an empty key; a value without
                    // HasValue becomes an empty string, so two values where only the first is set
                    // to "5" give two entries, "5" and "".
                    foreach (var val in swVal.Values)
                        mappings.Add(new
                        {
                            Key = string.Empty,
                            Value = val.HasValue ? val.Value : string.Empty
                        });

                    // JsonHelper serializes the list for use inside an HTML attribute, so the
                    // client can rebuild the sentence from its values.
                    _spnAdvancePayOtherFieldFalse.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(mappings);
                }
            }
        }

        public virtual void InitializeAdvancePayOtherRowCell3Element()
        {
            if (_trAdvancePayOtherRowTdCell3 == null)
            {
                // This third cell has the Validation CSS class and no children; it only fills the
                // column beside the advance-payment-other field.
                _trAdvancePayOtherRowTdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trAdvancePayOtherRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trAdvancePayOtherRow
                };
            }
        }

        public virtual void InitializeRepaymentPlanRowElement()
        {
            if (_trRepaymentPlanRow == null)
            {
                // The row shows only when AdvancePayments has a value and is true, and the model
                // also holds a financial settings document whose Name has a value. That matches
                // the data the link below reads at construction.
                _trRepaymentPlanRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "trRepaymentPlanRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments != null && Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.Value.Value && Model.FinancialSettingsDoc.HasValue && Model.FinancialSettingsDoc.Value.Name.HasValue),
                    ParentElement = _tblFinancialSettingsTable
                };

                // The collection must exist before the cell initializers run, because each result
                // is added straight into it. The add order (label, field, validation) is the
                // column order.
                _trRepaymentPlanRow.Cells = new MVCViewTableCellCollection();
                InitializeRepaymentPlanLabelCellElement();
                _trRepaymentPlanRow.Cells.Add(_tdRepaymentPlanLabelCell);
                InitializeRepaymentPlanFieldCellElement();
                // Two statements share this line: adding the field cell, then building the
                // validation cell that is added next.
                _trRepaymentPlanRow.Cells.Add(_tdRepaymentPlanFieldCell); InitializeRepaymentPlanRowCell3Element();
                _trRepaymentPlanRow.Cells.Add(_trRepaymentPlanRowTdCell3);
            }
        }

        public virtual void InitializeRepaymentPlanLabelCellElement()
        {
            if (_tdRepaymentPlanLabelCell == null)
            {
                _tdRepaymentPlanLabelCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tdRepaymentPlanLabelCell",
                    CssClass = "Label",
                    ParentElement = _trRepaymentPlanRow
                };

                // The child collection is created before the label is built so the label can be
                // appended right after it exists.
                _tdRepaymentPlanLabelCell.ChildElements = new MVCViewElementCollection();
                InitializeRepaymentPlanLabelElement();
                _tdRepaymentPlanLabelCell.ChildElements.Add(_lblRepaymentPlanLabel);
            }
        }

        public virtual void InitializeRepaymentPlanLabelElement()
        {
            if (_lblRepaymentPlanLabel == null)
            {
                // The verbatim string has no escapes; the text includes the trailing colon shown
                // on the page.
                var _lbl = new StringValueWrapper(@"Repayment Plan:");
                _lblRepaymentPlanLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblRepaymentPlanLabel")
                {
                    Controller = this,
                    Id = "lblRepaymentPlanLabel",
                    ParentElement = _tdRepaymentPlanLabelCell,
                    HelpText = _lbl,
                    Title = _lbl,
                    Text = _lbl
                };

                if (_lblRepaymentPlanLabel.Text is StringFormatValueWrapper)
                {
                    var mappings = new List<object>();
                    var swVal = _lblRepaymentPlanLabel.Text as StringFormatValueWrapper;
                    foreach (var val in swVal.Values)
                        mappings.Add(new
                        {
                            Key = string.Empty,
                            Value = val.HasValue ? val.Value : string.Empty
                        });

                    _lblRepaymentPlanLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(mappings);
                }
            }
        }

        public virtual void InitializeRepaymentPlanFieldCellElement()
        {
            if (_tdRepaymentPlanFieldCell == null)
            {
                // The field cell spans four columns, so the row lines up with wider rows in the
                // same table.
                _tdRepaymentPlanFieldCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tdRepaymentPlanFieldCell",
                    ParentElement = _trRepaymentPlanRow,
                    ColumnSpan = new IntValueWrapper(4)
                };

                _tdRepaymentPlanFieldCell.ChildElements = new MVCViewElementCollection();
                InitializeRepaymentPlanDocNameElement();
                _tdRepaymentPlanFieldCell.ChildElements.Add(_lnkRepaymentPlanDocName);
                // The span is assigned again after the child is added; both assignments use 4, so
                // the result is unchanged.
                _tdRepaymentPlanFieldCell.ColumnSpan = new IntValueWrapper(4);
            }
        }

        public virtual void InitializeRepaymentPlanDocNameElement()
        {
            if (_lnkRepaymentPlanDocName == null)
            {
                // Text is read from the model's document Name once, here, so a later change to
                // that name does not update an already-built link.
                _lnkRepaymentPlanDocName = new MVCViewLink
                {
                    Controller = this,
                    Id = "lnkRepaymentPlanDocName",
                    CssClass = "PaddingRight20px",
                    ParentElement = _tdRepaymentPlanFieldCell,
                    Text = Model.FinancialSettingsDoc.Value.Name,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // Same handling as the labels: only a StringFormatValueWrapper text gets its
                // values mirrored into data-sentencevalues.
                if (_lnkRepaymentPlanDocName.Text is StringFormatValueWrapper)
                {
                    var mappings = new List<object>();
                    var swVal = _lnkRepaymentPlanDocName.Text as StringFormatValueWrapper;
                    foreach (var val in swVal.Values)
                        mappings.Add(new
                        {
                            Key = string.Empty,
                            Value = val.HasValue ? val.Value : string.Empty
                        });

                    _lnkRepaymentPlanDocName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(mappings);
                }

                // OnClick is the link's existing trigger collection; the download trigger is
                // appended to it rather than replacing it.
                var trigger = _lnkRepaymentPlanDocName.OnClick;
                {
                    // Clicking issues an AJAX GET to OpportunityDetail/DownloadFile in this area,
                    // blocking the form while it runs. documentFileId is the document Id read at
                    // this moment, not at click time.
                    var callActionTrigger = new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "OpportunityDetail", ActionName = "DownloadFile", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "documentFileId", Value = Model.FinancialSettingsDoc.Value.Id }) };
                    trigger.Add(callActionTrigger);
                }

                // The link is passed with the "OpportunityDetail.DownloadFile" action key, tying
                // its configuration to the same action the trigger calls.
                GetServiceActionConfiguration(new List<string> { "OpportunityDetail.DownloadFile" }, _lnkRepaymentPlanDocName);
            }
        }

        public virtual void InitializeRepaymentPlanRowCell3Element()
        {
            if (_trRepaymentPlanRowTdCell3 == null)
            {
                // This is the same empty Validation filler cell as in the advance-payment-other
                // row, keeping three cells per row.
                _trRepaymentPlanRowTdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRepaymentPlanRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trRepaymentPlanRow
                };
            }
        }

        public virtual void InitializeAmortizationPlanRowElement()
        {
            if (_trAmortizationPlanRow == null)
            {
                // Because && binds tighter than ||, the row shows when FinancialSettings is
                // present and either DefinePaymentPlan or AdvancePayments is true. For example,
                // DefinePaymentPlan false with AdvancePayments true still shows it, while both
                // unset hides it.
                _trAmortizationPlanRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "trAmortizationPlanRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings != null && Model.CurrentNotice.Value.FinancialSettings.HasValue && (Model.CurrentNotice.Value.FinancialSettings.Value.DefinePaymentPlan != null && Model.CurrentNotice.Value.FinancialSettings.Value.DefinePaymentPlan.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.DefinePaymentPlan.Value.Value || Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments != null && Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.Value.Value)),
                    ParentElement = _tblFinancialSettingsTable
                };

                // The three amortization cells are built and added in order one, two, three, which
                // fixes their column positions.
                _trAmortizationPlanRow.Cells = new MVCViewTableCellCollection();
                InitializeAmortizationPlanRowAmortizationPlanCell1Element();
                _trAmortizationPlanRow.Cells.Add(_trAmortizationPlanRowTdAmortizationPlanCell1);
                InitializeAmortizationPlanRowAmortizationPlanCell2Element();
                _trAmortizationPlanRow.Cells.Add(_trAmortizationPlanRowTdAmortizationPlanCell2);
                InitializeAmortizationPlanRowAmortizationPlanCell3Element();
                _trAmortizationPlanRow.Cells.Add(_trAmortizationPlanRowTdAmortizationPlanCell3);
            }
        }

    }
}
